using Android.Content;
using Android.Provider;

namespace lorvolia
{
    /// <summary>
    /// The device's serial as the licence server knows it: the device's ANDROID_ID.
    /// </summary>
    public static class AndroidID
    {
        public static string GetID(Context context)
        {
            return Settings.Secure.GetString(context.ContentResolver, Settings.Secure.AndroidId);
        }
    }
}
