using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using jalvetra;
using Xunit;
using static Shared;

public class DtcTests
{
    static SensorRegistry Activate(string definition)
    {
        var registry = new SensorRegistry();
        ECUXMLSensorProviderRegistry.Get(definition).Activate(registry);
        return registry;
    }

    // The codes a reader decodes from a reply, as "text state group".
    static string[] Read(SensorRegistry registry, string id, string reply)
    {
        var mil = (MILSensor)registry.Sensor(id);
        mil.SetReply(Convert.FromHexString(reply));
        return mil.MILCodes.Select(c => c.Value + " " + c.State + " " + c.Group).ToArray();
    }

    [Fact]
    public void ReadersOfEachKindDecodeTheirReplies()
    {
        // UDS: 59 02 FF, then records of three code bytes and a status; a null record and a partial one.
        Assert.Equal(new[] { "U012345 History TPMS", "C056789 MIL TPMS" },
            Read(Activate("Hyundai_TPMS_7A0.ecuxml"), "Hyundai_TPMS_7A0.TPMS1.MIL", "5902FFC1234508000000004567892F1234"));
        Assert.Equal(new[] { "21 MIL TPMS_Subaru", "C4 MIL TPMS_Subaru" },
            Read(Activate("Subaru_TPMS_kwp38.ecuxml"), "Subaru_TPMS_kwp38.MIL", "57FE0021C4"));
        // KWP, three codes: lamp on, stored, pending only; the padding after them is not read.
        // The pending reader shows only the pending one.
        var registry = Activate("Hyundai_Tuscani.ecuxml");
        const string reply = "58030133E0017121030001AA";
        Assert.Equal(new[] { "P0133 MIL ", "P0171 Saved " }, Read(registry, "Hyundai_Tuscani.MIL", reply));
        Assert.Equal(new[] { "P0300 Pending " }, Read(registry, "Hyundai_Tuscani.PMIL", reply));
        // The same layout on the plain reader, Renault's 17FF00: one code, 01 18 and its status.
        Assert.Equal(new[] { "P0118 MIL Renault_01_10104" }, Read(Activate("renault_01_10104_7e0_7e8.ecuxml"), "Renault_01_10104.01.1.MIL", "57010118E0"));
        // HFM: every record of the first frame is read, its last (0200) included.
        Assert.Equal(new[] { "HFM-133 Saved mbhfm", "HFM-171 Saved mbhfm", "HFM-200 Saved mbhfm", "HFM-300 Saved mbhfm" },
            Read(Activate("MB_HFM.ecuxml"), "MB_HFM.OBD2.MIL", "47013301710200470300"));
    }

    [Fact]
    public void DescriptionFileGivesEveryMeaningOfARepeatedCode()
    {
        var result = new Dictionary<string, List<string>>();
        using (var db = File.OpenRead(Data("dtc/dtc.txt")))
            Assert.True(DTCTools.Decode(db, result, new[] { "P0500", "P0133", "P9999" }));
        Assert.Equal(new[] { "Vehicle Speed Sensor Malfunction", "Vehicle Speed Sensor \"A\"" }, result["P0500"]);
        Assert.Single(result["P0133"]);
        Assert.False(result.ContainsKey("P9999"));
    }

    /// <summary>The adapter link, keeping each command the engine sends.</summary>
    class Sent : ConnectionStream
    {
        readonly ConnectionStream link = new BluetoothStream();
        readonly List<string> commands = new List<string>();
        public int Count(string c) { lock (commands) return commands.Count(x => x == c); }
        public override void Open(string url) => link.Open(url);
        public override void Close() => link.Close();
        public override bool HasData() => link.HasData();
        public override byte[] Read() => link.Read();
        public override void Write(byte[] data)
        {
            lock (commands) commands.Add(Encoding.ASCII.GetString(data).Trim());
            link.Write(data);
        }
    }

    [Fact]
    public void EnginePollsCodesButClearsAndRunsServiceCommandsOnlyWhenAsked()
    {
        Environment.SetEnvironmentVariable("ELM327_TABLE", Data("dtc/adapter.table"));
        var r = Activate("iMiEV_T_BMU.ecuxml");
        var mil = (MILSensor)r.Sensor("iMiEV_T_BMU.MIL");
        var clear = (CoreSensor)r.Sensor("iMiEV_T_BMU.ClearDTC");
        var balance = (CoreSensor)r.Sensor("iMiEV_T_BMU.BMU_CellVoltageSmoothingStart");
        // Shown on a screen, all three are active; the clear has no clazz, only its 14 request.
        foreach (var s in new Sensor[] { mil, clear, balance }) r.AddListener(s, x => { });
        var link = new Sent();
        var engine = new OBD2Engine { Registry = r, url = "bt://00:1D:A5:00:03:27/OBDII", stream = link };
        engine.Activate();
        WaitFor(() => link.Count("1800FF00") >= 3);
        Assert.True(engine.Request(clear));
        engine.Deactivate();
        Assert.Equal(new[] { "P0A80 MIL iMiEV", "P0AFA Saved iMiEV" }, mil.MILCodes.Select(c => c.Value + " " + c.State + " " + c.Group));
        Assert.Equal((1, 0), (link.Count("14FF00"), link.Count("3104")));
    }
}
