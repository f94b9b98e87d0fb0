using System.Globalization;
using System.IO;
using Android.App;
using jalvetra;
using lorvolia;
using Xunit;
using static Shared;

// The fuel screens, opened from the home page behind the licence.
public class FuelTests
{
    // A user profile "Car" with the app's common sensors, the settings and kept counters given.
    static AndroidHost Home(string fuel, string settings = "", string counters = "")
    {
        AndroidHost host = NewHost();
        string dir = host.Application.FilesDir.Path;
        // The fuel type is kept as the vehicle parameter fuel-tank-config, which a failed save
        // must leave unchanged in user.vehicles.
        File.WriteAllText(Path.Combine(dir, "user.vehicles"), "<vehicles><vehicle name='Car'><sensor>jalvetra.CommonSensors</sensor>" +
            "<parameter key='fuel-tank-config' value='" + fuel + "'/></vehicle></vehicles>");
        File.WriteAllText(Path.Combine(dir, "settings.cfg"), "vehicle=Car\n" + settings);
        File.WriteAllText(Path.Combine(dir, "counters.cfg"), counters);
        return StartHome(host);
    }

    static double Value(string sensor) => JALVETRAFactory.Registry.Sensor(sensor).Value;

    [Fact]
    public void SwitchingToDualFuelRunsTheChosenMigration()
    {
        AndroidHost host = Home("Petrol", counters: "Common.FuelConsumed_tank=12.5");
        // A single-fuel vehicle has no secondary tank counter at all; it appears only after the
        // switch to dual fuel.
        Assert.Null(JALVETRAFactory.Registry.Sensor("FuelConsumed_tank_secondary"));
        Commands(host, "click FuelSetup", "type fuelTypeConfigurationText PetrolLPG", "type fuelTankCapacityText 55", "click Save", "type MigrationText MigrateSecondary", "click Migrate");
        Assert.True(JALVETRAFactory.config.CurrentVehicle.DoubleFueled);
        Assert.Contains("fuel-tank-capacity=55", File.ReadAllText(Path.Combine(host.Application.FilesDir.Path, "settings.cfg")));
        // MigrateSecondary moves the kept 12.5 from the primary counter to the secondary one and
        // zeroes the primary.
        Assert.Equal(12.5, Value("FuelConsumed_tank_secondary"));
        Assert.Equal(0, Value("FuelConsumed_tank"));

        // Back to single fuel after a warning, then dual again with everything reset.
        Commands(host, "click FuelSetup", "type fuelTypeConfigurationText Petrol", "click Save", "dialog OK");
        // The switch back to single fuel is checked only after the warning dialog has been
        // accepted.
        Assert.False(JALVETRAFactory.config.CurrentVehicle.DoubleFueled);
        Commands(host, "click FuelSetup", "type fuelTypeConfigurationText PetrolCNG", "click Save", "type MigrationText ResetAll", "click Migrate");
        Assert.Equal(0, Value("FuelConsumed_tank_secondary"));
        // The zero must come back after a reload, so it has to be saved and not only set in
        // memory.
        JALVETRAFactory.ReloadVehicle();
        Assert.Equal(0, Value("FuelConsumed_tank_secondary"));
        End(host);
    }

    [Fact]
    public void PriceAndCurrencySurviveAReloadOfTheSettingsWhateverTheCulture()
    {
        var culture = CultureInfo.CurrentCulture;
        try
        {
            // German formatting writes 52,4, which would not read back as 52.4 under en-US; the
            // settings must be stored independent of culture.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            AndroidHost host = Home("PetrolLPG");
            Commands(host, "click FuelPrice", "type fuelPriceLabelText 52.4", "type fuelPriceSecondaryLabelText 24.9", "type currencyLabelText GBP", "click OK");
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            JALVETRAFactory.Init(host.Application.FilesDir.Path);
            Assert.Equal(52.4, JALVETRAFactory.config.FuelPrice);
            Assert.Equal(24.9, JALVETRAFactory.config.FuelPrice_Secondary);
            Assert.Equal("GBP", JALVETRAFactory.config.FuelCurrency);
            End(host);
        }
        finally { CultureInfo.CurrentCulture = culture; }
    }

    [Fact]
    public void CalibrationInGallonsIsStoredInLitresAndKeptOverARestart()
    {
        AndroidHost host = Home("Petrol", "units-liters=gallons\n");
        Commands(host, "click FuelCalibration", "type fuelTankCapacityText 10", "type fuelConsumedFromTankText 2", "click Update");
        // 2 gallons at 3.7854 litres each give 7.5708 litres.
        Assert.Equal(7.5708, Value("FuelConsumed_tank"), 4);
        // Init and ReloadVehicle stand in for a restart, so both values must come back from the
        // files.
        JALVETRAFactory.Init(host.Application.FilesDir.Path);
        JALVETRAFactory.ReloadVehicle();
        // 10 gallons give 37.854 litres; the capacity is stored in litres whatever units are
        // shown.
        Assert.Equal(37.854, JALVETRAFactory.config.FuelTankCapacity, 3);
        Assert.Equal(7.5708, Value("FuelConsumed_tank"), 4);
        End(host);
    }

    [Fact]
    public void NonNumericCapacityIsReportedNotSaved()
    {
        AndroidHost host = Home("Petrol");
        // "5x" does not parse as a number, so Save must fail.
        Commands(host, "click FuelSetup", "type fuelTypeConfigurationText PetrolLPG", "type fuelTankCapacityText 5x", "click Save", "type MigrationText MigrateSecondary", "click Migrate");
        Assert.Contains("--- dialog: Error ---", host.Screen());
        // The form stays open with the capacity to correct; no migration ran.
        Assert.Contains("fuelTankCapacityText", host.Screen());
        Assert.DoesNotContain("PetrolLPG", File.ReadAllText(Path.Combine(host.Application.FilesDir.Path, "user.vehicles")));
        End(host);
    }
}
