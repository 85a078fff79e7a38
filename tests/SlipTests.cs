// J12, J13: turning by DegParSec a second (J13 and J06 in the lobby); J07: no saved FOV gives 65;
// J15: the counters start at 0/0.
using System;
using UnityEngine;
using Xunit;

public class SlipTests : Play
{
    static float Degrees(Vector3 a, Vector3 b) => (float)(Math.Acos(Math.Clamp(a.x * b.x + a.y * b.y + a.z * b.z, -1, 1)) * 180 / Math.PI);

    [Fact]
    public void TheSunTurnsDegParSecASecond()
    {
        Vector3 before = Find("Sun").transform.forward;
        Do("wait 1");
        Assert.Equal(1f, Degrees(before, Find("Sun").transform.forward), 2);
    }

    [Fact]
    public void TheLobbysCameraTurnsDegParSecASecondWithTheCursorFreeUntilHost()
    {
        game = new Game();
        Vector3 before = Find("CameraPivot").transform.forward;
        Do("wait 1");
        Assert.Equal(10f, Degrees(before, Find("CameraPivot").transform.forward), 1);
        Assert.True(Find("LobbyMenu") != null && Find("HUD") == null && Cursor.lockState == CursorLockMode.None);

        Do("host");
        before = Find("CameraPivot").transform.forward;
        Do("wait 1");
        Assert.Equal(0f, Degrees(before, Find("CameraPivot").transform.forward), 1);
        Assert.True(Find("LobbyMenu") == null && Find("HUD") != null && Cursor.lockState == CursorLockMode.Locked);
    }

    [Fact]
    public void WithNoSavedFovTheSliderReads65()
    {
        Do("key Escape");
        Assert.Equal(65f, Find("FOVSlider").GetComponent<UnityEngine.UI.Slider>().value);
    }

    [Fact]
    public void TheCounterTextsStartAtTheRealCounts()
    {
        Assert.Equal("0/0", Text("SoldierNumber"));
        Assert.Equal("0/0", Text("TankNumber"));
    }
}
