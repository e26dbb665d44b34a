/*
 * Drives the example through Program.LoadMenu and Program.Frame, checking the stub's static
 * fields. xUnit makes a new instance per test, so the constructor captures Console output, clears
 * quitCalled and rebuilds the menu and model; Time.deltaTime and Application.requestedLevel are
 * not reset.
 */
using System;
using UnityEngine;
using Xunit;

public class JobTests
{
    readonly System.IO.StringWriter output = new();

    public JobTests()
    {
        Console.SetOut(output);
        Application.quitCalled = false;
        Program.LoadMenu();
    }

    [Fact]
    public void PlaySwitchesToTheGameCamera()
    {
        var menu = Program.menu;
        // Start state: menu camera on, game camera off, rec, ter and reki hidden.
        Assert.False(!menu.cam1.enabled || menu.cam2.enabled || menu.rec.active || menu.ter.active || menu.reki.active);
        Program.Frame("400 450");
        Assert.False(menu.cam1.enabled || !menu.cam2.enabled || !menu.rec.active || !menu.ter.active || !menu.rek.active || !menu.reki.active || menu.tercam.active);
        // After the switch, the clicks that open pages from the menu must print nothing.
        Program.Frame("600 40");
        Program.Frame("650 100");
        Program.Frame("escape");
        Assert.Equal("", output.ToString());
    }

    [Fact]
    public void ButtonsOpenTheirPagesAndEscapeQuits()
    {
        Program.Frame("10 10");
        Program.Frame("space");
        Assert.Equal("", output.ToString());
        Program.Frame("600 40");
        Program.Frame("650 100");
        Assert.Equal("OpenURL http://www.facebook.com/examplegamesstudio\nOpenURL https://play.google.com/store/apps/details?id=com.examplegames.examplegame\n", output.ToString());
        Program.Frame("escape");
        Assert.True(Application.quitCalled);
    }

    [Fact]
    public void ModelSpinsEachFrame()
    {
        for (int i = 0; i < 10; i++) Program.Frame("");
        // Ten frames must total -7 to four decimal places, -0.7 a frame on average.
        Assert.Equal(-7, Program.model.transform.rotationY, 4);
    }

    [Fact]
    public void IntroFadesInThenLoadsItsScene()
    {
        Time.deltaTime = 0.5f;
        var intro = new İntro { sahne = "menu" };
        for (float alpha = 0.1f; alpha < 1;)
        {
            intro.Update();
            Assert.Null(Application.requestedLevel);
            intro.OnGUI();
            // Expected alpha climbs 0.2, 0.3 and so on, with Math.Min holding float drift at 1,
            // which ends the loop.
            alpha = Math.Min(1, alpha + 0.1f);
            Assert.Equal(alpha, GUI.color.a);
            Assert.Equal(-1000, GUI.depth);
        }
        intro.Update();
        Assert.Equal("menu", Application.requestedLevel);
    }
}
