// Stand-in for the licence validator (jalvetra.ua.UserAgent in the useragent.dll that the licence
// server hands out). That validator cannot be had here, so this one grants no licence: whatever
// the folder holds, it never answers with the code the app takes as valid.
namespace jalvetra.ua
{
    public static class UserAgent
    {
        public static int Validate(string dir, string serial)
        {
            return 0;
        }
    }
}
