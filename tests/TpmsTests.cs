using System;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using jalvetra;
using Xunit;

[Collection("JALVETRAFactory")]
public class TpmsTests
{
    static string Frames([CallerFilePath] string here = "")
    {
        return Path.Combine(Path.GetDirectoryName(here), "data", "tpms", "frames.txt");
    }

    [Fact]
    public void ReceiverFramesGiveEachWheelItsPressure()
    {
        string dir = Directory.CreateTempSubdirectory("tpms").FullName;
        File.WriteAllText(Path.Combine(dir, "user.vehicles"), "<vehicles><vehicle name='Car' tpms='naruto' /></vehicles>");
        JALVETRAFactory.Init(dir);
        JALVETRAFactory.config.Vehicle = "Car";
        JALVETRAFactory.config["tpms-port"] = JALVETRAFactory.ConnectionFactory.GetAvailablePorts().Single(p => p.Name == "TPMS").Uri;
        Environment.SetEnvironmentVariable("TPMS_FRAMES", Frames());
        JALVETRAFactory.ReloadVehicle();
        var r = JALVETRAFactory.Registry;
        var wheels = new[] { "TireSensorLF", "TireSensorRF", "TireSensorLR", "TireSensorRR" }.Select(n => (NarutoTireSensor)r.Sensor(n)).ToArray();
        foreach (var w in wheels) r.AddListener(w, s => { });
        JALVETRAFactory.ActivateEngines();
        for (int i = 0; i < 250 && !wheels.All(w => w.Valid); i++) Thread.Sleep(20);
        JALVETRAFactory.ReloadVehicle();

        // P * 3.44 kPa, T - 50 °C. RF's frame came in two reads; wheels 16 and 17 are LR and RR.
        Assert.Equal(new[] { 220.16, 223.6, 206.4, 213.28 }, wheels.Select(w => Math.Round(w.Value, 2)));
        Assert.Equal(new[] { 25.0, 26, 24, 23 }, wheels.Select(w => w.Temperature));
        Assert.Empty(JALVETRAFactory.Engines);
    }
}
