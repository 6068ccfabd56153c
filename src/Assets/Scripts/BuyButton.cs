/*
 * Handles the shop's buy and sell buttons for ten items. Each buy checks the price against
 * MoneyManager.money, charges through the matching MoneyManager method, marks the item owned and
 * shows it; each sell refunds the price and hides the item. The six base items are also placed at
 * fixed backpack coordinates on purchase and moved back to a shop spot on sale, while items 7–10
 * are only toggled through exItem objects. Selling is blocked while BACKPACKandCHEST reports the
 * item in the chest. Update polls every frame and switches on the extra slots and buttons once all
 * six base items are owned and none is in the chest.
 */
using UnityEngine;

public class BuyButton : MonoBehaviour
{
    public RectTransform Mushroom;
    public RectTransform BluePlant;
    public RectTransform WhiteFlower;
    public RectTransform StrangePlant;
    public RectTransform Medicine;
    public RectTransform Rose;

    public GameObject exItem1, exItem2, exItem3, exItem4;
    public GameObject extraSlots1, extraSlots2, extraBuy;

    public MoneyManager MoneyManager;
    public BACKPACKandCHEST S;

    /// <summary>
    /// hasItemN and itemInbagN are set and cleared together in every method below: hasItemN blocks
    /// buying a second copy, and itemInbagN permits the sale.
    /// </summary>
    private bool hasItem, hasItem2, hasItem3, hasItem4, hasItem5, hasItem6, hasItem7, hasItem8, hasItem9, hasItem10;
    private bool itemInbag, itemInbag2, itemInbag3, itemInbag4, itemInbag5, itemInbag6, itemInbag7, itemInbag8, itemInbag9, itemInbag10;

    public GameObject Zas, ExtraSellBs, extraChestBs, ExtraBPs;

    
    private void Update()
    {
        // Only base items 1–6 count here. Nothing in this class turns the extras off again, so
        // once this condition has held, selling items later leaves them visible.
        if(hasItem&&hasItem2&&hasItem3&&hasItem4&&hasItem5&&hasItem6&&!S.inChest1&&!S.inChest2&&!S.inChest3&&!S.inChest4&&!S.inChest5&&!S.inChest6)
        {
            extraSlots1.SetActive(true);
            extraSlots2.SetActive(true);
            extraBuy.SetActive(true);
            Zas.SetActive(true);
            ExtraSellBs.SetActive(true);
            extraChestBs.SetActive(true);
            ExtraBPs.SetActive(true);
        }
    }

    public void BuyMushroom()
    {
        // The threshold equals what buyMushroom subtracts, so a purchase never takes money below
        // zero. With 25, this leaves 5, and a second press is refused by hasItem.
        if (MoneyManager.money >= 20&&!hasItem)
        {
            Mushroom.anchoredPosition = newMushPos;
            MoneyManager.buyMushroom();
            hasItem = true;
            itemInbag = true;
            Mushroom.gameObject.SetActive(true);

        }
    }
    public void SellMushroom()
    {
        // The refund is the full purchase price. An item stored with Chest1 must be moved back
        // with BackPack1 before it can be sold.
        if (itemInbag&&!S.inChest1) 
        {
            // Returns the item to its shop grid spot before hiding it; these coordinates match
            // DropDownFilter's case 0 for the mushroom.
            Mushroom.anchoredPosition = new Vector2(-89f, 92.6f);
            MoneyManager.sellMushroom();
            hasItem = false;
            itemInbag = false;
            Mushroom.gameObject.SetActive(false);
        }
    }

    //------------------------------------------

    public void BuyBluePlant()
    {
        if (MoneyManager.money >= 10 && !hasItem2)
        {
            BluePlant.anchoredPosition = newBluePos;
            MoneyManager.buyBluePlant();
            hasItem2 = true;
            itemInbag2 = true;
            BluePlant.gameObject.SetActive(true);

        }
    }
    public void SellBluePlant()
    {
        if (itemInbag2 && !S.inChest2)
        {
            BluePlant.anchoredPosition = new Vector2(12.1f, 92.3f);
            MoneyManager.sellBluePlant();
            hasItem2 = false;
            itemInbag2 = false;
            BluePlant.gameObject.SetActive(false);
        }
    }

    //-----------------------------------------

    public void BuyWhiteFlower()
    {
        // Because the test is >=, a balance of exactly 5 is enough, and the purchase leaves 0.
        if (MoneyManager.money >= 5 && !hasItem3)
        {
            WhiteFlower.anchoredPosition = newWhiteFlowerPos;
            MoneyManager.buyWhiteFlower();
            hasItem3 = true;
            itemInbag3 = true;
            WhiteFlower.gameObject.SetActive(true);

        }
    }
    public void SellWhiteFlower()
    {
        if (itemInbag3 && !S.inChest3)
        {
            WhiteFlower.anchoredPosition = new Vector2(65.2f, 92.5f);
            MoneyManager.sellWhiteFlower();
            hasItem3 = false;
            itemInbag3 = false;
            WhiteFlower.gameObject.SetActive(false);
        }
    }

    //------------------------------------

    public void BuyStrangePlant()
    {
        if (MoneyManager.money >= 15 && !hasItem4)
        {
            StrangePlant.anchoredPosition = newStrangePlantPos;
            MoneyManager.buyStrangePlant();
            hasItem4 = true;
            itemInbag4 = true;
            StrangePlant.gameObject.SetActive(true);

        }
    }
    public void SellStrangePlant()
    {
        if (itemInbag4 && !S.inChest4)
        {
            StrangePlant.anchoredPosition = new Vector2(-89f, 21.4f);
            MoneyManager.sellStrangePlant();
            hasItem4 = false;
            itemInbag4 = false;
            StrangePlant.gameObject.SetActive(false);
        }
    }

    //------------------------------------------------

    public void BuyMedicine()
    {
        if (MoneyManager.money >= 20 && !hasItem5)
        {
            Medicine.anchoredPosition = newMedicinePos;
            MoneyManager.buyMedicine();
            hasItem5 = true;
            itemInbag5 = true;
            Medicine.gameObject.SetActive(true);

        }
    }
    public void SellMedicine()
    {
        if (itemInbag5 && !S.inChest5)
        {
            Medicine.anchoredPosition = new Vector2(-14.2f, 21.4f);
            MoneyManager.sellMedicine();
            hasItem5 = false;
            itemInbag5 = false;
            Medicine.gameObject.SetActive(false);
        }
    }

    //-----------------------------------------

    public void BuyRose()
    {
        if (MoneyManager.money >= 15 && !hasItem6)
        {
            Rose.anchoredPosition = newRosePos;
            MoneyManager.buyRose();
            hasItem6 = true;
            itemInbag6 = true;
            Rose.gameObject.SetActive(true);

        }
    }
    public void SellRose()
    {
        if (itemInbag6 && !S.inChest6)
        {
            Rose.anchoredPosition = new Vector2(65.9f, 21.4f);
            MoneyManager.sellRose();
            hasItem6 = false;
            itemInbag6 = false;
            Rose.gameObject.SetActive(false);
        }
    }

    //-------------------------------------

    public void BuyBlue()
    {
        // Items 7–10 get no position change; buying only shows the exItem object, here exItem2 for
        // the item costing 4.
        if (MoneyManager.money >= 4 && !hasItem7)
        {
            MoneyManager.buyBlueZa();
            hasItem7 = true;
            itemInbag7 = true;
            exItem2.SetActive(true);

        }
    }
    public void SellBlue()
    {
        if (itemInbag7 && !S.inChest7)
        {
            MoneyManager.sellBlueZa();
            hasItem7 = false;
            itemInbag7 = false;
            exItem2.SetActive(false);
        }
    }

    //------------------------------------

    public void BuyGold()
    {
        // exItem1 pairs with the gold item at a price of 8, so exItemN does not map to items 7–10
        // in numeric order.
        if (MoneyManager.money >= 8 && !hasItem8)
        {
            exItem1.SetActive(true);
            MoneyManager.buyGoldZa();
            hasItem8 = true;
            itemInbag8 = true;

        }
    }
    public void SellGold()
    {
        if (itemInbag8 && !S.inChest8)
        {
            exItem1.SetActive(false);
            MoneyManager.sellGoldZa();
            hasItem8 = false;
            itemInbag8 = false;
        }
    }

    //-------------------------------

    public void BuyGreen()
    {
        // With money at 2 this check passes and the purchase leaves 0.
        if (MoneyManager.money >= 2 && !hasItem9)
        {
            exItem3.SetActive(true);
            MoneyManager.buyGreenZa();
            hasItem9 = true;
            itemInbag9 = true;

        }
    }
    public void SellGreen()
    {
        if (itemInbag9 && !S.inChest9)
        {
            exItem3.SetActive(false);
            MoneyManager.sellGreenZa();
            hasItem9 = false;
            itemInbag9 = false;
        }
    }

    //------------------------------

    public void BuyRed()
    {
        if (MoneyManager.money >= 6 && !hasItem10)
        {
            exItem4.SetActive(true);
            MoneyManager.buyRedZa();
            hasItem10 = true;
            itemInbag10 = true;

        }
    }
    public void SellRed()
    {
        // This uses the same chest check as the base items, with inChest10 set by
        // BACKPACKandCHEST.Chest10.
        if (itemInbag10 && !S.inChest10)
        {
            exItem4.SetActive(false);
            MoneyManager.sellRedZa();
            hasItem10 = false;
            itemInbag10 = false;
        }
    }

    /// <summary>
    /// These hold the same values as BACKPACKandCHEST's backpack fields, so a newly bought item
    /// appears exactly where BackPackN would put it.
    /// </summary>
    private Vector2 newMushPos = new Vector2(20.63f, 3.74f);
    private Vector2 newBluePos = new Vector2(29.16f, 3.880438f);
    private Vector2 newWhiteFlowerPos = new Vector2(38f, 3.537287f);
    private Vector2 newStrangePlantPos = new Vector2(20.6f, -3.870413f);
    private Vector2 newMedicinePos = new Vector2(29f, -3.992713f);
    private Vector2 newRosePos = new Vector2(37.7f, -4.174912f);


}
