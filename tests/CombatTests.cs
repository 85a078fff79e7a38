// J26 selling, J28 wall, J29 car, J31 and J32 shooting, J33 death, J34 nuclear strike.
using System.Linq;
using UnityEngine;
using Xunit;

public class CombatTests : Play
{
    [Fact]
    public void RAndAClickSellsAnOwnUnitOrBuildingOnly()
    {
        PlaceBase();
        Do("click at 10 10");
        Do("click");
        Do("rclick");
        GameObject enemy = Spawn("CentralPrefab2", 40, 40);
        int money = Stats.PlayerMoney;

        Do("hold R click at 10 10");
        Assert.Equal(0, Count("Ingenieur1(Clone)"));
        Assert.Equal(money + 10, Stats.PlayerMoney);
        Assert.Equal(0, Stats.NumberEngineer);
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
        GameObject enemyShield = Spawn("MurPrefab2", 40, 40).transform.Children.Last().gameObject;
        Do("key E at 30 30");
        Assert.True(Any("Bouclier").activeSelf);
        Do("key E at 40 40");
        Assert.Equal("Bouclier", enemyShield.name);
        Assert.False(enemyShield.activeSelf);
        Do("key E at 30 30");
        Assert.False(Any("Bouclier").activeSelf);
    }

    [Fact]
    public void ACarLoadsOwnUnitsInReachAndSetsThemDown()
    {
        PlaceBase();
        GameObject car = Spawn("CarPrefab1", 30, 30);
        GameObject near = Spawn("SoldatPrefab1", 33, 30), far = Spawn("SoldatPrefab1", 40, 30), enemy = Spawn("SoldatPrefab2", 30, 33);

        Do("key E at 30 30");
        Assert.False(near.activeSelf);
        Assert.True(far.activeSelf && enemy.activeSelf && car.activeSelf);
        car.transform.position = new Vector3(0, 0, 50);
        Do("key E at 0 50");
        Assert.True(near.activeSelf);
        Assert.Equal(new Vector3(0, 0, 50), near.transform.position);
    }

    [Fact]
    public void ADefenceShootsTheNearestEnemyUnitInRange()
    {
        GameObject tourelle = Spawn("TourellePrefab1", 0, 0);
        Spawn("IngenieurPrefab1", 2, 0);
        GameObject nearest = Spawn("SoldatPrefab2", 0, 5), farther = Spawn("SoldatPrefab2", 0, 10), outOfRange = Spawn("SoldatPrefab3", 0, 30);
        Do("wait 0.02");
        Do("wait 0.02");

        Assert.Same(nearest, tourelle.GetComponent<InfoBatiment>().CibleDuBatiment);
        Assert.Equal(90, nearest.GetComponent<InfoUnitee>().VieActuelDeUnitee);
        Assert.Equal(100, outOfRange.GetComponent<InfoUnitee>().VieActuelDeUnitee);
        Object.Destroy(nearest);
        Object.Destroy(farther);
        Do("wait 0.02");
        Assert.True(tourelle.GetComponent<InfoBatiment>().CibleDuBatiment == null);
    }

    [Fact]
    public void AUnitShootsTheNearestEnemyUnitOrBuildingInRange()
    {
        GameObject soldat = Spawn("SoldatPrefab1", 0, 0);
        Spawn("CentralPrefab1", 3, 0);
        GameObject building = Spawn("CentralPrefab2", 0, 6);
        GameObject unit = Spawn("SoldatPrefab2", 0, 8);
        Do("wait 0.02");
        Do("wait 0.02");

        Assert.Same(building, soldat.GetComponent<InfoUnitee>().CibleDeUnitee);
        Assert.Equal(600 - 2.5f, building.GetComponent<InfoBatiment>().VieActuelDuBatiment);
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
        GameObject central = Spawn("CentralPrefab1", 50, 50), enemy = Spawn("TankPrefab2", 80, 80);
        Do("wait 0.1");
        Assert.Equal(1, Stats.Producteur);
        Stats.TankPlus1();

        Find("Ingenieur1(Clone)").GetComponent<InfoUnitee>().TakeDamage(99.5f);
        Find("Ingenieur1(Clone)").GetComponent<InfoUnitee>().TakeDamage(0.5f);
        central.GetComponent<InfoBatiment>().TakeDamage(600);
        enemy.GetComponent<InfoUnitee>().TakeDamage(500);
        Do("wait 0.02");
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
        Stats.PlayerMoney = 2000;
        Do("click at 0 0");
        Do("click");
        Do("rclick");
        GameObject missile = Find("Missil1(Clone)");
        Assert.True(launcher.GetComponent<LanceurPrincipalCode>().HaveAMissile);
        GameObject close = Spawn("TankPrefab2", 33, 0), away = Spawn("TankLourdPrefab2", 38, 0);
        GameObject building = Spawn("BasePrefab2", 30, 3), outer = Spawn("CentralPrefab2", 30, -8);

        Do("click at 0 0");
        Do("rclick at 30 0");
        Assert.Equal("BombLaunched", missile.tag);
        Assert.False(launcher.GetComponent<LanceurPrincipalCode>().HaveAMissile);
        Assert.True(Find("AlerteNucleaire").GetComponent<AudioSource>().isPlaying);
        Do("wait 2");
        Assert.True(missile == null && close == null);
        Assert.Equal(300, away.GetComponent<InfoUnitee>().VieActuelDeUnitee);
        Assert.Equal(4200, building.GetComponent<InfoBatiment>().VieActuelDuBatiment);
        Assert.Equal(200, outer.GetComponent<InfoBatiment>().VieActuelDuBatiment);
        Do("wait 11");
        Assert.False(Find("AlerteNucleaire").GetComponent<AudioSource>().isPlaying);
    }
}
