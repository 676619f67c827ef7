/*
 * Declares an empty class with no members.
 */
namespace TALSATO.classes
{
    public class FirewallRule
    {
    }
}
