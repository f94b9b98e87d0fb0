using System;
using jalvetra;
using TinyExe;
using Xunit;

public class Rest2Tests
{
    [Fact]
    public void SvalueEstExtrapolatesRisingSensorAndClampsRpmAtZero()
    {
        var ctx = new GaugeContext();
        long now = DateTimeMs.Now;
        var s = new Sensor { ID = "Temp", Value = 10, TimeStamp = now - 2000 };
        ctx.Variables["s"] = s;
        var est = new Expression("svalue_est(s)");
        Assert.Equal(10.0, est.Evaluate(ctx));
        s.Value = 20;
        s.TimeStamp = now - 1000;
        Assert.InRange((double)est.Evaluate(ctx), 30, 31);

        // falling 2000 -> 500 in a second: RPM stops at 0, another sensor goes on below it
        var three = new Expression("svalue_est(n; v; t)");
        foreach (var (name, expected) in new[] { ("EngineRPM", 0.0), ("Boost", -1000.0) })
        {
            ctx.Variables["n"] = name;
            ctx.Variables["v"] = 2000;
            ctx.Variables["t"] = now - 2000;
            three.Evaluate(ctx);
            ctx.Variables["v"] = 500;
            ctx.Variables["t"] = now - 1000;
            Assert.InRange((double)three.Evaluate(ctx), expected - 100, expected);
        }
    }
}
