// One test a job of shared/jobs.md, each through the example's scene as a player clicks it.
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class JobTests
{
    /// <summary>
    /// These are the item names in scene order. Prefixed with Buy or Sell, they give BuyButton's
    /// method names.
    /// </summary>
    private static readonly string[] Plants = { "Mushroom", "BluePlant", "WhiteFlower", "StrangePlant", "Medicine", "Rose" };
    private static readonly string[] Strains = { "Blue", "Gold", "Green", "Red" };
    /// <summary>
    /// The objects that stay hidden until all six plants are owned outside the chest.
    /// </summary>
    private static readonly string[] ExtraSection = { "ExtraSlots1", "ExtraSlots2", "ExtraBuy", "Zas", "ExtraSellBs", "ExtraChestBs", "ExtraBPs" };

    /// <summary>
    /// A fresh Scene for each call keeps the tests apart. Every click must be accepted, and the
    /// click text is the failure message.
    /// </summary>
    private static List<string> Play(IEnumerable<string> clicks)
    {
        Scene scene = new Scene();
        foreach (string click in clicks)
        {
            Assert.True(scene.Click(click), click);
        }
        return scene.Screen();
    }

    private static List<string> Play(params string[] clicks)
    {
        // Without the cast, the call would bind to this params overload again, since a string[]
        // argument matches it exactly, and would recurse.
        return Play((IEnumerable<string>)clicks);
    }

    private static IEnumerable<string> Each(string method, IEnumerable<string> items)
    {
        // For example, Each("BuyButton.Buy", Plants) yields "BuyButton.BuyMushroom" through
        // "BuyButton.BuyRose".
        return items.Select(item => method + item);
    }

    private static IEnumerable<string> Numbered(string method, int first, int count)
    {
        // For example, Numbered("BACKPACKandCHEST.Chest", 7, 4) yields Chest7, Chest8, Chest9 and
        // Chest10.
        return Enumerable.Range(first, count).Select(n => method + n);
    }

    private static bool Shows(List<string> screen, string name)
    {
        // The " (" suffix makes only the whole name match, so a longer name that starts with it
        // does not count.
        return screen.Exists(line => line.StartsWith(name + " ("));
    }

    [Fact]
    public void StartShowsTheMoneyTheShopAndTheLeftButtonsOnly()
    {
        // The four items and the four strains start hidden. Only the first button on each side is
        // shown, and of the strains only Strain Blue.
        Assert.Equal(new List<string>
        {
            "$ : 100", "Camera (0, 0)", "RightButton1 (0, 0)", "LeftButton1 (0, 0)",
            "Shop Mushroom (-89, 92.6)", "Shop BluePlant (-12.1, 92.3)", "Shop WhiteFlower (65.2, 92.5)",
            "Shop StrangePlant (-89, 21.4)", "Shop Medicine (-14.2, 21.4)", "Shop Rose (65.9, 21.4)", "Strain Blue (0, 0)"
        }, Play());
    }

    [Fact]
    public void APlantIsBoughtOnceForItsPriceAndSoldBackForIt()
    {
        // From 100, six purchases leave 15, so the plants cost 85 together. The second BuyMushroom
        // is expected to change nothing.
        List<string> bought = Play(Each("BuyButton.Buy", Plants).Append("BuyButton.BuyMushroom"));
        Assert.Equal("$ : 15", bought[0]);
        Assert.Equal(new[] { "Mushroom (20.63, 3.74)", "BluePlant (29.16, 3.880438)", "WhiteFlower (38, 3.537287)",
            "StrangePlant (20.6, -3.870413)", "Medicine (29, -3.992713)", "Rose (37.7, -4.174912)" }, bought.GetRange(4, 6));

        // Selling all six restores 100, and a second SellRose adds nothing.
        List<string> sold = Play(Each("BuyButton.Buy", Plants).Concat(Each("BuyButton.Sell", Plants)).Append("BuyButton.SellRose"));
        Assert.Equal("$ : 100", sold[0]);
        Assert.DoesNotContain(Plants, plant => Shows(sold, plant));
    }

    [Fact]
    public void WhatIsInTheChestStaysThereUnsoldUntilItIsBroughtBack()
    {
        IEnumerable<string> chested = Each("BuyButton.Buy", Plants).Concat(Numbered("BACKPACKandCHEST.Chest", 1, 6)).Concat(Each("BuyButton.Sell", Plants));
        List<string> inChest = Play(chested);
        // The money stays at 15: the six sells after Chest1 to Chest6 raise nothing, and the
        // plants stand about 30 further right.
        Assert.Equal("$ : 15", inChest[0]);
        Assert.Equal(new[] { "Mushroom (50.4, 3.74)", "BluePlant (59.29, 3.880438)", "WhiteFlower (67.8, 3.880438)",
            "StrangePlant (50.6, -3.870413)", "Medicine (59, -3.992713)", "Rose (67.6, -4.174912)" }, inChest.GetRange(4, 6));

        List<string> back = Play(chested.Concat(Numbered("BACKPACKandCHEST.BackPack", 1, 6)));
        Assert.Equal("Mushroom (20.63, 3.74)", back[4]);
        Assert.Equal("Rose (37.7, -4.174912)", back[9]);
        // Once brought back, the plants sell again and the money returns to 100.
        Assert.Equal("$ : 100", Play(chested.Concat(Numbered("BACKPACKandCHEST.BackPack", 1, 6)).Concat(Each("BuyButton.Sell", Plants)))[0]);
    }

    [Fact]
    public void OwningAllSixPlantsOutsideTheChestUnlocksTheExtraSection()
    {
        // Six plants are owned, but the Mushroom sits in the chest, so the extra section is
        // expected to stay hidden until BackPack1.
        IEnumerable<string> lastInChest = Each("BuyButton.Buy", Plants.Take(5)).Append("BACKPACKandCHEST.Chest1").Append("BuyButton.BuyRose");
        Assert.DoesNotContain(ExtraSection, part => Shows(Play(lastInChest), part));

        List<string> unlocked = Play(lastInChest.Append("BACKPACKandCHEST.BackPack1"));
        Assert.All(ExtraSection, part => Assert.True(Shows(unlocked, part), part));
    }

    [Fact]
    public void AStrainIsBoughtIntoTheBagAndLockedByItsChest()
    {
        List<string> tooLittle = Play(Each("BuyButton.Buy", Plants).Concat(new[] { "BuyButton.BuyGold", "BuyButton.BuyRed", "BuyButton.BuyBlue" }));
        // 100 - 85 = 15, and Gold and Red together take 14, leaving 1. Blue is expected not to be
        // bought.
        Assert.Equal("$ : 1", tooLittle[0]);
        Assert.False(Shows(tooLittle, "BlueZa"));

        // Selling the Mushroom funds the strains. Chest slots 7 to 10 hold the four strains, so
        // the sells that follow raise nothing.
        IEnumerable<string> chested = Each("BuyButton.Buy", Plants).Append("BuyButton.SellMushroom").Concat(Each("BuyButton.Buy", Strains))
            .Concat(Numbered("BACKPACKandCHEST.Chest", 7, 4)).Concat(Each("BuyButton.Sell", Strains));
        List<string> inChest = Play(chested);
        Assert.Equal("$ : 15", inChest[0]);
        Assert.Equal(new[] { "BlueZa (53.3, -0.2)", "GoldZa (61.9, -0.2899656)", "GreenZa (70.8, -0.1788654)", "RedZa (53.58, -7.43)" }, inChest.GetRange(9, 4));

        List<string> sold = Play(chested.Concat(Numbered("BACKPACKandCHEST.BackPack", 7, 4)).Concat(Each("BuyButton.Sell", Strains)));
        // The strains sell for 20 together, taking 15 up to 35.
        Assert.Equal("$ : 35", sold[0]);
        Assert.DoesNotContain(Strains, strain => Shows(sold, strain + "Za"));
    }

    [Theory]
    [InlineData(0, "Strain Blue")]
    [InlineData(1, "Strain Gold")]
    [InlineData(2, "Strain Green")]
    [InlineData(3, "Strain Red")]
    public void TheStrainDropdownShowsOnlyTheChosenStrain(int index, string shown)
    {
        // Choosing 3 first means the case for index 0 also shows that switching back works.
        List<string> screen = Play("ExtraItems.Strains 3", "ExtraItems.Strains " + index);
        Assert.Equal(new[] { shown + " (0, 0)" }, screen.Where(line => line.StartsWith("Strain ")));
    }

    [Theory]
    [InlineData(0, "Shop Mushroom (-89, 92.6)", "Shop BluePlant (-12.1, 92.3)", "Shop WhiteFlower (65.2, 92.5)",
        "Shop StrangePlant (-89, 21.4)", "Shop Medicine (-14.2, 21.4)", "Shop Rose (65.9, 21.4)")]
    [InlineData(1, "Shop StrangePlant (-89, 92.6)")]
    [InlineData(2, "Shop Mushroom (-89, 92.6)", "Shop Medicine (-12.1, 92.3)")]
    [InlineData(3, "Shop Mushroom (-89, 92.6)", "Shop Medicine (-12.1, 92.3)")]
    [InlineData(4, "Shop WhiteFlower (-89, 92.6)", "Shop Rose (-12.1, 92.3)")]
    [InlineData(5, "Shop WhiteFlower (-89, 92.6)", "Shop StrangePlant (-12.1, 92.3)", "Shop Medicine (65.2, 92.5)")]
    [InlineData(6, "Shop Mushroom (-89, 92.6)", "Shop Medicine (-12.1, 92.3)")]
    public void TheShopFilterShowsOnlyItsEntriesInTheFirstPlaces(int index, params string[] shown)
    {
        // Choosing 5 first means each case shows the filter replacing an earlier choice. The
        // entries kept are moved into the first shop places in order.
        List<string> screen = Play("DropDownFilter.DropDown 5", "DropDownFilter.DropDown " + index);
        Assert.Equal(shown, screen.Where(line => line.StartsWith("Shop ")));
    }

    [Fact]
    public void TheCameraMovesRightAndBackWithItsButtons()
    {
        List<string> right = Play("MoveCamera.SwitchRight");
        Assert.Equal(new[] { "Camera (27.3, 0)", "RightButton2 (0, 0)", "LeftButton2 (0, 0)" }, right.GetRange(1, 3));
        // A round trip right and back is expected to give exactly the start screen.
        Assert.Equal(Play(), Play("MoveCamera.SwitchRight", "MoveCamera.SwitchLeft"));
    }
}
