/*
 * Declares an empty class with no members.
 */
namespace TALSATO.FTPInterface
{
    public class FTPPasv
    {
    }
}
