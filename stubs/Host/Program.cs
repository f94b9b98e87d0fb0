// Stand-in for the Android system that launches the app: starts its launcher activity and takes
// commands on standard input (see Android.App.AndroidHost); the licence server is the loopback
// stand-in. `--activity NAME` starts that activity of the app instead of the launcher (a try of
// what lies behind the licence check, as tests do).
using System;
using System.Reflection;
using Android.App;
using StandIns;

using (var server = new LicenceServer())
{
    server.UseAsProxy();
    Assembly app = Assembly.Load("jalvetra");
    int at = Array.IndexOf(args, "--activity");
    Type start = at >= 0 && at + 1 < args.Length ? app.GetType(args[at + 1], true) : null;
    return new AndroidHost(app).Run(Console.In, Console.Out, start);
}
