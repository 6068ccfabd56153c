/*
 * Filters the shop's six base items by a dropdown index. Each case shows some items, hides the
 * rest, and moves the shown ones into the leading grid slots so that no gaps appear. The
 * GameObject fields control visibility and the RectTransform fields control placement. A case
 * moves only the items it shows, so positions set by one filter persist until case 0 puts all six
 * back.
 */
using UnityEngine;


public class DropDownFilter : MonoBehaviour
{
    public GameObject Mushroom;
    public GameObject BluePlant;
    public GameObject WhiteFlower;
    public GameObject StrangePlant;
    public GameObject Medicine;
    public GameObject Rose;
    public RectTransform mushroom;
    public RectTransform bluePlant;
    public RectTransform whiteFlower;
    public RectTransform strangePlant;
    public RectTransform medicine;
    public RectTransform rose;

    ExtraItems Za;
    


    /// <summary>
    /// Takes a zero-based index; an index outside 0–6 matches no case and leaves the display
    /// unchanged.
    /// </summary>
    public void DropDown(int index)
    {
        switch (index)
        {
            case 0:
                Mushroom.SetActive(true);
                BluePlant.SetActive(true);
                WhiteFlower.SetActive(true);
                StrangePlant.SetActive(true);
                Medicine.SetActive(true);
                Rose.SetActive(true);
                
                // Case 0 restores every item to its own slot, undoing the shifts made by the other
                // cases.
                mushroom.anchoredPosition = new Vector2(-89f, 92.6f); 
                bluePlant.anchoredPosition = new Vector2(-12.1f, 92.3f);
                whiteFlower.anchoredPosition = new Vector2(65.2f, 92.5f);
                strangePlant.anchoredPosition = new Vector2(-89f, 21.4f);
                medicine.anchoredPosition = new Vector2(-14.2f, 21.4f);
                rose.anchoredPosition = new Vector2(65.9f, 21.4f);
                break;
            case 1:
                Mushroom.SetActive(false);
                BluePlant.SetActive(false);
                WhiteFlower.SetActive(false);
                StrangePlant.SetActive(true);
                Medicine.SetActive(false);
                Rose.SetActive(false);
                // The single shown item takes the first slot, (-89, 92.6), which is the mushroom's
                // home slot in case 0.
                strangePlant.anchoredPosition = new Vector2(-89f, 92.6f);
                break;
            case 2:
                Mushroom.SetActive(true);
                BluePlant.SetActive(false);
                WhiteFlower.SetActive(false);
                StrangePlant.SetActive(false);
                Medicine.SetActive(true);
                Rose.SetActive(false);
                // Mushroom is shown but not moved here, so it keeps whatever position it last had;
                // Medicine takes the second slot.
                medicine.anchoredPosition = new Vector2(-12.1f, 92.3f);
                break;
            case 3:
                Mushroom.SetActive(true);
                BluePlant.SetActive(false);
                WhiteFlower.SetActive(false);
                StrangePlant.SetActive(false);
                Medicine.SetActive(true);
                Rose.SetActive(false);
                medicine.anchoredPosition = new Vector2(-12.1f, 92.3f);
                break;
            case 4:
                Mushroom.SetActive(false);
                BluePlant.SetActive(false);
                WhiteFlower.SetActive(true);
                StrangePlant.SetActive(false);
                Medicine.SetActive(false);
                Rose.SetActive(true);
                // WhiteFlower and Rose fill slots one and two, and the other four items are
                // hidden.
                whiteFlower.anchoredPosition = new Vector2(-89f, 92.6f);
                rose.anchoredPosition = new Vector2(-12.1f, 92.3f);
                break;
            case 5:
                Mushroom.SetActive(false);
                BluePlant.SetActive(false);
                WhiteFlower.SetActive(true);
                StrangePlant.SetActive(true);
                Medicine.SetActive(true);
                Rose.SetActive(false);
                whiteFlower.anchoredPosition = new Vector2(-89f, 92.6f);
                strangePlant.anchoredPosition = new Vector2(-12.1f, 92.3f);
                // Three items are shown and fill the first three slots; the third slot is
                // WhiteFlower's home spot, (65.2, 92.5).
                medicine.anchoredPosition = new Vector2(65.2f, 92.5f);
                break;
            case 6:
                Mushroom.SetActive(true);
                BluePlant.SetActive(false);
                WhiteFlower.SetActive(false);
                StrangePlant.SetActive(false);
                Medicine.SetActive(true);
                Rose.SetActive(false);
                medicine.anchoredPosition = new Vector2(-12.1f, 92.3f);
                break;

        }
    }
}
