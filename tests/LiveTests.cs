using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using jalvetra;
using Xunit;
using static Shared;

public class LiveTests
{
    /// <summary>A profile naming the sensors (by default two definitions), as the vehicle screens write it, made active.</summary>
    static void Profile(string port, string sensors = "jalvetra.ELMSensors ecuxml://imiev_t_bmu.ecuxml ecuxml://hyundai_elantra_md_powersteering_can.ecuxml")
    {
        string dir = Directory.CreateTempSubdirectory("live").FullName;
        File.WriteAllText(Path.Combine(dir, "user.vehicles"),
            "<vehicles><vehicle name='EV' init='ATSP6; ATST32; ATSH755;'>" + string.Concat(sensors.Split(' ').Select(s => "<sensor>" + s + "</sensor>")) +
            "<parameter key='weight' value='1100' /></vehicle></vehicles>");
        JALVETRAFactory.Init(dir);
        JALVETRAFactory.config.Vehicle = "EV";
        JALVETRAFactory.config.Port = port;
        // This is set after Init and before ReloadVehicle so the engine uses this reply table. A
        // test that needs another table sets it again before the engines start.
        Environment.SetEnvironmentVariable("ELM327_TABLE", Data("live/adapter.table"));
        JALVETRAFactory.ReloadVehicle();
    }

    [Fact]
    public void EngineShowsDecodedValuesOfBothDefinitions()
    {
        Profile(JALVETRAFactory.ConnectionFactory.GetAvailablePorts().Single(p => p.Name == "OBDII").Uri);
        var r = JALVETRAFactory.Registry;
        Assert.Equal("1100", r.VehicleParameters["weight"]);
        var seen = new List<double>();
        // seen must end up holding exactly one value, 95, within the 60000 given here.
        r.AddListener("BMU_ChargeStateControl", s => seen.Add(s.Value), 60000);
        var names = new[] { "BMU_VoltageTotal", "BMU_Temperature01", "EPS_WheelTorque", "EPS_SteeringAngleSensor", "EPS_EngineStatus", "EPS_AngleSensorIndexStatus", "EPS_CalibrationStatus", "EPS_BatteryVoltage" };
        // The sensors get listeners before ActivateEngines so they are part of what the engine
        // requests.
        foreach (var n in names) r.AddListener(r.Sensor(n), s => { });
        JALVETRAFactory.ActivateEngines();
        var engine = (OBD2Engine)JALVETRAFactory.Engines.Single();
        // BMU_Temperature01 only gets a timestamp, not a valid value, because its request answers
        // NO DATA.
        WaitFor(() => r.Sensor("BMU_Temperature01").TimeStamp > 0 && r.Sensor("EPS_BatteryVoltage").Valid);
        // The reload comes before the asserts so the engine no longer updates the values they
        // read.
        JALVETRAFactory.ReloadVehicle();

        // iMiEV_T_BMU Core2101 on 761: "61 01 C8 BE .. .. .. .. .. .. 0C E4": 200*0.5-5, 3300*0.1.
        Assert.Equal(new[] { 95.0 }, seen);
        Assert.Equal(330, r.Sensor("BMU_VoltageTotal").Value, 9);
        // Core2103 gets NO DATA: invalid, the engine stays connected.
        Assert.False(r.Sensor("BMU_Temperature01").Valid);
        Assert.Equal(1, engine.StateCode);
        // The power steering's Core2101 on 7D4: 0x0D80/256, signed 0xF6*0.1, signed 0xFF38*0.1,
        // and byte 20 = 0x64 = 01 10 01 00: bits 4-5, bit 6, bits 2-3.
        Assert.Equal(new[] { 13.5, -1, -20, 2, 1, 1 }, new[] { "EPS_BatteryVoltage", "EPS_WheelTorque", "EPS_SteeringAngleSensor", "EPS_EngineStatus", "EPS_AngleSensorIndexStatus", "EPS_CalibrationStatus" }
            .Select(n => Math.Round(r.Sensor("Hyundai_Elantra_MD_PowerSteering_CAN." + n).Value, 9)));
    }

    /// <summary>
    /// An invalid sensor reads as NaN, so an expected 0 only passes for a valid reading of 0.
    /// </summary>
    static double Value(Sensor s) => s.Valid ? s.Value : double.NaN;

    [Fact]
    public void StandardSensorsGoUnderTheDefinitionsObd2HeaderAndThroughTheCutsPatch()
    {
        // Hyundai_D6EA_AT_CAN sends its own requests under 7E1 and names 7E0 as OBD2Header;
        // the _cuts patch adds RPM with the standard RPM as its base and cutlow 500.
        Profile(JALVETRAFactory.ConnectionFactory.GetAvailablePorts().Single(p => p.Name == "OBDII").Uri,
            "jalvetra.OBD2Sensors ecuxml://hyundai_d6ea_at_can.ecuxml ecuxml://_cuts.ecuxml");
        var r = JALVETRAFactory.Registry;
        var names = new[] { "Hyundai_D6EA_AT_CAN.ATFTemp", "OBD2.Speed", "RPM" };
        foreach (var n in names) r.AddListener(r.Sensor(n), s => { });
        JALVETRAFactory.ActivateEngines();
        WaitFor(() => names.All(n => r.Sensor(n).Valid));
        JALVETRAFactory.ReloadVehicle();

        // 7E1 21A0: data byte 33 = 120 -> 80 °C; 7E0 010D: 60 kph; 7E0 010C: 0x0320 / 4 = 200 rpm, cut to 0.
        Assert.Equal(new[] { 80, 60, 0.0 }, names.Select(n => Value(r.Sensor(n))));
        ((CoreSensor)r.Sensor("OBD2.RPM")).SetReply(new byte[] { 0x41, 0x0C, 0x1F, 0x40 });
        Assert.Equal(2000, Value(r.Sensor("RPM")));
    }

    [Fact]
    public void CutsPatchSpeedReadsTheDefinitionsSpeedAndTheTripAndEnginePowerFollowIt()
    {
        // The ECU screen's list with "Cut bad sensor values" ticked: the patch's Speed reads
        // Common.Speed, the standard Speed added before the common sensors.
        Profile(JALVETRAFactory.ConnectionFactory.GetAvailablePorts().Single(p => p.Name == "OBDII").Uri,
            "jalvetra.OBD2Sensors jalvetra.ELMSensors jalvetra.CommonSensors ecuxml://ecu/_cuts.ecuxml");
        // This overrides the table Profile set; it is set after Profile and before the engines
        // start.
        Environment.SetEnvironmentVariable("ELM327_TABLE", Data("live/cuts.table"));
        var r = JALVETRAFactory.Registry;
        long start = DateTimeMs.Now;
        JALVETRAFactory.ActivateEngines();
        WaitFor(() => r.Sensor("Speed").Valid);
        // The engine runs about 0.5 s more at 50 kph. The lower bound allows for 0.4 s: 50 * 0.4 /
        // 3600 = 0.0056 km.
        Thread.Sleep(500);
        Assert.Equal("Patches.Speed", r.Sensor("Speed").ID);
        Assert.Equal(50, Value(r.Sensor("Speed")));
        JALVETRAFactory.ReloadVehicle();
        // trips.cfg holds one key=value line per trip, with invariant digits.
        double km = double.Parse(File.ReadAllLines(Path.Combine(JALVETRAFactory.config.Folder, "trips.cfg")).Single().Split('=')[1], CultureInfo.InvariantCulture);
        // The upper bound is 50 kph over the whole time since start, the longest the trip can have
        // run.
        Assert.InRange(km, 50 * 0.4 / 3600, 50.0 * (DateTimeMs.Now - start) / 3600000);

        // 240 kph is above cuthigh 220: Speed and the EnginePower that follows it read 0.
        r = JALVETRAFactory.Registry;
        ((CoreSensor)r.Sensor("OBD2.Speed")).SetReply(new byte[] { 0x41, 0x0D, 0xF0 });
        // 0xF0 is 240 kph. Common.Speed keeps that value, while the cut Speed and EnginePower read
        // 0.
        Assert.Equal(new[] { 240, 0, 0.0 }, new[] { "Common.Speed", "Speed", "EnginePower" }.Select(n => Value(r.Sensor(n))));
    }

    [Fact]
    public void DumpsTakeTextLenBytesAndNegativeOffsetsCountFromTheReplysEnd()
    {
        // No engine is activated here; every reply is set by hand.
        Profile(null, "ecuxml://hyundai_elantra_md_tpms_7d6.ecuxml ecuxml://mut.ecuxml");
        var r = JALVETRAFactory.Registry;
        // 1A8B "5A 8B" then four 4-byte tyre sensor ids, LF, RF, RR, LR.
        ((CoreSensor)r.Sensor("TireSensorID")).SetReply(new byte[] { 0x5A, 0x8B, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16 });
        // Each id is its 4-byte run of the reply, shown as spaced upper-case hex.
        Assert.Equal(new[] { "01 02 03 04", "05 06 07 08", "09 0A 0B 0C", "0D 0E 0F 10" },
            new[] { "LF", "RF", "RR", "LR" }.Select(w => ((CoreSensor)r.Sensor("ID_TireSensor" + w)).Text));
        // mut.ecuxml's replyoffset -1: the byte a MUT request answers; Speed (A02F) * 2, ClosedLoop (A01E) bit 7.
        ((CoreSensor)r.Sensor("Mitsu.Speed")).SetReply(new byte[] { 0x1E });
        ((CoreSensor)r.Sensor("Mitsu.ClosedLoop")).SetReply(new byte[] { 0xA0, 0x1E, 0x80 });
        // Speed: 0x1E = 30, and 30 * 2 = 60. ClosedLoop: offset -1 takes the last byte, 0x80,
        // whose bit 7 is set.
        Assert.Equal(new[] { 60, 1.0 }, new[] { "Mitsu.Speed", "Mitsu.ClosedLoop" }.Select(n => Value(r.Sensor(n))));
    }

    [Fact]
    public void BuiltInProfileReadsAdapterVoltageAndSavedPowerSettingsDriveEnginePower()
    {
        // This is set before the host starts so the built-in profile's engine uses this table.
        Environment.SetEnvironmentVariable("ELM327_TABLE", Data("live/builtin.table"));
        var log = new StringWriter();
        TextWriter err = Console.Error;
        // Console errors during start are captured to check that every sensor class of the
        // built-in profile is found. The error stream is restored in finally even if the start
        // throws.
        Console.SetError(log);
        Android.App.AndroidHost host;
        try { host = StartHome(); }
        finally { Console.SetError(err); }
        Assert.DoesNotContain("No sensor class", log.ToString());
        var r = JALVETRAFactory.Registry;
        r.AddListener("ELM.Voltage", s => { }, 0);
        // Saved before the engine starts: EnginePower follows Speed (60 kph) with weight 1300.
        Commands(host, "click PowerSettings", "type weightText 1300", "click Save");
        JALVETRAFactory.config.Port = "bt://00:1D:A5:00:03:27/OBDII";
        // The engine starts only with this broadcast, after the weight is saved, so EnginePower
        // uses 1300.
        host.Command("broadcast lorvolia.HomeActivity.START");
        WaitFor(() => r.Sensor("ELM.Voltage").Valid && r.Sensor("EnginePower").Valid);
        JALVETRAFactory.ReloadVehicle();
        End(host);
        // r is the registry from before the reload and keeps its last values after End.
        Assert.Equal(12.6, r.Sensor("ELM.Voltage").Value);
        Assert.Equal(6.185, r.Sensor("EnginePower").Value, 3);
    }

    [Fact]
    public void UnpairedPortWaitsInState3BeforeRetrying()
    {
        var states = new List<int>();
        // The lock is needed because the handler can run on the engine's thread while the test
        // reads the list.
        Action<Engine, int> log = (e, s) => { lock (states) states.Add(s); };
        // StateChanged is static, so it is removed in finally; otherwise later tests' engines
        // would add to this list.
        Engine.StateChanged += log;
        try
        {
            Profile("bt://00:00:00:00:00:00/Gone");
            JALVETRAFactory.ActivateEngines();
            var engine = JALVETRAFactory.Engines[0];
            WaitFor(() => engine.StateCode == 3);
            Assert.Contains("00:00:00:00:00:00", engine.Error);
            // With the default reconnect timeout no retry arrives within these 200 ms, so states
            // is still 0, 3.
            Thread.Sleep(200);
            lock (states) Assert.Equal(new[] { 0, 3 }, states);
            // A 100 ms timeout lets the retry come, adding another 0 then 3.
            engine.ReconnectTimeout = 100;
            WaitFor(() => { lock (states) return states.Count >= 4; });
            JALVETRAFactory.ReloadVehicle();
            lock (states) Assert.Equal(new[] { 0, 3, 0, 3 }, states.Take(4));
        }
        finally { Engine.StateChanged -= log; }
    }

    /// <summary>Elements with their own request and eval, as 224 definition elements are; evals from the definitions.</summary>
    class Evals : BaseECUXMLSensorProvider
    {
        public Evals() { Namespace = "T"; }

        /// <summary>
        /// Without a basename the element sends its own 2101 request. With one, it evaluates the
        /// named sensor's value as Sensor_Value.
        /// </summary>
        static ECUXMLParameterElement E(string id, string eval, string basename = null) =>
            new ECUXMLParameterElement { id = id, rawcommand = basename == null ? "2101" : null, command_length = 2, eval = eval, basename = basename };

        private new List<ECUXMLParameterElement> GetAllParameterElements() => new List<ECUXMLParameterElement>
        {
            E("Word", "(1.0*(to_signed_word(get_word(0))))/10"),
            E("Dword", "0.0001*to_signed_dword(get_dword(0))"),
            E("Power", " 0.000025*get_word(0)^3-0.008876*get_word(0)^2+1.404717*get_word(0)-42.4"),
            E("Hex", "(get(0)==0xFF)?(62):(0.4*get(0)-40)"),
            new ECUXMLParameterElement { id = "Gear", rawcommand = "2102", value = "1" },
            E("GearNo", "Sensor_Value = 1 ? 1 : (Sensor_Value = 2 ? 2 : (Sensor_Value = 4 ? 3: (Sensor_Value = 5 ? 4: (Sensor_Value = 6 ? 5: -1))))", "Gear"),
            new ECUXMLParameterElement { id = "Core2140", rawcommand = "2140", command_length = 2 },
            new ECUXMLParameterElement { id = "ECU_SN", basenameraw = "Core2140", is_text = true, eval = "Mid(Sensor_Value;20;4) & Mid(Sensor_Value;32;1) & Mid(Sensor_Value;0;4) & Mid(Sensor_Value;28;4)" },
        };
    }

    [Fact]
    public void EvalLanguageOverReplies()
    {
        var r = new SensorRegistry();
        new Evals().Activate(r);
        Func<string, byte[], double> set = (id, data) =>
        {
            var s = (CoreSensor)r.Sensor(id);
            // 61 01 answers the 2101 request; get(0) reads the first byte after it.
            s.SetReply(new byte[] { 0x61, 0x01 }.Concat(data).ToArray());
            return s.Valid ? Math.Round(s.Value, 9) : double.NaN;
        };
        // 0xFF38 is -200 as a signed word, and -200 / 10 = -20.
        Assert.Equal(-20, set("Word", new byte[] { 0xFF, 0x38 }));
        // 0xFFFFFF9C is -100 as a signed dword, and -100 * 0.0001 = -0.01.
        Assert.Equal(-0.01, set("Dword", new byte[] { 0xFF, 0xFF, 0xFF, 0x9C }));
        // With get_word = 100: 0.000025*100^3 = 25, 0.008876*100^2 = 88.76 and 1.404717*100 =
        // 140.4717.
        Assert.Equal(25 - 88.76 + 140.4717 - 42.4, set("Power", new byte[] { 0, 100 }), 9);
        // One byte is too short for a word, so the sensor is invalid and reads as NaN.
        Assert.True(double.IsNaN(set("Power", new byte[] { 0 })));
        Assert.Equal(62, set("Hex", new byte[] { 0xFF }));
        // 150 is not 0xFF, so the result is 0.4 * 150 - 40 = 20.
        Assert.Equal(20, set("Hex", new byte[] { 150 }));
        set("Gear", new byte[] { 4 });
        // Gear 4 maps to gear number 3 in GearNo's chain.
        Assert.Equal(3, r.Sensor("GearNo").Value);
        ((CoreSensor)r.Sensor("Core2140")).SetReply(Encoding.ASCII.GetBytes("a@0123456789ABCDEFGHIJKLMNOPQRSTUVWX"));
        // Mid counts from 0 over the whole reply text: 20..23 give "IJKL", 32 gives "U", 0..3 give
        // "a@01" and 28..31 give "QRST".
        Assert.Equal("IJKLUa@01QRST", ((CoreSensor)r.Sensor("ECU_SN")).Text);
    }

    [Fact]
    public void ObdPidRequestsRawOffsetsAndText()
    {
        var r = new SensorRegistry();
        new OBD2Sensors().Activate(r);
        // Both providers share one registry, so the extra definition's TC_CINP finds the standard
        // MAP sensor as its base.
        new obd2SensorProvider().Activate(r);
        var tca = (CoreSensor)r.Sensor("TCA_TEMP");
        var vin = (CoreSensor)r.Sensor("VIN");
        Assert.Equal(new[] { "0175", "0902" }, new[] { tca.Request, vin.Request });
        // PID 75: "41 75 A B C D E F G": B-40, C-40, word D E * 0.1 - 40.
        tca.SetReply(new byte[] { 0x41, 0x75, 0x0F, 100, 120, 0x1F, 0x40, 0, 0 });
        // B = 100 - 40 = 60 and C = 120 - 40 = 80. D E = 0x1F40 = 8000, and 8000 * 0.1 - 40 = 760.
        Assert.Equal(new[] { 60, 80, 760.0 }, new[] { "TCA_CINT", "TCA_COUTT", "TCA_TINT" }.Select(n => Math.Round(r.Sensor(n).Value, 9)));
        vin.SetReply(new byte[] { 0x49, 0x02, 0x01 }.Concat(Encoding.ASCII.GetBytes("JMBXTGF2WDZ000123")).ToArray());
        // The text starts after the three leading bytes.
        Assert.Equal("JMBXTGF2WDZ000123", vin.Text);
        // The standard sensors of "jalvetra.OBD2Sensors": RPM word / 4, Speed, and the MAP that
        // the extra definition's TC_CINP reads as its base (150 kPa * 0.01).
        Assert.Equal(new[] { "010C", "010D" }, new[] { "RPM", "Speed" }.Select(n => ((CoreSensor)r.Sensor(n)).Request));
        ((CoreSensor)r.Sensor("RPM")).SetReply(new byte[] { 0x41, 0x0C, 0x1A, 0xF8 });
        ((CoreSensor)r.Sensor("IntakeManifoldPressure")).SetReply(new byte[] { 0x41, 0x0B, 150 });
        // 0x1AF8 = 6904, and 6904 / 4 = 1726 rpm; MAP gives 150 * 0.01 = 1.5.
        Assert.Equal(new[] { 1726, 1.5 }, new[] { "RPM", "TC_CINP" }.Select(n => Math.Round(r.Sensor(n).Value, 9)));
    }
}
