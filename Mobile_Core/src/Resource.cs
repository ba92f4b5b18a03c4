/*
 * Empty subclass of the Android designer resource class that adds nothing to what it inherits.
 */
namespace Mobile_Core
{
    public class Resource : _Microsoft.Android.Resource.Designer.Resource
    {

    }
}
