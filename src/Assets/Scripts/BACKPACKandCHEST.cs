/*
 * Moves each of ten inventory UI items between a chest spot and a backpack spot by setting its
 * anchoredPosition, and records in a public inChest flag which side it is on. ChestN and BackPackN
 * form a pair for item N: ChestN moves the item to the chest coordinates and sets the flag true,
 * and BackPackN moves it back and sets the flag false. BuyButton reads these flags to refuse
 * selling an item that sits in the chest, and to decide when to unlock the extra slots.
 */
using UnityEngine;
using UnityEngine.UI;

public class BACKPACKandCHEST : MonoBehaviour
{
    public RectTransform Mushroom;
    public RectTransform BluePlant;
    public RectTransform WhiteFlower;
    public RectTransform StrangePlant;
    public RectTransform Medicine;
    public RectTransform Rose;

    public RectTransform C1;
    public RectTransform C2;
    public RectTransform C3;
    public RectTransform C4;

    /// <summary>
    /// inChestN belongs to the Nth Chest/BackPack pair: items 1–6 are the named RectTransforms in
    /// declaration order, and 7–10 are C1–C4. Each flag defaults to false, so a newly bought item
    /// counts as being in the backpack.
    /// </summary>
    public bool inChest1, inChest2, inChest3, inChest4, inChest5, inChest6, inChest7, inChest8, inChest9, inChest10;

    public void Chest1()
    {
        // Chest x values sit about 30 units right of the backpack ones: Mushroom goes to 50.4 here
        // and to 20.63 in newMushPos.
        Mushroom.anchoredPosition = new Vector2(50.4f, 3.74f);
        inChest1 = true;
    }
    public void Chest2()
    {
        BluePlant.anchoredPosition= new Vector2(59.29f, 3.880438f);
        inChest2 = true;
    }
    public void Chest3()
    {
        WhiteFlower.anchoredPosition = new Vector2(67.8f, 3.880438f);
        inChest3 = true;
    }
    public void Chest4()
    {
        StrangePlant.anchoredPosition = new Vector2(50.6f, -3.870413f);
        inChest4 = true;
    }
    public void Chest5()
    {
        Medicine.anchoredPosition =new Vector2(59f, -3.992713f);
        inChest5 = true;
    }
    public void Chest6()
    {
        Rose.anchoredPosition = new Vector2(67.6f, -4.174912f);
        inChest6 = true;
    }
    public void Chest7()
    {
        C1.anchoredPosition = new Vector2(53.3f, -0.2f);
        inChest7 = true;
    }
    public void Chest8()
    {
        C2.anchoredPosition = new Vector2(61.9f, -0.2899656f);
        inChest8 = true;
    }
    public void Chest9()
    {
        C3.anchoredPosition = new Vector2(70.8f, -0.1788654f);
        inChest9 = true;
    }
    public void Chest10()
    {
        C4.anchoredPosition = new Vector2(53.58f, -7.43f);
        inChest10 = true;
    }
    public void BackPack1()
    {

        Mushroom.anchoredPosition = newMushPos;
        inChest1 = false;

    }
    public void BackPack2()
    {

        BluePlant.anchoredPosition = newBluePos;
        inChest2 = false;

    }
    public void BackPack3()
    {

        WhiteFlower.anchoredPosition = newWhiteFlowerPos;
        inChest3 = false;

    }
    public void BackPack4()
    {

        StrangePlant.anchoredPosition = newStrangePlantPos;
        inChest4 = false;

    }
    public void BackPack5()
    {

        Medicine.anchoredPosition = newMedicinePos;
        inChest5 = false;

    }
    public void BackPack6()
    {

        Rose.anchoredPosition = newRosePos;
        inChest6 = false;

    }
    public void BackPack7()
    {

        // Items 7–10 use inline backpack coordinates rather than the position fields below.
        C1.anchoredPosition = new Vector2(23.7f, -0.2f);
        inChest7 = false;

    }
    public void BackPack8()
    {

        C2.anchoredPosition = new Vector2(32.05409f, -0.2899656f);
        inChest8 = false;

    }
    public void BackPack9()
    {

        C3.anchoredPosition = new Vector2(41.13119f, -0.1788654f);
        inChest9 = false;

    }
    public void BackPack10()
    {

        C4.anchoredPosition = new Vector2(23.55119f, -7.828865f);
        inChest10 = false;

    }
    /// <summary>
    /// Field initializers run before any method, so declaring these after the methods changes
    /// nothing. The values equal the same-named fields in BuyButton, so a bought item and one taken
    /// out of the chest land on the same spot. WhiteFlower's y here (3.537287) differs from its
    /// chest y.
    /// </summary>
    private Vector2 newMushPos = new Vector2(20.63f, 3.74f);
    private Vector2 newBluePos = new Vector2(29.16f, 3.880438f);
    private Vector2 newWhiteFlowerPos = new Vector2(38f, 3.537287f);
    private Vector2 newStrangePlantPos = new Vector2(20.6f, -3.870413f);
    private Vector2 newMedicinePos = new Vector2(29f, -3.992713f);
    private Vector2 newRosePos = new Vector2(37.7f, -4.174912f);
    
}
