// A try, not a start: begins behind the licence check, as the tests do, with lorvolia.HomeActivity
// on the Android host, the licence server stand-in as proxy, and the host's typed commands on
// standard input (see Android.App.AndroidHost).
using System;
using Android.App;
using lorvolia;
using StandIns;

using (var server = new LicenceServer())
{
    server.UseAsProxy();
    return new AndroidHost(typeof(HomeActivity).Assembly).Run(Console.In, Console.Out, typeof(HomeActivity));
}
