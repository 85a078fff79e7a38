// The building shop, the first base, placing, the building menus and their purchases.
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ShopTests : Play
{
    static Color Colour(string text) => Any(text).GetComponent<Text>().color;

    [Fact]
    public void TheWheelWrapsAndHighlightsOneEntry()
    {
        Do("key B");
        // Twelve steps back wrap past the end of the wheel to the silo; one step forward from
        // there reaches the warehouse.
        for (int i = 0; i < 12; i++) Do("scroll -1");
        Assert.Equal(Color.green, Colour("SiloText"));
        Do("scroll 1");
        Assert.Equal(Color.green, Colour("EntrepotText"));
        Assert.Equal(Color.white, Colour("SiloText"));
        // Only the current entry is green; every other one goes back to white.
        Assert.Equal(Color.white, Colour("CentraleText"));
    }

    [Fact]
    public void AClickBuysOnlyWhatIsAffordableAndAllowed()
    {
        PlaceBase();
        Buy(7, 10, 10);
        // The launcher entry gives no ghost even with money enough, so it is not allowed here.
        Assert.True(Find("GhostLanceur(Clone)") == null);
        for (int i = 0; i < 3; i++) Do("scroll -1");
        Stats.PlayerMoney = 90;
        // At 90 the 100-gold flat is not affordable, so no ghost appears and nothing is taken.
        Do("click at 10 10");
        Assert.True(Find("GhostAppartement(Clone)") == null);
        Stats.PlayerMoney = 1000;
        Do("click at 10 10");
        Assert.True(Find("GhostAppartement(Clone)") != null && Find("Market") == null);
        Assert.Equal(900, Stats.PlayerMoney);
        // The purchase is recorded as 100, which the right-click below refunds, taking 900 back to
        // 1000.
        Assert.Equal(100, Stats.DerniereValeurAchat);
        // While a ghost is out, B does not reopen the market.
        Do("key B");
        Assert.True(Find("Market") == null);
        Do("rclick");
        Assert.True(Find("GhostAppartement(Clone)") == null);
        Assert.Equal(1000, Stats.PlayerMoney);
    }

    [Fact]
    public void TheBaseGhostComesWithTheMatchAndKeepsFiftyFromBuildings()
    {
        Do("wait 0.1");
        // No base ghost appears until the match is started with P.
        Assert.True(Find("GhostBase(Clone)") == null);
        Do("key P");
        Enemy("CallCmdBase2", 20, 20);
        Do("click at 0 0");
        // At 0 0 the ghost is red: the enemy base at (20, 20) is about 28 away, under the fifty it
        // must keep.
        Assert.Equal("RedGhost", Find("GhostBase(Clone)").GetComponent<Renderer>().material.name);
        // At -20 -20 the enemy base is about 57 away, so the base is placed there.
        Do("click at -20 -20");
        Assert.Equal(new Vector3(-20, 0, -20), Find("Base1(Clone)").transform.position);
        // The first base brings one base count, an engineer limit of 3, no charge and a revenue of
        // 10 a minute.
        Assert.Equal((1, 3, 1000, "10 /min"), (Stats.NumberOfBase, Stats.LimitEngineer, Stats.PlayerMoney, Text("RevenuText")));
        Assert.True(Find("GhostBase(Clone)") == null);
    }

    [Fact]
    public void AGhostIsGreenNearAnOwnUnitAndAPlantationTakesTwoPlants()
    {
        PlaceBase();
        Engineer(21, 21);
        // The click that buys leaves the ghost at the pointer, even on a green spot.
        Buy(4, 23, 21);
        GameObject ghost = Find("GhostMur(Clone)");
        Assert.True(Find("Mur1(Clone)") == null);
        Do("at 40 40");
        // Away from the engineer at (21, 21) the ghost follows the pointer but turns red.
        Assert.Equal(new Vector3(40, 0, 40), ghost.transform.position);
        Assert.Equal("RedGhost", ghost.GetComponent<Renderer>().material.name);
        Do("scroll 1 at 23 21");
        Assert.Equal("GreenGhost", ghost.GetComponent<Renderer>().material.name);
        // One scroll step with a ghost out turns it by 45 degrees, recorded in the builder's
        // rotation.
        Assert.Equal(new Vector3(-90, 0, 45), Builder.RotationVoulu);
        Do("click");
        Assert.True(Find("Mur1(Clone)") != null);

        foreach (var (x, z) in new[] { (21.5f, 20f), (19f, 21.5f) })
        {
            Buy(2, 10, 10);
            Do($"click at {x} {z}");
        }
        // Both centrals beside the engineer are placed.
        Assert.Equal(2, Count("Central1(Clone)"));
        Buy(2, 10, 10);
        Do("at 19.5 18.5");
        // A third one next to those two stays red even near the engineer, and so does one far from
        // any own unit.
        Assert.Equal("RedGhost", Find("GhostCentral(Clone)").GetComponent<Renderer>().material.name);
        Do("at 21.5 -20");
        Assert.Equal("RedGhost", Find("GhostCentral(Clone)").GetComponent<Renderer>().material.name);
    }

    [Fact]
    public void AnOwnBuildingsClickOpensItsMenuForItAndARightClickClosesIt()
    {
        GameObject own = PlaceBase();
        GameObject soldier = Spawn("SoldatPrefab1", 0, 30);
        // The soldier is selected first, so the right-click below shows whether closing the menu
        // also moves it.
        Do("click at 0 30");
        Enemy("CallCmdBase2", 60, 60);
        Spawn("LanceurPrefab1", 30, 30);
        Do("click at 60 60");
        // Clicking an enemy building opens no menu; an own building's menu targets that very
        // building.
        Assert.True(Find("BaseMarket") == null);
        Do("click at 10 10");
        Assert.Same(own, Find("BaseMarket").GetComponent<BaseMArketCode>().BatimentCible);
        Do("rclick at 40 40");
        Assert.True(Find("BaseMarket") == null);
        // The right-click that closes the menu does not send the selected soldier and leaves the
        // market flag cleared.
        Assert.Equal(new Vector3(0, 0, 30), soldier.transform.position);
        Assert.False(Find("BuildingMarket").GetComponent<BatimentMarketOpenner>().AMarketIsOpen);
        Do("click at 30 30");
        Assert.True(Find("LanceurMarket") != null);
    }

    [Fact]
    public void TheBaseMenuBuysEngineersWithinItsLimitAndMoney()
    {
        PlaceBase();
        Do("click at 10 10");
        for (int i = 0; i < 4; i++) Do("click");
        // Four clicks buy only three engineers, the limit set by the base, at 10 each: 1000 down
        // to 970.
        Assert.Equal(3, Count("Ingenieur1(Clone)"));
        Assert.Equal(970, Stats.PlayerMoney);
        Stats.NumberEngineer = 0;
        Stats.PlayerMoney = 9;
        // With the count cleared but only 9 gold, under the 10 an engineer costs, no engineer is
        // bought.
        Do("click");
        Assert.Equal(3, Count("Ingenieur1(Clone)"));
    }

    [Fact]
    public void TheBarracksMenuBuysTheSelectedInfantryWithinItsLimitAndMoney()
    {
        PlaceBase();
        Spawn("CasernePrefab1", 30, 30);
        Do("click at 30 30");
        Do("click");
        // A click before any scroll buys nothing.
        Assert.Equal(0, Stats.NumberSoldier);
        (string select, string unit, int cost)[] buys = { ("scroll -1", "Medic1", 20), ("scroll -1", "Soldat1", 20), ("scroll -1", "SoldatLourd1", 40), ("scroll -1", "Sniper1", 40), ("scroll -1 scroll 1", "Sniper1", 40) };
        int money = Stats.PlayerMoney;
        foreach (var (select, unit, cost) in buys)
        {
            Do(select);
            Do("click");
            Assert.Equal(money -= cost, Stats.PlayerMoney);
            // Each infantry unit appears 5 above the barracks.
            Assert.Equal(Vector3.zero, Find(unit + "(Clone)").transform.position - new Vector3(30, 5, 30));
        }
        Assert.Equal("5/5", Text("SoldierNumber"));
        Do("click");
        // At 5/5 another click takes no money.
        Assert.Equal(money, Stats.PlayerMoney);
        Stats.NumberSoldier = 0;
        Stats.PlayerMoney = 39;
        Do("click");
        // With the count cleared, 39 gold is one short of the 40-gold entry still selected, so
        // nothing is bought.
        Assert.Equal(0, Stats.NumberSoldier);
    }

    [Fact]
    public void TheFactoryMenuBuysTheSelectedVehicleWithinItsLimitAndMoney()
    {
        PlaceBase();
        Spawn("FabriquePrefab1", 30, 30);
        Do("click at 30 30");
        foreach (var (unit, cost) in new[] { ("Car1", 50), ("Tank1", 100), ("TankLourd1", 200) })
        {
            int money = Stats.PlayerMoney;
            Do("scroll -1");
            Do("click");
            Assert.True(Find(unit + "(Clone)") != null);
            // The car costs 50, the tank 100 and the heavy tank 200.
            Assert.Equal(money - cost, Stats.PlayerMoney);
        }
        Do("click");
        // An extra click with the heavy tank selected makes no second one, and 199 gold is one
        // short of its 200 price.
        Assert.Equal(1, Count("TankLourd1(Clone)"));
        Stats.NumberTank = 0;
        Stats.PlayerMoney = 199;
        Do("click");
        Assert.Equal(1, Count("TankLourd1(Clone)"));
    }

    [Fact]
    public void TheLauncherMenuBuysOneMissileForTwoThousand()
    {
        PlaceBase();
        Spawn("LanceurPrefab1", 30, 30);
        Stats.PlayerMoney = 1999;
        Do("click at 30 30");
        Do("click");
        // At 1999 gold, one short of the price, no missile is bought.
        Assert.Equal(0, Count("Missil1(Clone)"));
        Stats.PlayerMoney = 5000;
        Do("click");
        Do("click");
        Assert.Equal(1, Count("Missil1(Clone)"));
        // Two clicks at 5000 buy a single missile for 2000, leaving 3000.
        Assert.Equal(3000, Stats.PlayerMoney);
    }
}
