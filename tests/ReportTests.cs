using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using System.Text.RegularExpressions;
using jalvetra;
using jalvetra.all;
using lorvolia;
using Xunit;
using static Shared;

public class ReportTests
{
    static string NewFolder()
    {
        string dir = Directory.CreateTempSubdirectory("rep").FullName;
        JALVETRAFactory.Init(dir);
        return dir;
    }

    /// <summary>
    /// This is a local wall-clock time, so readings are grouped by local day; the two days used
    /// fall in one week.
    /// </summary>
    static long Ms(int d, int h) => new DateTimeOffset(new DateTime(2024, 5, d, h, 0, 0)).ToUnixTimeMilliseconds();

    // One reading of the parent sensor, as the registry passes it to the counter.
    static void Feed(CollectedSensor c, double v, long ts, bool valid = true) =>
        c.OnParentValueChanged(new Sensor { ID = "Common.Distance", Value = v, TimeStamp = ts, Valid = valid });

    /// <summary>
    /// Regex.Escape makes parts with quotes or dots count literally.
    /// </summary>
    static int Count(string s, string part) => Regex.Matches(s, Regex.Escape(part)).Count;

    [Fact]
    public void TwoTripsOnTwoDaysGiveTwoDayRowsAndAWeekSum()
    {
        string dir = NewFolder();
        var distance = new CollectedSensor("Common.DistanceRun", "Common.Distance");
        Feed(distance, 10, Ms(6, 12));
        // The invalid 100 must not be counted, so the day totals 10 + 2.5 = 12.5.
        Feed(distance, 100, Ms(6, 12), false);
        Feed(distance, 2.5, Ms(6, 13));
        // Each EndTrip closes a trip; the next day's 20 is a trip of its own.
        TripStats.EndTrip(new Sensor[] { distance });
        Feed(distance, 20, Ms(7, 12));
        TripStats.EndTrip(new Sensor[] { distance });
        // The week row sums 12.5 + 20 = 32.5, and the week's own page lists both days.
        JALVETRAFactory.GenerateStats();

        string day = File.ReadAllText(Path.Combine(dir, "output-day.html"));
        Assert.Equal(2, Count(day, "<td class='date'>"));
        Assert.Contains("data_raw=\"12.50\"", day);
        Assert.Contains("data_raw=\"20.00\"", day);
        // Day rows link to no page of their own.
        Assert.DoesNotContain("output-2024-05-06.html", day);
        string week = File.ReadAllText(Path.Combine(dir, "output-week.html"));
        Assert.Equal(1, Count(week, "<td class='date'>"));
        Assert.Contains("data_raw=\"32.50\"", week);
        Assert.Contains("href=\"output-2024w19.html\"", week);
        Assert.Equal(2, Count(File.ReadAllText(Path.Combine(dir, "output-2024w19.html")), "<td class='date'>"));
        Assert.Contains("output-year.html", File.ReadAllText(Path.Combine(dir, "output-alltime.html")));
        Assert.Contains("output-week.html", File.ReadAllText(Path.Combine(dir, "output-index_events.html")));
    }

    [Fact]
    public void RestoredCounterKeepsItsValueWhateverTheCulture()
    {
        NewFolder();
        var culture = CultureInfo.CurrentCulture;
        try
        {
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            var fuel = new CollectedSensor("Common.FuelUsed", "Common.Fuel");
            // The counter is saved under de-DE and restored under en-US; a culture-formatted 12,5
            // would come back wrong.
            Feed(fuel, 12.5, Ms(6, 12));
            TripStats.SaveCounters(new Sensor[] { fuel });
            CultureInfo.CurrentCulture = new CultureInfo("en-US");
            var back = new CollectedSensor("Common.FuelUsed", "Common.Fuel");
            // A counter absent from the saved file keeps its own value, 3, on restore.
            var other = new CollectedSensor("Common.Other", "Common.Fuel");
            Feed(other, 3, Ms(6, 12));
            TripStats.RestoreCounters(new Sensor[] { back, other });
            Assert.Equal(12.5, back.Value);
            Assert.Equal(3, other.Value);
        }
        finally { CultureInfo.CurrentCulture = culture; }
    }

    [Fact]
    public void FuelingsPageListsTwoFuelingsWithCostAndEconomy()
    {
        string dir = NewFolder();
        // The file lists the newer fueling first, but the page must show them oldest first.
        File.WriteAllText(Path.Combine(dir, "fuelings.xml"), "<fuelings>" +
            "<fueling date='2024-05-07 09:00' fuel-amount='30' cost='1500' odometer='10500' notes='' location='' />" +
            "<fueling date='2024-05-01 09:00' fuel-amount='40' cost='2000' odometer='10000' notes='full &lt;tank&gt;' location='37.6,55.7' /></fuelings>");
        JALVETRAFactory.GenerateStats();

        string page = File.ReadAllText(Path.Combine(dir, "output-fuelings.html"));
        Assert.Equal(2, Count(page, "<tr id="));
        Assert.True(page.IndexOf("2024-05-01 09:00") < page.IndexOf("2024-05-07 09:00"));
        Assert.Contains("1500.00", page);
        Assert.Contains("2000.00", page);
        // 30 litres over 10500 - 10000 = 500 km give 30 / 500 * 100 = 6 per 100 km.
        Assert.Contains("<td class='fuel-economy' data_raw='6'>\n6.00", page);
        // The notes attribute decodes to <tank> and must be escaped again in the HTML.
        Assert.Contains("full &lt;tank&gt;", page);
        // The location becomes a map link, with its & written as &amp;.
        Assert.Contains("pt=37.6,55.7&amp;z=14", page);
        // Every opened list must be closed.
        Assert.Equal(Count(page, "<ul"), Count(page, "</ul>"));
    }

    [Fact]
    public void TripRunAtTheEcuSpeedIsKeptWhenTheEngineStopsAndShownOnTheDayPage()
    {
        // An earlier test's engine would save its registry's counters into this test's folder.
        JALVETRAFactory.Engines.ForEach(e => e.Deactivate());
        JALVETRAFactory.Engines.Clear();
        // The kept counter DistanceRun_fueling starts at 100.
        AndroidHost host = StartCar("nissan_at_kwp.ecuxml", "", "Common.DistanceRun_fueling=100");
        string dir = host.Application.FilesDir.Path;
        // The engine is started outside the host's UI work, which would count its loop as busy.
        JALVETRAFactory.config.Port = "bt://00:1D:A5:00:03:27/OBDII";
        long start = DateTimeMs.Now;
        using (ExecutionContext.SuppressFlow())
            JALVETRAFactory.ActivateEngines();
        WaitFor(() => JALVETRAFactory.Registry.Sensor("Speed").Valid);
        // The engine runs 0.5 s at 180 kph; the lower bound is 180 * 0.4 / 3600 = 0.02 km.
        Thread.Sleep(500);
        // The reload ends the trip and writes trips.cfg before it is read.
        JALVETRAFactory.ReloadVehicle();
        host.Command("click GenerateStats");
        double km = double.Parse(File.ReadAllLines(Path.Combine(dir, "trips.cfg")).Single().Split('=')[1], CultureInfo.InvariantCulture);

        // 180 kph for about 0.5 s, at most the time the test ran.
        Assert.InRange(km, 180 * 0.4 / 3600, 180.0 * (DateTimeMs.Now - start) / 3600000);
        Assert.Contains("output-index_events.html", host.Screen());
        // The day page shows the trip's distance with two invariant decimals.
        Assert.Contains("data_raw=\"" + km.ToString("0.00", CultureInfo.InvariantCulture) + "\"", File.ReadAllText(Path.Combine(dir, "output-day.html")));
        Assert.True(File.Exists(Path.Combine(dir, "output-fuelings.html")));
        // Kept in counters.cfg and restored: the distance since fueling ran on, the trip's began anew.
        Assert.Equal(100 + km, JALVETRAFactory.Registry.Sensor("DistanceRun_fueling").Value, 9);
        Assert.Equal(0, JALVETRAFactory.Registry.Sensor("DistanceRun").Value);
        End(host);
    }

    [Fact]
    public void StopKeepsTheTripAndTheTripAfterStartCountsAtTheSameSpeed()
    {
        AndroidHost host = StartCar("nissan_at_kwp.ecuxml", "port=bt://00:1D:A5:00:03:27/OBDII\n");
        for (int trip = 1; trip <= 2; trip++)
        {
            // Trip 1 is started by the port in the settings; trip 2 needs the START broadcast
            // after STOP.
            if (trip == 2) host.Command("broadcast lorvolia.HomeActivity.START");
            WaitFor(() => JALVETRAFactory.Registry.Sensor("Speed").Valid);
            Thread.Sleep(500);
            host.Command("broadcast lorvolia.HomeActivity.STOP");
            string[] trips = File.ReadAllLines(Path.Combine(host.Application.FilesDir.Path, "trips.cfg"));
            // Each STOP appends exactly one trip line.
            Assert.Equal(trip, trips.Length);
            // 180 kph for about 0.5 s.
            Assert.True(double.Parse(trips.Last().Split('=')[1], CultureInfo.InvariantCulture) > 180 * 0.4 / 3600);
        }
        End(host);
    }
}
