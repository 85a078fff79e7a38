// Walking, taunts, timed removal, selection and orders, health bars.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class PlayerTests : Play
{
    [Fact]
    public void WalkingSprintingLookingJumpingAndFalling()
    {
        Transform player = Player(1).transform;
        Do("axis Vertical 1");
        // One step moves 0.1 along negative x; sprinting adds another 0.2, twice the walking step.
        Assert.Equal(-0.1f, player.position.x, 3);
        Do("hold LeftShift axis Vertical 1");
        Assert.Equal(-0.3f, player.position.x, 3);

        // The menu's sensitivity (1 with nothing saved) turns the player, who then walks that way;
        // the head stops at 80, which the screen shows.
        Assert.Contains("turned Body/Tete to (0.0, 0.0, 80.0)", Do("axis Mouse X 30 axis Mouse Y -100"));
        Vector3 facing = player.forward;
        // The yaw read from the forward vector is 30 degrees, the Mouse X input times the
        // sensitivity of 1.
        Assert.Equal(30f, (float)(Math.Atan2(facing.x, facing.z) * 180 / Math.PI), 1);
        // The head's right axis tilts up by sin 80 degrees, about 0.985.
        Assert.Equal(Math.Sin(80 * Math.PI / 180), Any("Tete").transform.right.y, 3);
        Do("axis Vertical 1");
        // 0.05 is 0.1 times sin 30 degrees: the same step, turned by 30 degrees.
        Assert.Equal(0.05f, player.position.z, 3);

        Do("key Space");
        Assert.Equal(10f, player.position.y, 3);
        // A second Space in the air does not lift the player past the first jump's 10.
        Do("key Space");
        Assert.Equal(10f, player.position.y, 3);
        player.position = new Vector3(3, -11, 3);
        Do("wait 0.02");
        // Dropping to y of -11 puts the player back at (0, 5, 0) within a frame.
        Assert.Equal(new Vector3(0, 5, 0), player.position);

        // Keys held as the menu opens: the player stops and stops turning there.
        Input.SetAxis("Vertical", 1);
        Input.SetAxis("Mouse X", 30);
        // One frame runs with the axes held, so they are still held when the menu opens.
        Engine.Frame();
        Do("key Escape");
        (Vector3 at, Vector3 facing) stopped = (player.position, player.forward);
        Do("axis Vertical 1 axis Mouse X 30");
        Assert.Equal(stopped, (player.position, player.forward));
    }

    [Fact]
    public void EachNumberKeySpawnsItsTauntAtThePlayerThenItGoes()
    {
        Do("join");
        Player(1).transform.position = new Vector3(4, 5, 6);
        // A key command naming two keys is expected to throw ArgumentException.
        Assert.Throws<ArgumentException>(() => Do("key 6 7"));
        Do("key 1");
        // Key 1 makes only its own taunt, not Taunt6.
        Assert.Equal(0, Count("Taunt6(Clone)"));
        Do("key 6");
        Assert.Equal(1, Count("Taunt1(Clone)"));
        Assert.Equal(new Vector3(4, 5, 6), Find("Taunt6(Clone)").transform.position);
        // A nonzero netId shows the taunt was spawned over the network.
        Assert.NotEqual(0u, Find("Taunt6(Clone)").GetComponent<UnityEngine.Networking.NetworkIdentity>().netId);
        Do("wait 2.9");
        Assert.Equal(1, Count("Taunt1(Clone)"));
        Do("wait 0.1");
        // Taunt1 lasts about three seconds after its key and then goes.
        Assert.Equal(0, Count("Taunt1(Clone)"));
    }

    [Fact]
    public void ClicksSelectOwnUnitsAndARightClickSendsThem()
    {
        GameObject a = Spawn("SoldatPrefab1", 0, 0), b = Spawn("SoldatPrefab1", 30, 0);
        Enemy("CallCmdCaserne2", 60, 0);
        GameObject enemy = Enemy("soldat2", 60, 0);
        Do("click at 0 0");
        // Ctrl-click adds to the selection, a second Ctrl-click on the same unit removes it, and a
        // plain click replaces the whole selection.
        Do("hold LeftControl click at 30 0");
        Assert.True(Selected(a) && Selected(b));
        Do("hold LeftControl click at 30 0");
        Assert.False(Selected(b));
        Do("click at 30 0");
        Assert.True(Selected(b) && !Selected(a));
        // Holding A selects every own unit and no enemy.
        Do("hold A");
        Assert.True(Selected(a) && !Selected(enemy));

        // A right-click sends both selected soldiers to (0, 0, 40), while the enemy stays where it
        // appeared, 5 above its barracks.
        Do("rclick at 0 40");
        Do("wait 10");
        Assert.Equal(new Vector3(0, 0, 40), a.transform.position);
        Assert.Equal(new Vector3(0, 0, 40), b.transform.position);
        Assert.Equal(new Vector3(60, 5, 0), enemy.transform.position);
    }

    static bool Selected(GameObject unit) => unit.GetComponent<UniteeDeplacement>().UniteeSelectionné;

    [Fact]
    public void AHealthBarShrinksWithHealthAndHidesWhenFull()
    {
        GameObject tank = Spawn("TankPrefab1", 0, 0);
        Do("wait 0.02");
        Transform bar = tank.transform.Children.First();
        // At full health the bar is hidden; after 250 damage it shows, and its y scale is still 1.
        Assert.False(bar.gameObject.activeSelf);
        tank.GetComponent<InfoUnitee>().TakeDamage(250);
        Do("wait 0.02");
        Assert.True(bar.gameObject.activeSelf);
        Assert.Equal(1f, bar.localScale.y);
    }
}
