// Stand-in for Android.Runtime.ResourceIdManager: the resource ids of this build are the
// constants of the app's Resource classes, so there is nothing to update at run time.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}
