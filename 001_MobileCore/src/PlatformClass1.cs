/*
 * Declares an empty class and a Resource class that inherits the Android designer Resource type
 * and adds no members.
 */
using _Microsoft.Android.Resource.Designer;
using Android.Runtime;
using Java.Interop;

namespace Mobile_Core;

public class PlatformClass1
{
}

public class Resource : _Microsoft.Android.Resource.Designer.Resource
{

}
