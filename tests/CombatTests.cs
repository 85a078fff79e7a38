// Selling, the wall, the car, shooting, death and the nuclear strike.
using System.Linq;
using UnityEngine;
using Xunit;

public class CombatTests : Play
{
    [Fact]
    public void RAndAClickSellsAnOwnUnitOrBuildingOnly()
    {
        // Opening the base's menu, buying one engineer and closing the menu leaves exactly one
        // Ingenieur1 to sell, as the base-menu purchase test shows for these three steps.
        PlaceBase();
        Do("click at 10 10");
        Do("click");
        Do("rclick");
        GameObject enemy = Enemy("CallCmdCentra2", 40, 40);
        // The balance is taken here so the refund can be checked as a difference rather than as a
        // fixed sum.
        int money = Stats.PlayerMoney;

        // The first R-held click at 10 10 takes the engineer, not the base under it; the base only
        // goes on the second one below.
        Do("hold R click at 10 10");
        Assert.Equal(0, Count("Ingenieur1(Clone)"));
        // 10 is the engineer's full price: three of them take 1000 down to 970 in the base-menu
        // test.
        Assert.Equal(money + 10, Stats.PlayerMoney);
        Assert.Equal(0, Stats.NumberEngineer);
        // Selling something the player does not own must leave it standing; Unity's overloaded ==
        // makes a destroyed object compare equal to null, so the check below fails if it went.
        Do("hold R click at 40 40");
        Assert.True(enemy != null);
        Do("hold R click at 10 10");
        Assert.True(Find("Base1(Clone)") == null);
    }

    [Fact]
    public void EOnAnOwnWallSwitchesItsShield()
    {
        PlaceBase();
        Spawn("MurPrefab1", 30, 30);
        // The enemy wall's last child is its shield, captured before any key so its state can be
        // compared afterwards.
        GameObject enemyShield = Enemy("CallCmdMur2", 40, 40).transform.Children.Last().gameObject;
        Do("key E at 30 30");
        Assert.True(Any("Bouclier").activeSelf);
        // E on another player's wall must not switch its shield, which stays inactive.
        Do("key E at 40 40");
        Assert.Equal("Bouclier", enemyShield.name);
        Assert.False(enemyShield.activeSelf);
        // A second E on the own wall switches the shield back off, so E toggles rather than only
        // turning it on.
        Do("key E at 30 30");
        Assert.False(Any("Bouclier").activeSelf);
    }

    [Fact]
    public void ACarLoadsOwnUnitsInReachAndSetsThemDown()
    {
        PlaceBase();
        GameObject car = Spawn("CarPrefab1", 30, 30);
        GameObject near = Spawn("SoldatPrefab1", 33, 30), far = Spawn("SoldatPrefab1", 40, 30);
        Enemy("CallCmdCaserne2", 30, 40);
        GameObject enemy = Enemy("soldat2", 30, 40);
        // The enemy soldier is moved 3 from the car, as close as the near one, so only ownership
        // can keep it off the car.
        enemy.transform.position = new Vector3(30, 0, 33);

        // Only the own soldier 3 away is loaded; the one 10 away is out of reach, and the car
        // itself stays active.
        Do("key E at 30 30");
        Assert.False(near.activeSelf);
        Assert.True(far.activeSelf && enemy.activeSelf && car.activeSelf);
        car.transform.position = new Vector3(0, 0, 50);
        // Units are set down at the car's new spot, not where they were loaded.
        Do("key E at 0 50");
        Assert.True(near.activeSelf);
        Assert.Equal(new Vector3(0, 0, 50), near.transform.position);
    }

    [Fact]
    public void ADefenceShootsTheNearestEnemyUnitInRange()
    {
        GameObject tourelle = Spawn("TourellePrefab1", 0, 0);
        // An own engineer at 2 is nearer than any enemy, so the target check proves own units are
        // skipped.
        Spawn("IngenieurPrefab1", 2, 0);
        Enemy("CallCmdCaserne3", 0, 30);
        Enemy("CallCmdCaserne2", 0, 10);
        Enemy("CallCmdCaserne2", 0, 5);
        GameObject outOfRange = Enemy("soldat3", 0, 30), farther = Enemy("soldat2", 0, 10), nearest = Enemy("soldat2", 0, 5);

        // The nearest enemy at 5 is already the target before any wait, ahead of the one at 10.
        Assert.Same(nearest, tourelle.GetComponent<InfoBatiment>().CibleDuBatiment);
        Do("wait 1");
        // Both soldiers start at 100, so one second of fire takes the nearest to 90 and leaves the
        // one at 30, out of range, untouched.
        Assert.Equal(90, nearest.GetComponent<InfoUnitee>().VieActuelDeUnitee);
        Assert.Equal(100, outOfRange.GetComponent<InfoUnitee>().VieActuelDeUnitee);
        Object.Destroy(nearest);
        Object.Destroy(farther);
        Do("wait 0.02");
        // With both in-range enemies destroyed, the soldier at 30 is still not taken, and the
        // target is cleared.
        Assert.True(tourelle.GetComponent<InfoBatiment>().CibleDuBatiment == null);
    }

    [Fact]
    public void AUnitShootsTheNearestEnemyUnitOrBuildingInRange()
    {
        GameObject building = Enemy("CallCmdCentra2", 0, 6), unit = Enemy("soldat2", 0, 6);
        GameObject soldat = Spawn("SoldatPrefab1", 0, 0);
        Spawn("CentralPrefab1", 3, 0);
        Do("wait 0.02");

        // The building at 6 is picked first; the enemy soldier appears at its building and, by the
        // request test, 5 above it, which here leaves it the farther one.
        Assert.Same(building, soldat.GetComponent<InfoUnitee>().CibleDeUnitee);
        Assert.Equal(600 - 2.5f, building.GetComponent<InfoBatiment>().VieActuelDuBatiment);
        // At 4 the soldier is now nearer than the building at 6, and within half a second it
        // becomes the target and takes damage.
        unit.transform.position = new Vector3(0, 0, 4);
        Do("wait 0.5");
        Assert.Same(unit, soldat.GetComponent<InfoUnitee>().CibleDeUnitee);
        Assert.True(unit.GetComponent<InfoUnitee>().VieActuelDeUnitee < 100);
    }

    [Fact]
    public void AtZeroHealthAUnitOrBuildingGoesAndOnlyItsOwnersCountDrops()
    {
        PlaceBase();
        Do("click at 10 10");
        Do("click");
        Do("rclick");
        GameObject central = Spawn("CentralPrefab1", 50, 50);
        Enemy("CallCmdBase2", 80, 80);
        GameObject enemy = Enemy("tank2", 80, 80);
        Do("wait 0.1");
        // The own central has raised the producer count to 1.
        Assert.Equal(1, Stats.Producteur);
        // This raises the own tank count to 1, so the enemy tank's death below must leave it at 1.
        Stats.TankPlus1();

        // The two hits add up to 100 and together bring the engineer to zero.
        Find("Ingenieur1(Clone)").GetComponent<InfoUnitee>().TakeDamage(99.5f);
        Find("Ingenieur1(Clone)").GetComponent<InfoUnitee>().TakeDamage(0.5f);
        // 600 is a central's full health, as in the unit-shooting test.
        central.GetComponent<InfoBatiment>().TakeDamage(600);
        enemy.GetComponent<InfoUnitee>().TakeDamage(500);
        Do("wait 0.02");
        // All three are gone a frame later; the own engineer and producer counts fall, and the
        // enemy tank leaves the own tank count alone.
        Assert.Equal(0, Count("Ingenieur1(Clone)") + Count("Central1(Clone)") + Count("Tank2(Clone)"));
        Assert.Equal(0, Stats.NumberEngineer);
        Assert.Equal(0, Stats.Producteur);
        Assert.Equal(1, Stats.NumberTank);
    }

    [Fact]
    public void ALaunchedMissileSoundsTheAlertAndItsBlastHurtsByDistance()
    {
        PlaceBase();
        GameObject launcher = Spawn("LanceurPrefab1", 0, 0);
        // 2000 is exactly the missile's price in the launcher menu.
        Stats.PlayerMoney = 2000;
        Do("click at 0 0");
        Do("click");
        Do("rclick");
        GameObject missile = Find("Missil1(Clone)");
        Assert.True(launcher.GetComponent<LanceurPrincipalCode>().HaveAMissile);
        GameObject building = Enemy("CallCmdBase2", 30, 3), outer = Enemy("CallCmdCentra2", 30, -8);
        GameObject close = Enemy("tank2", 30, 3), away = Enemy("tanklo2", 30, 3);
        // The tanks are moved to 3 and 8 from the strike point at (30, 0, 0).
        close.transform.position = new Vector3(33, 0, 0);
        away.transform.position = new Vector3(38, 0, 0);

        Do("click at 0 0");
        Do("rclick at 30 0");
        Assert.Equal("BombLaunched", missile.tag);
        Assert.False(launcher.GetComponent<LanceurPrincipalCode>().HaveAMissile);
        Assert.True(Find("AlerteNucleaire").GetComponent<AudioSource>().isPlaying);
        // The central 8 away falls from 600 to 200, the tank 3 away is destroyed, and the one 8
        // away is left at 300.
        Do("wait 2");
        Assert.True(missile == null && close == null);
        Assert.Equal(300, away.GetComponent<InfoUnitee>().VieActuelDeUnitee);
        Assert.Equal(4200, building.GetComponent<InfoBatiment>().VieActuelDuBatiment);
        Assert.Equal(200, outer.GetComponent<InfoBatiment>().VieActuelDuBatiment);
        // By 13 seconds after launch the alert has stopped.
        Do("wait 11");
        Assert.False(Find("AlerteNucleaire").GetComponent<AudioSource>().isPlaying);
    }
}
