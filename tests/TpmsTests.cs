/*
 * Feeds the tyre-pressure engine with recorded receiver frames and checks the wheel sensors. One
 * test configures jalvetra directly and the other goes through the settings form on the home page.
 * Both read their values through Listen, which subscribes to the four wheel sensors, waits until
 * each one is valid and then reloads the vehicle.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using jalvetra;
using lorvolia;
using Xunit;
using Xunit.Abstractions;
using static Shared;

public class TpmsTests
{
    /// <summary>
    /// The order matches the expected pressures below.
    /// </summary>
    static readonly string[] WheelNames = { "TireSensorLF", "TireSensorRF", "TireSensorLR", "TireSensorRR" };
    readonly ITestOutputHelper output;

    public TpmsTests(ITestOutputHelper output)
    {
        this.output = output;
        // xUnit builds a new instance for each test, so every test has the frames file set before
        // any engine starts.
        Environment.SetEnvironmentVariable("TPMS_FRAMES", Data("tpms/frames.txt"));
    }

    /// <summary>The wheels of the registry once the engine gave each a value; the engine then stops.</summary>
    static NarutoTireSensor[] Listen()
    {
        var r = JALVETRAFactory.Registry;
        var wheels = WheelNames.Select(n => (NarutoTireSensor)r.Sensor(n)).ToArray();
        foreach (var w in wheels) r.AddListener(w, s => { });
        // If a wheel never becomes valid, the wait ends after 5 s and the wheels are returned as
        // they are.
        WaitFor(() => wheels.All(w => w.Valid));
        JALVETRAFactory.ReloadVehicle();
        return wheels;
    }

    [Fact]
    public void ReceiverFramesGiveEachWheelItsPressure()
    {
        string dir = Directory.CreateTempSubdirectory("tpms").FullName;
        File.WriteAllText(Path.Combine(dir, "user.vehicles"), "<vehicles><vehicle name='Car' tpms='naruto' /></vehicles>");
        JALVETRAFactory.Init(dir);
        JALVETRAFactory.config.Vehicle = "Car";
        // The port chosen is the one named TPMS among those the connection factory offers.
        JALVETRAFactory.config["tpms-port"] = JALVETRAFactory.ConnectionFactory.GetAvailablePorts().Single(p => p.Name == "TPMS").Uri;
        JALVETRAFactory.ReloadVehicleAndReconnect();
        var wheels = Listen();

        // P * 3.44 kPa; wheels 16 and 17 are LR and RR.
        Assert.Equal(new[] { 220.16, 223.6, 206.4, 213.28 }, wheels.Select(w => Math.Round(w.Value, 2)));
        // Reloading the vehicle without reconnecting leaves no engine running.
        Assert.Empty(JALVETRAFactory.Engines);
    }

    [Fact]
    public void FormSavesTypeWheelCountAndPortAndReloads()
    {
        AndroidHost host = StartHome();
        // The screen's discovery loop and the engine run on: the host is not to wait for them.
        using (ExecutionContext.SuppressFlow())
            foreach (string c in new[] { "click TPMSSettings", "click tpmsTypeText", "dialog naruto", "click tpmsWheelSetText", "dialog four", "click tpmsPortText", "dialog TPMS", "click OK" })
            {
                host.Command(c);
                output.WriteLine("> " + c + "\n" + host.Screen());
            }

        // A new ConfigData built from the folder shows what the form wrote, not just the config
        // held in memory.
        var saved = new ConfigData(JALVETRAFactory.config.Folder);
        Assert.Equal("naruto", saved.CurrentVehicle.TPMSEngine);
        Assert.Equal("four", saved.CurrentVehicle.Parameters["wheel-count"]);
        Assert.Equal("bt://00:1B:35:00:0F:55/TPMS", saved["tpms-port"]);
        // Saving the form also started a single engine of the chosen type.
        Assert.IsType<NarutoTPMSEngine>(JALVETRAFactory.Engines.Single());
        foreach (var w in Listen())
            output.WriteLine(w.ID + ": " + w.Value + " " + w.Units);
        End(host);
    }
}
