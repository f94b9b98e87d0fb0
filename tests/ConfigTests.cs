using System.Globalization;
using System.IO;
using jalvetra;
using Xunit;

// JALVETRAFactory.config is process-wide: tests that set it share this collection.
[Collection("JALVETRAFactory")]
public class ConfigTests
{
    static string NewFolder()
    {
        string dir = Directory.CreateTempSubdirectory("cfg").FullName;
        JALVETRAFactory.Init(dir);
        return dir;
    }

    [Fact]
    public void UserProfileSurvivesReloadAndBuiltInIsNotWrittenToUserFile()
    {
        string dir = NewFolder();
        var obd = JALVETRAFactory.config.CurrentVehicle;
        Assert.Equal("OBD-II compatible", obd.Name);
        var mine = obd.Clone();
        mine.Name = "My car";
        mine.File = "user.vehicles";
        mine.EngineInit = "ATSP6;";
        mine.Set("fuel-tank-config", "PetrolLPG");
        mine.Sensors.Add("ecuxml://ecu/_cuts.ecuxml");
        JALVETRAFactory.config.Vehicles.Add(mine);
        obd.Set("weight", "1500");
        ConfigData.SaveUserVehicles();

        JALVETRAFactory.Init(dir);
        var back = JALVETRAFactory.config.GetVehicle("My car");
        Assert.Equal("user.vehicles", back.File);
        Assert.Equal("ATSP6;", back.EngineInit);
        Assert.True(back.DoubleFueled);
        Assert.Equal(new[] { "jalvetra.OBD2Sensors", "jalvetra.ELMSensors", "jalvetra.CommonSensors", "ecuxml://ecu/_cuts.ecuxml" }, back.Sensors);
        Assert.False(JALVETRAFactory.config.GetVehicle("OBD-II compatible").Parameters.ContainsKey("weight"));
        Assert.DoesNotContain("OBD-II", File.ReadAllText(Path.Combine(dir, "user.vehicles")));
    }

    [Fact]
    public void PriceAndCurrencySurviveReloadWhateverTheCulture()
    {
        var culture = CultureInfo.CurrentCulture;
        try
        {
            string dir = NewFolder();
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            JALVETRAFactory.config.FuelPrice = 52.35;
            JALVETRAFactory.config.FuelCurrency = "EUR";
            JALVETRAFactory.config.Save();
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            JALVETRAFactory.Init(dir);
            Assert.Equal(52.35, JALVETRAFactory.config.FuelPrice);
            Assert.Equal("EUR", JALVETRAFactory.config.FuelCurrency);
        }
        finally { CultureInfo.CurrentCulture = culture; }
    }

    [Fact]
    public void LitresShownInUserUnitConvertBack()
    {
        NewFolder();
        JALVETRAFactory.config["units-liters"] = "gallons";
        double shown = JALVETRAFactory.uConverter.Convert("liters", 50);
        Assert.Equal(13.21, shown, 2);
        Assert.Equal(50, JALVETRAFactory.uConverter.ConvertTo("liters", shown), 9);
    }
}
