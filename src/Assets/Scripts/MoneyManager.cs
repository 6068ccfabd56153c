/*
 * Keeps the player's money as one int and shows it in a UI Text as "$ : " followed by the amount.
 * Each item has a buy method that subtracts a fixed price and a sell method that adds the same
 * amount back, and every change rewrites the text at once. BuyButton tests money against the same
 * price before calling a buy method.
 */
using UnityEngine;
using UnityEngine.UI;
public class MoneyManager : MonoBehaviour
{
    /// <summary>
    /// The starting balance comes from the serialized value; Start only displays it.
    /// </summary>
    public int money;
    public Text moneytext;
    public GameObject Mushroom;
    public GameObject BluePlant;
    public GameObject WhiteFlower;
    public GameObject StrangePlant;
    public GameObject Medicine;
    public GameObject Rose;

    public GameObject BlueZa;
    public GameObject GoldZa;
    public GameObject GreenZa;
    public GameObject RedZa;
    

    void Start()
    {
        moneytext.text = "$ : " + money.ToString();

    }
    /// <summary>
    /// For example, money 30 becomes 10 and the text reads "$ : 10".
    /// </summary>
    public void buyMushroom()
    {
        money = money - 20;
        moneytext.text = "$ : " + money.ToString();
    }
    public void sellMushroom()
    {
        money = money + 20;
        moneytext.text = "$ : " + money.ToString();
    }
    public void buyBluePlant()
    {
        money = money - 10;
        moneytext.text = "$ : " + money.ToString();
    }
    public void sellBluePlant()
    {
        money = money + 10;
        moneytext.text = "$ : " + money.ToString();
    }
    public void buyWhiteFlower()
    {
        money = money - 5;
        moneytext.text = "$ : " + money.ToString();
    }
    public void sellWhiteFlower()
    {
        money = money + 5;
        moneytext.text = "$ : " + money.ToString();
    }
    public void buyStrangePlant()
    {
        money = money - 15;
        moneytext.text = "$ : " + money.ToString();
    }
    public void sellStrangePlant()
    {
        money = money + 15;
        moneytext.text = "$ : " + money.ToString();
    }
    public void buyMedicine()
    {
        money = money - 20;
        moneytext.text = "$ : " + money.ToString();
    }
    public void sellMedicine()
    {
        money = money + 20;
        moneytext.text = "$ : " + money.ToString();
    }
    public void buyRose()
    {
        money = money - 15;
        moneytext.text = "$ : " + money.ToString();
    }
    public void sellRose()
    {
        money = money + 15;
        moneytext.text = "$ : " + money.ToString();
    }

    /// <summary>
    /// The four extra items cost 4, 8, 2 and 6 for Blue, Gold, Green and Red. The sell methods
    /// mirror these amounts exactly, so buying then selling leaves money unchanged.
    /// </summary>
    public void buyBlueZa()
    {
        money = money - 4;
        moneytext.text = "$ : " + money.ToString();
    }
    public void sellBlueZa()
    {
        money = money + 4;
        moneytext.text = "$ : " + money.ToString();
    }
    public void buyGoldZa()
    {
        money = money - 8;
        moneytext.text = "$ : " + money.ToString();
    }
    public void sellGoldZa()
    {
        money = money + 8;
        moneytext.text = "$ : " + money.ToString();
    }
    public void buyGreenZa()
    {
        money = money - 2;
        moneytext.text = "$ : " + money.ToString();
    }
    public void sellGreenZa()
    {
        money = money + 2;
        moneytext.text = "$ : " + money.ToString();
    }
    public void buyRedZa()
    {
        money = money - 6;
        moneytext.text = "$ : " + money.ToString();
    }
    /// <summary>
    /// No condition is checked here; BuyButton allows a sale only while its itemInbag flag for the
    /// item is set.
    /// </summary>
    public void sellRedZa()
    {
        money = money + 6;
        moneytext.text = "$ : " + money.ToString();
    }
}
