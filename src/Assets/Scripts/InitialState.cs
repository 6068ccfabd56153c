/*
 * Sets the scene's starting visibility once, in Start. The first right and left arrow buttons are
 * shown and their alternates hidden, the same state MoveCamera.SwitchLeft leaves them in. All six
 * items, the extra slots, extra buy, dropdown and E1–E4 objects are hidden.
 */
using UnityEngine;

public class InitialState : MonoBehaviour
{
    public GameObject rButton11;
    public GameObject rButton22;
    public GameObject lButton11;
    public GameObject lButton22;
    public GameObject item1, item2, item3, item4, item5, item6;
    public GameObject exBuys;
    public GameObject extraSlots1;
    public GameObject extraSlots2;
    public GameObject dropdownB;
    public GameObject E1;
    public GameObject E2;
    public GameObject E3;
    public GameObject E4;
    public GameObject extraSellBs;
    public GameObject extraChestBs;
    public GameObject ExtraBPs;
    private void Start()
    {
        rButton11.SetActive(true);
        rButton22.SetActive(false);
        lButton11.SetActive(true);
        lButton22.SetActive(false);
        item1.SetActive(false);
        item2.SetActive(false);
        item3.SetActive(false);
        item4.SetActive(false);
        item5.SetActive(false);
        item6.SetActive(false);
        // BuyButton.Update later turns on its own references with matching names once all six base
        // items are owned and none is in the chest.
        extraSlots1.SetActive(false);
        extraSlots2.SetActive(false);
        exBuys.SetActive(false);
        dropdownB.SetActive(false);
        E1.SetActive(false);
        E2.SetActive(false);
        E3.SetActive(false);
        E4.SetActive(false);
        extraSellBs.SetActive(false);
        extraChestBs.SetActive(false);
        ExtraBPs.SetActive(false);
    }
}
