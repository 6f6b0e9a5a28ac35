/*
 * Checks the scripts through the stub engine by reading what they print. Console output goes to a
 * per-instance writer with "\n" line ends, and xUnit builds a new instance for each test, so each
 * test reads only its own lines. Static stub state, such as Time.timeScale and the object list,
 * carries over between tests.
 */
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
        // With a menu the returned canvas is expected to end inactive; without one it should stay
        // active.
        Assert.Equal(!withMenu, Scenes.Countdown(2, withMenu ? new GameObject("menu") : null).activeSelf);
        string[] printed = output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries);
        // GUI.Label prints a text only when it changes, so each countdown value appears once.
        Assert.Equal(new[] { "2", "1" }, printed[..2]);
        // Only the no-menu lines are compared after Distinct, so a log repeated over frames still
        // matches.
        Assert.Equal(logged, withMenu ? printed[2..] : printed[2..].Distinct());
        Assert.Equal(30, GUI.skin.label.fontSize);
    }

    [Theory]
    [InlineData(false, "ad asked for: True\nreklam açıldı\nsuccess(Clone) shown\n")]
    [InlineData(true, "")]
    public void CarParksInsideAllFourCorners(bool slipsOut, string shown)
    {
        // Reset because timeScale is static and the parked case expects it left at 0.
        Time.timeScale = 1;
        GameObject canvas = new GameObject("canvas") { tag = "kontrol" };
        GameObject car = new GameObject("car");
        car.AddComponent<Reklam>();
        car.AddComponent<Parkedildi>().parkedildi = new GameObject("success");
        Collider corner = null;
        for (int tag = 1; tag <= 4; tag++)
        {
            corner = new GameObject("corner") { tag = tag.ToString() }.AddComponent<Collider>();
            car.SendMessage("OnTriggerEnter", corner);
        }
        if (slipsOut)
        {
            // corner still holds the last trigger, tagged 4, so the car leaves it before
            // FixedUpdate.
            car.SendMessage("OnTriggerExit", corner);
        }
        car.SendMessage("FixedUpdate");
        Assert.Equal(shown, output.ToString());
        Assert.Equal(slipsOut ? 1 : 0, Time.timeScale);
        Assert.Equal(slipsOut, canvas.activeSelf);
    }
}
