// TEMPORARY stand-in for Android.Content.Context/Intent and Android.App.Application, only so the
// billing binding builds on this branch: the Android platform stand-in (stubs/Android/Android/**)
// brings the real ones. LEAD: delete this file at merge.
namespace Android.Content
{
    public class Context : Java.Lang.Object
    {
    }

    public class Intent : Java.Lang.Object
    {
    }
}

namespace Android.App
{
    public class Application : Android.Content.Context
    {
    }
}
