// Stand-in for Android's Android.Runtime.ResourceIdManager, which the Android build provides.
// There is no Android resource table on this machine, so the ids keep their generated values.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues()
        {
        }
    }
}
