/*
 * Drives the app on the Android host through broadcasts and reads the host's screen log for what
 * it started or delivered. It also tests two helpers directly: the sensor-value estimator in the
 * expression language and the ordering of Bluetooth ports.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using jalvetra;
using lorvolia;
using TinyExe;
using Xunit;
using static Shared;

public class Rest2Tests
{
    // The app running from the launcher (on the activation screen) or from the given activity,
    // with these settings switched on.
    static AndroidHost Running(Type activity, params string[] settings)
    {
        AndroidHost host = NewHost();
        // The settings are committed before Start so the app finds them when it starts; each key
        // given is stored as true, and any other stays unset.
        var edit = host.Application.GetSharedPreferences(host.PackageName + "_preferences", FileCreationMode.Private).Edit();
        foreach (string key in settings)
            edit.PutBoolean(key, true);
        edit.Commit();
        host.Start(activity);
        host.Screen();
        return host;
    }

    [Fact]
    public void BootWithAutostartStartsServiceOrInFullScreenModeTheSplash()
    {
        const string boot = "broadcast android.intent.action.BOOT_COMPLETED";
        // Each case uses a new host, so one case's settings never carry into the next; with no
        // settings the boot broadcast starts nothing.
        AndroidHost host = Running(null);
        host.Command(boot);
        Assert.DoesNotContain("started", host.Screen());
        host = Running(null, "autostart");
        host.Command(boot);
        Assert.Contains("started service lorvolia.MiradexService", host.Screen());
        host = Running(null, "autostart", "autostart-fullscreen-mode");
        host.Command(boot);
        string screen = host.Screen();
        Assert.Contains("started lorvolia.SplashActivity in a new task", screen);
        Assert.DoesNotContain("MiradexService", screen);
    }

    [Fact]
    public void PowerConnectedWithStartOnChargeStartsTheEngineOnBatteryItStops()
    {
        AndroidHost host = Running(typeof(HomeActivity), "power-start-on-charge", "power-suspend-on-battery-timer");
        JALVETRAFactory.config.Port = "bt://00:1D:A5:00:03:27/OBDII";
        Assert.Empty(JALVETRAFactory.Engines);
        // The system broadcast is relayed as HomeActivity.START to its inner EngineReceiver, which
        // creates and activates the single engine.
        host.Command("broadcast android.intent.action.ACTION_POWER_CONNECTED");
        Assert.Contains("broadcast lorvolia.HomeActivity.START to lorvolia.HomeActivity+EngineReceiver", host.Screen());
        Engine engine = JALVETRAFactory.Engines.Single();
        Assert.True(engine.active);
        host.Command("broadcast android.intent.action.ACTION_POWER_DISCONNECTED");
        Assert.Contains("broadcast lorvolia.HomeActivity.STOP to lorvolia.HomeActivity+EngineReceiver", host.Screen());
        Assert.False(engine.active);
        // Once the app has ended the receiver is gone, so a later START is reported as having no
        // receiver.
        End(host);
        host.Command("broadcast lorvolia.HomeActivity.START");
        Assert.Contains("START: no receiver", host.Screen());
    }

    [Fact]
    public void SvalueEstExtrapolatesRisingSensorAndClampsRpmAtZero()
    {
        var ctx = new GaugeContext();
        long now = DateTimeMs.Now;
        var s = new Sensor { ID = "Temp", Value = 10, TimeStamp = now - 2000 };
        ctx.Variables["s"] = s;
        var est = new Expression("svalue_est(s)");
        Assert.Equal(10.0, est.Evaluate(ctx));
        s.Value = 20;
        s.TimeStamp = now - 1000;
        // Going from 10 to 20 in one second is +10 per second, and one more second to now gives
        // 30; the little time the test takes keeps it below 31.
        Assert.InRange((double)est.Evaluate(ctx), 30, 31);

        // falling 2000 -> 500 in a second: RPM stops at 0, another sensor goes on below it
        var three = new Expression("svalue_est(n; v; t)");
        foreach (var (name, expected) in new[] { ("EngineRPM", 0.0), ("Boost", -1000.0) })
        {
            ctx.Variables["n"] = name;
            ctx.Variables["v"] = 2000;
            ctx.Variables["t"] = now - 2000;
            // This first result is not checked; the call gives the estimator the earlier reading
            // that the second call extends.
            three.Evaluate(ctx);
            ctx.Variables["v"] = 500;
            ctx.Variables["t"] = now - 1000;
            // Falling 1500 per second over the last second projects 500 to -1000, and elapsed test
            // time can push it lower, so the range ends at the expected value.
            Assert.InRange((double)three.Evaluate(ctx), expected - 100, expected);
        }
    }

    [Fact]
    public void BluetoothPortsNamedObdElmScanComeFirstInOrdinalOrder()
    {
        var ports = new[] { "Phone", "OBD a", "Headset", "ELM327", "OBD B" }.Select(n => new PortDesc("bt://" + n, n, PortType.BlueTooth)).ToList();
        // Names with OBD or ELM come first, and within each group the comparison is ordinal, so
        // uppercase "OBD B" sorts before "OBD a".
        ports.Sort(new BTComparer());
        Assert.Equal(new[] { "ELM327", "OBD B", "OBD a", "Headset", "Phone" }, ports.Select(p => p.Name));
    }
}
