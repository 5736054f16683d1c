/*
 * Checks the level, unit, currency and item rules through Global and Mesure, starting from a fresh
 * install where units and currency are at their first choice.
 */
using Xunit;

// the rules the menu and the game rest on
public class RulesTests
{
    [Fact]
    public void EachLevelNeedsAThousandMoreExperienceThanTheLast()
    {
        // Level 2 starts at 1000 and level 3 at 3000, so 1500 and 3500 both leave 500 into the
        // level.
        Assert.Equal(1, Global.GetLevel(0));
        Assert.Equal(1, Global.GetLevel(999));
        Assert.Equal(2, Global.GetLevel(1000));
        Assert.Equal(2, Global.GetLevel(2999));
        Assert.Equal(3, Global.GetLevel(3000));
        Assert.Equal(500, Global.GetCurrentExp(1500));
        Assert.Equal(500, Global.GetCurrentExp(3500));
    }

    [Fact]
    public void MesureShowsTheUnitsAndCurrencyChosenInOptions()
    {
        Phone.Fresh();
        Assert.Equal("1.50 kg", Mesure.GetMassKiloString(1500));
        Assert.Equal("10.0m", Mesure.GetLenString(10));
        Assert.Equal("10.00 €", Mesure.GetCost(10));
        // Unit 1 turns 1500 g into pounds and 10 m into 32.8 feet.
        Global.MASSUNIT = 1;
        Global.LENGTHUNIT = 1;
        Assert.Equal("3.31 lb.", Mesure.GetMassKiloString(1500));
        Assert.Equal("32.8ft.", Mesure.GetLenString(10));
        string[] costs = { "10.00 €", "13.50 $", "470.00 RUB", "150.00 UAH", "140000.00 BYR" };
        // Each currency index prices the same 10 € at its own rate, e.g. index 1 gives 13.50 $.
        for (int currency = 0; currency < 5; currency++)
        {
            Global.CURRENCY = currency;
            Assert.Equal(costs[currency], Mesure.GetCost(10));
        }
        // CURRENCY is still 4 from the loop; language 1 changes only the currency's label.
        Global.LANGUAGE = 1;
        Assert.Equal("140000.00 руб (блр)", Mesure.GetCost(10));
    }

    [Fact]
    public void TheFirstItemIsOwnedAndOneItemIsUsedAtATime()
    {
        Phone.Fresh();
        Assert.True(Global.IS_ITEM_BAUGHT(0, 0));
        Assert.False(Global.IS_ITEM_BAUGHT(0, 3));
        Assert.True(Global.IS_ITEM_USED(0, 0));
        // Group 0 item 3 takes the place of item 0 as the one used, while group 1 keeps item 0.
        Global.BUY_ITEM(0, 3);
        Global.USE_ITEM(0, 3);
        Assert.True(Global.IS_ITEM_BAUGHT(0, 3));
        Assert.True(Global.IS_ITEM_USED(0, 3));
        Assert.False(Global.IS_ITEM_USED(0, 0));
        Assert.Equal(3, Global.GetSelectedItemID(0));
        Assert.Equal(0, Global.GetSelectedItemID(1));
    }
}
