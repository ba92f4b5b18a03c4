/*
 * Declares an empty public class in the core namespace, with no members or behavior.
 */
namespace Mobile_Core
{
    public class PlatformClass1
    {

    }
}
