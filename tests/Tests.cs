using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class Tests
{
    StringWriter output = new() { NewLine = "\n" };

    public Tests()
    {
        Console.SetOut(output);
    }

    [Theory]
    [InlineData(BarrierSkin.Normal, "normal")]
    [InlineData(BarrierSkin.Stripes, "stripes")]
    [InlineData(BarrierSkin.Blue, "blue")]
    public void BarrierSkinPutsItsMaterialOnEveryPart(BarrierSkin skin, string material)
    {
        Assert.All(Scenes.Barrier(skin).objects, part => Assert.Equal(material, part.renderer.material.name));
    }

    [Theory]
    [InlineData(true, "ad asked for: True", "süre reklam açıldı", "menu(Clone) shown")]
    [InlineData(false, "Engel menü değeri boş")]
    public void CountdownTimesOutOnce(bool withMenu, params string[] logged)
    {
        Assert.Equal(!withMenu, Scenes.Countdown(2, withMenu ? new GameObject("menu") : null).activeSelf);
        string[] printed = output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
        Assert.Equal(new[] { "2", "1" }, printed[..2]);
        Assert.Equal(logged, withMenu ? printed[2..] : printed[2..].Distinct());
        Assert.Equal(30, GUI.skin.label.fontSize);
    }
}
