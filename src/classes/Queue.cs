/*
 * Declares an empty class named Queue, with no state or methods.
 */
namespace TALSATO.classes
{
    public class Queue
    {
    }
}
