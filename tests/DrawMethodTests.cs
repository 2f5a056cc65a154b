/*
 * Exercises the WFHPz draw method against the in-memory stub host: the placed outline and its
 * extended data, and the hand-over to the road builder when numeric inputs are missing.
 */
using MainFormWithIterface;
using Mrx.Plugin;
using System;
using System.Collections.Generic;
using Xunit;

public class DrawMethodTests
{
    [Fact]
    public void DrawsTurnedMovedOutlineWithXData()
    {
        var (names, draw) = new DrawMethod_WFHPz.DrawMethod_WFHPz().DrawMethod();
        var ids = new List<ulong>();
        var d = new Dictionary<string, double> { ["H"] = 3, ["H1"] = 2, ["H2"] = 1, ["W1"] = 4, ["W2"] = 2, ["x"] = 100, ["y"] = 200, ["z"] = 10, ["北偏角"] = Math.PI, ["右偏角"] = 90 };
        draw(new Dictionary<string, string> { ["桩号"] = "K1" }, d, ids);
        Assert.Equal(new[] { "WFHPz" }, names);
        // Ids come from the stub's shared polyline count, so the test takes the single id instead
        // of expecting a fixed value.
        var id = Assert.Single(ids);
        var points = CCreateObject.Plines[id];
        Assert.Equal(new Point(104, 200, 15), points[0]);
        Assert.Equal(new Point(106, 200, 16), points[3]);
        Assert.Equal("K1", Tools.XData[(id, "桩号")]);
        Assert.Equal("2", Tools.XData[(id, "W2")]);
    }

    [Fact]
    public void HandsOverWithoutNumericInputs()
    {
        var plugin = new DrawMethod_WFHPz.DrawMethod_WFHPz();
        var ids = new List<ulong>();
        plugin.DrawMethod().method(new Dictionary<string, string>(), new Dictionary<string, double>(), ids);
        // Received is static and grows across tests, so membership is checked instead of a count.
        Assert.Contains(plugin, BuildRoadExtension.Received);
        Assert.Empty(ids);
    }
}
