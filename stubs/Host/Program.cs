// Stand-in for the Android system that launches the app: always starts the activity marked
// MainLauncher (lorvolia.SplashActivity), which checks the licence, and takes commands on standard
// input (see Android.App.AndroidHost); the licence server is the loopback stand-in.
using System;
using System.Reflection;
using Android.App;
using StandIns;

using (var server = new LicenceServer())
{
    server.UseAsProxy();
    return new AndroidHost(Assembly.Load("jalvetra")).Run(Console.In, Console.Out);
}
