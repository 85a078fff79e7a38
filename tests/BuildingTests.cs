// Building counts, the shop's research and hospital rules, and the barracks and factory menus.
using System;
using System.Reflection;
using UnityEngine;
using Xunit;

public class BuildingTests : Play
{
    [Fact]
    public void EachBuildingCountsForItsOwnerOnlyWhileItStands()
    {
        PlaceBase();
        // Each row gives a prefab, the command that builds the other player's copy of it, a
        // reading of the figure that building changes, and the text expected while one own copy
        // stands. For example, CasernePrefab1 must read "5" for LimitSoldier.
        var counts = new (string prefab, string enemy, Func<string> count, string built)[]
        {
            ("CentralPrefab1", "CallCmdCentra2", () => Stats.Producteur + " " + Text("RevenuText"), "1 60 /min"),
            ("SiloPrefab1", "CallCmdSilo2", () => Stats.Producteur + " " + Text("RevenuText"), "1 30 /min"),
            ("CasernePrefab1", "CallCmdCaserne2", () => Stats.LimitSoldier + "", "5"),
            ("AppartementPrefab1", "CallCmdAppartement2", () => Stats.LimitSoldier + "", "3"),
            ("FabriquePrefab1", "CallCmdFabrique2", () => Stats.LimitTank + "", "3"),
            ("EntrepotPrefab1", "CallCmdEntrepot2", () => Stats.LimitTank + "", "2"),
            ("HopitalPrefab1", "CallCmdHopital2", () => Stats.HopitalPocede + "", "True"),
        };
        foreach (var (prefab, enemy, count, built) in counts)
        {
            // The figure is read before each row, and it must come back to this exact value after
            // the sale. Enemy buildings from earlier rows stay placed, so each row also shows that
            // they add nothing.
            string before = count();
            // The other player's copy is placed first, so the expected text proves that only the
            // own building counts.
            Enemy(enemy, 60, 60);
            GameObject own = Spawn(prefab, 30, 30);
            Do("wait 0.02");
            Assert.Equal(built, count());
            own.GetComponent<InfoBatiment>().VendreBatiment();
            Do("wait 0.02");
            Assert.Equal(before, count());
        }
        // Another player's base or apartment whose own health reaches zero goes too.
        GameObject enemyBase = Enemy("CallCmdBase2", 80, 80), apartment = Enemy("CallCmdAppartement2", 90, 90);
        NoHealth(enemyBase.GetComponent<BasePrincipalCode>());
        NoHealth(apartment.GetComponent<AppartementPrincipalCode>());
        Do("wait 0.02");
        // Both variables still hold their references. They compare equal to null only because the
        // engine's == treats a destroyed object as null.
        Assert.True(enemyBase == null && apartment == null);
        // Losing the own base must bring both NumberOfBase and LimitEngineer to 0.
        Find("Base1(Clone)").GetComponent<InfoBatiment>().TakeDamage(5000);
        Do("wait 0.02");
        Assert.Equal(0, Stats.NumberOfBase);
        Assert.Equal(0, Stats.LimitEngineer);
    }

    /// <summary>
    /// This sets the private PointDeVie field to 0 by reflection, without going through any damage
    /// method. A type with no such private instance field makes GetField return null, and the call
    /// then throws NullReferenceException.
    /// </summary>
    static void NoHealth(object script) => script.GetType().GetField("PointDeVie", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(script, 0);

    [Fact]
    public void FivePowerPlantsUnlockTheLauncher()
    {
        PlaceBase();
        // The money is raised so that a lack of money cannot be why the launcher ghost fails to
        // appear.
        Stats.PlayerMoney = 5000;
        for (int i = 0; i < 4; i++) Spawn("CentralPrefab1", 30 + 5 * i, 30);
        Buy(7, 10, 10);
        Assert.True(Find("GhostLanceur(Clone)") == null);
        Spawn("CentralPrefab1", 50, 30);
        Do("wait 0.02");
        Do("click at 10 10");
        Assert.True(Find("GhostLanceur(Clone)") != null);
    }

    [Fact]
    public void ASecondHospitalCantBeBoughtWhileOneStands()
    {
        PlaceBase();
        GameObject hospital = Spawn("HopitalPrefab1", 30, 30);
        Buy(3, 10, 10);
        Assert.True(Find("GhostHopital(Clone)") == null);
        // The refused purchase must leave the money at 1000.
        Assert.Equal(1000, Stats.PlayerMoney);
        hospital.GetComponent<InfoBatiment>().VendreBatiment();
        Do("click at 10 10");
        Assert.True(Find("GhostHopital(Clone)") != null);
    }

    [Fact]
    public void AClickOnAnOwnBarracksOrFactoryOpensItsMenu()
    {
        PlaceBase();
        GameObject caserne = Spawn("CasernePrefab1", 30, 30);
        Spawn("FabriquePrefab1", 40, 40);
        Enemy("CallCmdCaserne2", 50, 50);
        Do("click at 50 50");
        // A click on the other player's barracks must open no menu.
        Assert.True(Find("CaserneMarket") == null);
        Do("click at 30 30");
        // The menu must target the very barracks that was clicked, not just any barracks.
        Assert.Same(caserne, Find("CaserneMarket").GetComponent<CaserneMArketCode>().BatimentCible);
        Do("rclick");
        Do("click at 40 40");
        Assert.True(Find("FabriqueMarket") != null);
    }
}
