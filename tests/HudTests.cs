// Connection markers, the host, the clock, menus and HUD, options, slider text, the tooltip and
// the economy.
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HudTests : Play
{
    [Fact]
    public void OneMarkerPerPresentPlayer()
    {
        // Only the host's marker exists at first; each joining player adds the marker of its
        // colour.
        Assert.True(Find("YellowMarker") != null && Find("BlueMarker") == null);
        Do("join");
        Assert.True(Find("BlueMarker") != null);
        // A player leaving removes its marker within a frame.
        Object.Destroy(Player(2));
        Do("wait 0.02");
        Assert.True(Find("BlueMarker") == null);
    }

    [Fact]
    public void OnlyTheHostStartsTheMatch()
    {
        Assert.Equal("- HOST -", Text("HostLightOnPannel"));
        Do("key P");
        Assert.True(Find("GameTimer").GetComponent<GameTimerScript>().GameAreRunning);

        // A fresh game joined as client takes the second name and the client label, and its P does
        // not start the clock.
        game = new Game();
        Do("client");
        Assert.Equal("PLAYER2", Stats.MyPlayerName);
        Assert.Equal("- CLIENT -", Text("HostLightOnPannel"));
        Do("key P");
        Assert.False(Find("GameTimer").GetComponent<GameTimerScript>().GameAreRunning);
    }

    [Fact]
    public void TheClockWaitsCountsAndResetsWhileTheHudIsHidden()
    {
        // The clock shows this prompt until the host starts the match.
        Assert.Equal("Host clic P to start", Text("TimerText"));
        Do("key P");
        Do("wait 60.5");
        // 60.5 seconds after the start the clock reads one minute.
        Assert.StartsWith("1 : 0", Text("TimerText"));
        Object.Destroy(Player(1));
        Do("wait 0.04");
        // With the host gone the clock shows an error, and the next join puts it back to the
        // waiting prompt.
        Assert.Equal("ERREUR CRITIQUE", Text("TimerText"));
        Do("join");
        Assert.Equal("Host clic P to start", Text("TimerText"));
    }

    [Fact]
    public void EscapeTogglesTheMenuAndTheCursor()
    {
        Assert.Equal(CursorLockMode.Locked, Cursor.lockState);
        Assert.True(Find("HUD") != null && Find("LobbyMenu") == null);
        Do("key Escape");
        Assert.True(Find("CanvasTab") != null);
        Assert.True(Cursor.lockState == CursorLockMode.None && Cursor.visible);
        Do("slider SensiSlider 7");
        // The sensitivity slider writes straight into the game manager, which the player's turning
        // reads.
        Assert.Equal(7f, Find("GameManager").GetComponent<GameManagerSysteme>().GMSSensivitySlider);
        Do("key Escape");
        Assert.True(Find("CanvasTab") == null && Cursor.lockState == CursorLockMode.Locked && !Cursor.visible);
    }

    [Fact]
    public void TheOptionsPageWrapAreSavedOnQuitAndOnClosingAndReset()
    {
        Do("key Escape");
        // Previous from the options page wraps round to the troops page, six Next presses bring it
        // back there, and one more reaches options again.
        Do("button CanvasTab PreviousButton");
        Assert.True(Find("PannelTroupes") != null && Find("PannelOption") == null);
        for (int i = 0; i < 6; i++) Do("button CanvasTab NextButton");
        Assert.True(Find("PannelTroupes") != null);
        Do("button CanvasTab NextButton");
        Assert.True(Find("PannelOption") != null);

        Do("slider FOVSlider 80 slider VolSlider 0.4");
        Assert.Equal(80f, Camera.main.fieldOfView);
        // The FOV applies to both the main camera and the scene camera.
        Assert.Equal(80f, Any("SceneCamera").GetComponent<Camera>().fieldOfView);
        // Quitting saves the sliders; a new game reads them back, so reopening the menu shows 80
        // and 0.4.
        Do("button CanvasTab BouttonQuitterAction");
        Assert.True(game.Quit);
        game = new Game();
        Do("host key Escape");
        Assert.Equal(80f, Find("FOVSlider").GetComponent<Slider>().value);
        Assert.Equal(0.4f, Find("VolSlider").GetComponent<Slider>().value);

        Do("button CanvasTab BouttonResetAction");
        // Reset restores volume 1, FOV 65 and sensitivity 3.
        Assert.Equal(new[] { 1f, 65f, 3f }, new[] { "VolSlider", "FOVSlider", "SensiSlider" }.Select(s => Find(s).GetComponent<Slider>().value));
        Do("key Escape");
        // Closing the menu writes the reset FOV of 65 to the prefs file.
        Assert.Contains("ValeurSauvegardeSOWFOVO=65", File.ReadAllText(prefs));
    }

    [Fact]
    public void TheVolumeSliderShowsItsPercentage()
    {
        Do("key Escape");
        Do("slider VolSlider 0.756");
        // 0.756 is 75.6 %, shown rounded to the nearest whole percent.
        Assert.Equal("76 %", Text("VolumeValue"));
    }

    [Fact]
    public void ATooltipShowsWhileThePointerIsOverItsElement()
    {
        Do("key Escape");
        for (int i = 0; i < 4; i++) Do("button CanvasTab NextButton");
        Do("hover WikiBase");
        Assert.True(Find("WikiBaseInfo") != null);
        Do("hover");
        // Moving the pointer off the element hides its info panel again.
        Assert.True(Find("WikiBaseInfo") == null);
    }

    [Fact]
    public void IncomeComesEveryTenSecondsUntilTheBaseIsLost()
    {
        Do("key B");
        Assert.True(Find("Market") != null);
        Do("key B");
        Assert.True(Find("Market") == null);

        PlaceBase();
        Assert.Equal("1000 Gold", Text("MoneyText"));
        Do("wait 10");
        // One payment in these 10 seconds takes 1000 to 1002.
        Assert.Equal("1002 Gold", Text("MoneyText"));
        Do("hold R click at 10 10");
        // Once the base is sold no income comes, the money stays at 1002, the money text shows
        // Game Over, and B no longer opens the market.
        Do("wait 10 key B");
        Assert.Equal("Game Over", Text("MoneyText"));
        Assert.Equal(1002, Stats.PlayerMoney);
        Assert.True(Find("Market") == null);
    }
}
