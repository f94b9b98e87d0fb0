/*
 * Tests start the app's home page with a saved adapter port and open the ELM checker from it. The
 * adapter's answers come from the table file named by ELM327_TABLE, set before the host starts.
 * One test checks the checker's lists while the engine is inactive, and that back brings the
 * engine back. The other checks the dialog for an unreachable adapter, and that back stays in the
 * Forms activity until the last checker page is popped.
 */
using System;
using System.Linq;
using Android.App;
using jalvetra;
using lorvolia;
using Xunit;
using static Shared;

// Behind the licence: the home page, its adapter port set, the engine on it; the checker page
// opens from the home page's ELMChecker item.
public class CheckerTests
{
    static AndroidHost StartHome(string port)
    {
        Environment.SetEnvironmentVariable("ELM327_TABLE", Data("checker/adapter.table"));
        AndroidHost host = NewHost();
        // The config is set up on the new host's files folder, and the port is saved, before the
        // home page starts.
        JALVETRAFactory.Init(host.Application.FilesDir.Path);
        JALVETRAFactory.config.Port = port;
        JALVETRAFactory.config.Save();
        return Shared.StartHome(host);
    }

    [Fact]
    public void CheckerListsWhatTheAdapterAnswersAndBackGivesTheAdapterBackToTheEngine()
    {
        AndroidHost host = StartHome("bt://00:1D:A5:00:03:27/OBDII");
        Engine engine = JALVETRAFactory.Engines.Single();
        host.Command("click ELMChecker");
        string screen = host.Screen();
        Assert.IsType<XFormsActivity>(host.Top);
        Assert.Contains("runtimeInformationList\n        TextView: \"Version: ELM327 v1.5\"\n        TextView: \"Voltage: 11.8V\"\n", screen);
        Assert.Contains("sessionTestsList\n        TextView: \"ATZ: pass\"\n", screen);
        Assert.Contains("TextView: \"0100: fail (NO DATA)\"\n      LinearLayout extendedTestsList\n", screen);
        // While the checker holds the adapter, the engine stays inactive.
        Assert.False(engine.active);

        host.Command("back");
        Assert.IsType<HomeActivity>(host.Top);
        Assert.True(engine.active);
        End(host);
    }

    [Fact]
    public void UnreachableAdapterIsReportedAndOnlyThePopThatLeavesTheRootClosesTheFormsPart()
    {
        AndroidHost host = StartHome("bt://00:00:00:00:00:00/Gone");
        host.Command("click ELMChecker");
        Assert.Contains("--- dialog: ELM327 ---\nNo paired Bluetooth device 00:00:00:00:00:00\n[OK]", host.Screen());
        host.Command("dialog OK");
        // A reachable port, then a second checker page pushed on the first, so the first back only
        // pops a page.
        JALVETRAFactory.config.Port = "bt://00:1D:A5:00:03:27/OBDII";
        new ELMCheckerForm().Show();

        host.Command("back");
        Assert.IsType<XFormsActivity>(host.Top);
        host.Command("back");
        Assert.IsType<HomeActivity>(host.Top);
        End(host);
    }
}
