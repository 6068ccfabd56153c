/*
 * Shows exactly one of four extra item objects at a time, chosen by index, and starts with exItem2
 * visible.
 */
using UnityEngine;

public class ExtraItems : MonoBehaviour
{
    public GameObject exItem1;
    public GameObject exItem2;
    public GameObject exItem3;
    public GameObject exItem4;

    /// <summary>
    /// Index 0 selects exItem2 and index 1 selects exItem1, so indices do not follow the field
    /// numbers; any other index changes nothing.
    /// </summary>
    public void Strains(int index)
    {
        switch (index)
        {
            case 0:
                exItem1.SetActive(false);
                exItem2.SetActive(true);
                exItem3.SetActive(false);
                exItem4.SetActive(false);
                break;
            case 1:
                exItem1.SetActive(true);
                exItem2.SetActive(false);
                exItem3.SetActive(false);
                exItem4.SetActive(false);
                break;
            case 2:
                exItem1.SetActive(false);
                exItem2.SetActive(false);
                exItem3.SetActive(true);
                exItem4.SetActive(false);
                break;
            case 3:
                exItem1.SetActive(false);
                exItem2.SetActive(false);
                exItem3.SetActive(false);
                exItem4.SetActive(true);
                break;


        }
    }
    private void Start()
    {
        // This matches case 0, so the initial display agrees with Strains(0).
        exItem1.SetActive(false);
        exItem2.SetActive(true);
        exItem3.SetActive(false);
        exItem4.SetActive(false);
    }

    
}
