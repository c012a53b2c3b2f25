/*
 * Declares an empty BPQ class with no members or behavior.
 */
namespace AoutMatic
{
    public class BPQ
    {

    }
}
