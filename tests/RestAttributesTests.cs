using System;
using System.Collections.Generic;
using System.Drawing;
using jalvetra;
using Xunit;

public class RestAttributesTests
{
    [Fact]
    public void AttributesReadColourRangeAndTextMapAndRejectBadValue()
    {
        var attrs = new Dictionary<string, string> {
            { "color", "#80ff0000" }, { "range", "30,10" }, { "map", "0: low, 50: mid, 100: high" }, { "bad", "x: #000000, 50: #ffffff" } };
        Assert.Equal(Color.FromArgb(0x80, 255, 0, 0), AttributeHelper.GetLocalValue(attrs, "color", Color.Empty, TryGetValuesMethods.TryParseColor));
        var rg = AttributeHelper.GetLocalValue<RedGreenAttribute>(attrs, "range", null, TryGetValuesMethods.TryParseRedGreen);
        Assert.Equal("10,20,30", rg.ToString());
        Assert.True(rg.IsSwapped);
        var map = AttributeHelper.GetLocalValue<TextNumericAttribute>(attrs, "map", null, TryGetValuesMethods.TryParseTextNumeric);
        Assert.Equal("mid", map.Value(70));
        Assert.Equal("low", map.Value(-5));
        Assert.Null(AttributeHelper.GetLocalValue<ColorMapAttribute>(attrs, "bad", null, TryGetValuesMethods.TryParseColorMap));
    }
}
