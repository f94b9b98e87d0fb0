using System.Linq;
using System.Reflection;
using Android.App;
using jalvetra;
using lorvolia;
using Xunit;
using static Shared;

public class FormsTests
{
    [Fact]
    public void PortPromptIsQueuedOnceAndOpensPortSettings()
    {
        // The flag is static and outlives a test, so it is reset; once set, the prompt is not
        // shown again.
        typeof(OnStartModule).GetField("doneGoSettings", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        AndroidHost host = NewHost();
        host.Start(typeof(HomeActivity));
        Assert.Contains("--- dialog: Adapter port ---\nNo adapter port is set.", host.Screen());
        host.Command("dialog Yes");
        Assert.Contains("TextView PortSettingsForm", host.Screen());
        End(host);

        // A fresh host in the same process: the prompt is already done, so no dialog.
        host = NewHost();
        host.Start(typeof(HomeActivity));
        string screen = host.Screen();
        Assert.DoesNotContain("dialog", screen);
        Assert.Contains("Button VehicleSelect", screen);
        End(host);
    }

    [Fact]
    public void CopiesAreSavedSelectedAndDeletedAndEmptyNameIsRefused()
    {
        AndroidHost host = StartHome();
        int count = JALVETRAFactory.config.Vehicles.Count;
        // OK with no name typed adds no copy.
        Commands(host, "click VehicleSelect", "click Copy To", "click OK");
        Assert.Equal(count, JALVETRAFactory.config.Vehicles.Count);
        Commands(host, "click Copy To", "type VehicleNameText A", "click OK", "click Copy To", "type VehicleNameText B", "click OK", "click OK");
        Assert.Equal("B", JALVETRAFactory.config.Vehicle);

        Commands(host, "click VehicleSelect", "type VehicleNameText A", "click OK");
        Assert.Equal("A", JALVETRAFactory.config.Vehicle);
        // Deletes A; after reloading, B is selected and the only user copy.
        Commands(host, "click VehicleSelect", "click Delete", "dialog Yes", "click OK");
        End(host);

        // Init reloads from the files folder, so what follows checks what was saved, not what is
        // held in memory.
        JALVETRAFactory.Init(host.Application.FilesDir.Path);
        Assert.Equal("B", JALVETRAFactory.config.Vehicle);
        Assert.Equal(new[] { "B" }, JALVETRAFactory.config.Vehicles.Where(v => v.File == "user.vehicles").Select(v => v.Name));
    }

    [Fact]
    public void EcuFormWritesTheChosenEcuAndPatches()
    {
        AndroidHost host = StartHome();
        ECUXMLDescription ecu = ECUXMLDescriptionRegistry.All.First(d => d.Name == "Renault Scenic RX4 diesel");
        Commands(host, "click VehicleEcu", "type VehicleModelText Renault", "type VehicleTypeText " + ecu.Name, "click _cuts.ecuxmlText", "click OK");
        End(host);

        JALVETRAFactory.Init(host.Application.FilesDir.Path);
        ConfigVehicleData v = JALVETRAFactory.config.CurrentVehicle;
        Assert.Equal("user.vehicles", v.File);
        Assert.Equal(ecu.ELMInit, v.EngineInit);
        // Order matters: the ELM and common sensors frame the chosen ECU's list, and the patch
        // comes last.
        Assert.Equal(new[] { "jalvetra.ELMSensors", ecu.Sensors, "jalvetra.CommonSensors", "ecuxml://ecu/_cuts.ecuxml" }, v.Sensors);
    }

    [Fact]
    public void WheelAndPowerScreensWriteTheVehicle()
    {
        AndroidHost host = StartHome();
        Commands(host, "click VehicleWheels", "click VehicleWheelForm.factory-tires-activeText", "type VehicleWheelForm.custom-rim-sizeText R17", "click OK");
        Commands(host, "click PowerSettings", "type max-speedText 180");
        Assert.Contains("EditText CalculatedPowerText: \"86.7 kW\"", host.Screen());
        Commands(host, "type weightText 1300", "click Save");
        End(host);

        JALVETRAFactory.Init(host.Application.FilesDir.Path);
        ConfigVehicleData v = JALVETRAFactory.config.CurrentVehicle;
        Assert.Equal("2.06", v.Parameters["wheel-circumference"]);
        Assert.Equal("1300", v.Parameters["weight"]);
    }

    [Fact]
    public void MissingTripIsAskedOnTheRegistryAPortChangeBuildsAndADeclineIsKept()
    {
        AndroidHost host = StartCar("ford_can.ecuxml", "last-fueling-odometer=10000\n");
        Commands(host, "click PortSettings", "click PortText", "dialog OBDII", "click OK");
        Engine engine = JALVETRAFactory.Engines.Single();
        WaitFor(() => JALVETRAFactory.Registry.Sensor("ECUOdometer").Valid);
        // The gap of 500 km is offered once the link is lost; STOP (on battery) ends the engine.
        engine.stream.Close();
        WaitFor(() => engine.StateCode == 3);
        host.Command("broadcast lorvolia.HomeActivity.STOP");
        // 10000 at the last fueling plus the 500 km gap gives 10500.
        Assert.Contains("EditText OdometerText: \"10500\"", host.Screen());
        // Back declines the trip, and the decline is stored as form-save-no-missing-trip.
        host.Command("back");
        End(host);

        JALVETRAFactory.Init(host.Application.FilesDir.Path);
        Assert.Equal("true", JALVETRAFactory.config["form-save-no-missing-trip"]);
    }
}
