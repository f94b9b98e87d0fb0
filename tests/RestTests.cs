/*
 * Checks three parts of the jalvetra library on temporary files and plain values: the provider
 * that lets user folders override the app's files, the zip backup, and the parsers for colour,
 * range, text-map and colour-map attributes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using jalvetra;
using Xunit;

public class RestTests
{
    /// <summary>
    /// Each call makes a new empty folder, so the tests share no files.
    /// </summary>
    static string NewDir() => Directory.CreateTempSubdirectory("rest").FullName;

    [Fact]
    public void OverrideStreamProviderPrefersUserFolder()
    {
        string root = NewDir(), user = NewDir();
        Directory.CreateDirectory(Path.Combine(root, "a"));
        Directory.CreateDirectory(Path.Combine(user, "a"));
        File.WriteAllText(Path.Combine(root, "a", "b.txt"), "app");
        File.WriteAllText(Path.Combine(user, "a", "b.txt"), "user");
        File.WriteAllText(Path.Combine(root, "a", "c.txt"), "app");
        var files = new MultipathOverrideStreamProvider(root, new[] { user });
        // b.txt exists in both folders but is listed only once, and since the listing order is not
        // fixed, the names are sorted.
        Assert.Equal(new[] { "b.txt", "c.txt" }, files.List("a", ".txt").OrderBy(s => s));
        using (var r = new StreamReader(files.OpenRead("a/b.txt")))
            Assert.Equal("user", r.ReadToEnd());
        // A file found only in the app folder is still reported as existing.
        Assert.True(files.Exists("a/c.txt"));
    }

    [Fact]
    public void BackupZipHoldsTheFilesGiven()
    {
        string dir = NewDir(), f1 = Path.Combine(dir, "user.vehicles"), f2 = Path.Combine(dir, "config.xml");
        File.WriteAllText(f1, "v");
        File.WriteAllText(f2, "c");
        string zip = Path.Combine(dir, "backup.zip");
        Assert.True(AnalyticsController.CompressFiles(new[] { f1, f2 }, zip));
        using (var z = ZipFile.OpenRead(zip))
            Assert.Equal(new[] { "config.xml", "user.vehicles" }, z.Entries.Select(e => e.FullName).OrderBy(s => s));
        // A missing input file makes the call return false instead of throwing.
        Assert.False(AnalyticsController.CompressFiles(new[] { Path.Combine(dir, "missing") }, zip));
    }

    [Fact]
    public void AttributesReadColourRangeAndTextMapAndRejectBadValue()
    {
        var attrs = new Dictionary<string, string> {
            { "color", "#80ff0000" }, { "range", "30,10" }, { "map", "0: low, 50: mid, 100: high" }, { "bad", "x: #000000, 50: #ffffff" }, { "one", "#ff0000" } };
        // The first pair after # is alpha, so #80ff0000 is red with alpha 0x80.
        Assert.Equal(Color.FromArgb(0x80, 255, 0, 0), AttributeHelper.GetLocalValue(attrs, "color", Color.Empty, TryGetValuesMethods.TryParseColor));
        var rg = AttributeHelper.GetLocalValue<RedGreenAttribute>(attrs, "range", null, TryGetValuesMethods.TryParseRedGreen);
        Assert.Equal("10,20,30", rg.ToString());
        // Bounds given high first, as in 30,10, are reported as swapped.
        Assert.True(rg.IsSwapped);
        var map = AttributeHelper.GetLocalValue<TextNumericAttribute>(attrs, "map", null, TryGetValuesMethods.TryParseTextNumeric);
        // 70 lies between the 50 and 100 entries and gets the text of 50, while -5, below every
        // entry, gets the first one.
        Assert.Equal("mid", map.Value(70));
        Assert.Equal("low", map.Value(-5));
        // A single key that is not a number, here x, fails the whole map, so the default null is
        // returned.
        Assert.Null(AttributeHelper.GetLocalValue<ColorMapAttribute>(attrs, "bad", null, TryGetValuesMethods.TryParseColorMap));
        // A lone colour with no keys applies to any value, here 5.
        Assert.Equal(Color.Red.ToArgb(), AttributeHelper.GetLocalValue<ColorMapAttribute>(attrs, "one", null, TryGetValuesMethods.TryParseColorMap).Color(5).ToArgb());
    }
}
