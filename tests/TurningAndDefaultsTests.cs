// Turning by DegParSec a second (the sun, and the lobby's camera until host); no saved FOV gives
// 65; the counters start at 0/0.
using System;
using UnityEngine;
using Xunit;

public class TurningAndDefaultsTests : Play
{
    /// <summary>
    /// The angle comes from the arccos of the dot product, clamped to -1 to 1 because rounding on
    /// unit vectors can push the dot product just past 1, where Acos returns NaN.
    /// </summary>
    static float Degrees(Vector3 a, Vector3 b) => (float)(Math.Acos(Math.Clamp(a.x * b.x + a.y * b.y + a.z * b.z, -1, 1)) * 180 / Math.PI);

    [Fact]
    public void TheSunTurnsDegParSecASecond()
    {
        Vector3 before = Find("Sun").transform.forward;
        Do("wait 1");
        // The sun turns 1 degree in one second.
        Assert.Equal(1f, Degrees(before, Find("Sun").transform.forward), 2);
    }

    [Fact]
    public void TheLobbysCameraTurnsDegParSecASecondWithTheCursorFreeUntilHost()
    {
        game = new Game();
        Vector3 before = Find("CameraPivot").transform.forward;
        Do("wait 1");
        // In the lobby the camera pivot turns 10 degrees a second with the cursor free.
        Assert.Equal(10f, Degrees(before, Find("CameraPivot").transform.forward), 1);
        Assert.True(Find("LobbyMenu") != null && Find("HUD") == null && Cursor.lockState == CursorLockMode.None);

        Do("host");
        before = Find("CameraPivot").transform.forward;
        Do("wait 1");
        // Once hosting starts, the pivot stops turning, the HUD replaces the lobby menu and the
        // cursor is locked.
        Assert.Equal(0f, Degrees(before, Find("CameraPivot").transform.forward), 1);
        Assert.True(Find("LobbyMenu") == null && Find("HUD") != null && Cursor.lockState == CursorLockMode.Locked);
    }

    [Fact]
    public void WithNoSavedFovTheSliderReads65()
    {
        Do("key Escape");
        // With nothing saved, the FOV slider reads 65.
        Assert.Equal(65f, Find("FOVSlider").GetComponent<UnityEngine.UI.Slider>().value);
    }

    [Fact]
    public void TheCounterTextsStartAtTheRealCounts()
    {
        // Both counters read 0/0 with no units.
        Assert.Equal("0/0", Text("SoldierNumber"));
        Assert.Equal("0/0", Text("TankNumber"));
    }
}
