using System;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using Android.App;
using lorvolia;
using Xunit;

// The Android host and JALVETRAFactory.config keep process-wide state: the assembly's tests run
// one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// What the test files share: the app's host on a device of its own, the home page, data files.
static class Shared
{
    public static AndroidHost NewHost()
    {
        return new AndroidHost(typeof(HomeActivity).Assembly, Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
    }

    // Behind the licence: the home page, with the start-up prompts (shown once a process) answered No.
    public static AndroidHost StartHome(AndroidHost host = null)
    {
        host = host ?? NewHost();
        host.Start(typeof(HomeActivity));
        while (host.Screen().Contains("[Yes] [No]"))
            host.Command("dialog No");
        return host;
    }

    // Behind the licence on the profile "Car" (its ECU sensors and the common ones) with these
    // settings and kept counters, the adapter answering tests/data/trips/adapter.table.
    public static AndroidHost StartCar(string ecu, string settings, string counters = "")
    {
        AndroidHost host = NewHost();
        string dir = host.Application.FilesDir.Path;
        File.WriteAllText(Path.Combine(dir, "user.vehicles"), "<vehicles><vehicle name='Car'><sensor>ecuxml://" + ecu + "</sensor>" +
            "<sensor>jalvetra.CommonSensors</sensor></vehicle></vehicles>");
        File.WriteAllText(Path.Combine(dir, "settings.cfg"), "vehicle=Car\n" + settings);
        File.WriteAllText(Path.Combine(dir, "counters.cfg"), counters);
        Environment.SetEnvironmentVariable("ELM327_TABLE", Data("trips/adapter.table"));
        return StartHome(host);
    }

    public static void Commands(AndroidHost host, params string[] lines)
    {
        foreach (string line in lines)
            host.Command(line);
    }

    // Back until the app ends, so the home page detaches its modules.
    public static void End(AndroidHost host)
    {
        while (host.Top != null)
            host.Command("back");
    }

    /// <summary>Waits until done, at most 5 s.</summary>
    public static void WaitFor(Func<bool> done)
    {
        for (int i = 0; i < 250 && !done(); i++) Thread.Sleep(20);
    }

    // A file under tests/data.
    public static string Data(string name, [CallerFilePath] string here = "")
    {
        return Path.Combine(Path.GetDirectoryName(here), "data", name);
    }
}
