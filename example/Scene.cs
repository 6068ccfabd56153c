// The game's scene, built in code as the Unity editor would have saved it, and the engine's part of
// playing it: Start on every script, Update each frame, and a click sent to a script's public method.
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Scene
{
    /// <summary>
    /// Every object made by Add, in the order it was made. Screen walks this list, so the order of
    /// the Add calls sets the order of the printed lines. The tests read those lines by index.
    /// </summary>
    private readonly List<GameObject> objects = new List<GameObject>();
    /// <summary>
    /// The order in which Start and Update reach the scripts. Click searches this list by type name
    /// and takes the first match, so each script type is added only once.
    /// </summary>
    private readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
    /// <summary>
    /// A single Text is handed to MoneyManager, and Screen prints whatever that script writes into
    /// it as the first line.
    /// </summary>
    private readonly Text moneyText = new Text();
    /// <summary>
    /// Kept so that Screen can print the camera's transform.position, while every other object
    /// prints its anchoredPosition.
    /// </summary>
    private readonly GameObject camera;

    public Scene()
    {
        camera = Add("Camera");
        GameObject rightButton1 = Add("RightButton1");
        GameObject rightButton2 = Add("RightButton2");
        GameObject leftButton1 = Add("LeftButton1");
        GameObject leftButton2 = Add("LeftButton2");

        GameObject mushroom = Add("Mushroom");
        GameObject bluePlant = Add("BluePlant");
        GameObject whiteFlower = Add("WhiteFlower");
        GameObject strangePlant = Add("StrangePlant");
        GameObject medicine = Add("Medicine");
        GameObject rose = Add("Rose");

        // Only the strain objects and the shop entries start at a place other than (0, 0). The
        // tests expect these numbers back unchanged.
        GameObject blueZa = Add("BlueZa", 23.7f, -0.2f);
        GameObject goldZa = Add("GoldZa", 32.05409f, -0.2899656f);
        GameObject greenZa = Add("GreenZa", 41.13119f, -0.1788654f);
        GameObject redZa = Add("RedZa", 23.55119f, -7.828865f);

        GameObject shopMushroom = Add("Shop Mushroom", -89f, 92.6f);
        GameObject shopBluePlant = Add("Shop BluePlant", -12.1f, 92.3f);
        GameObject shopWhiteFlower = Add("Shop WhiteFlower", 65.2f, 92.5f);
        GameObject shopStrangePlant = Add("Shop StrangePlant", -89f, 21.4f);
        GameObject shopMedicine = Add("Shop Medicine", -14.2f, 21.4f);
        GameObject shopRose = Add("Shop Rose", 65.9f, 21.4f);

        GameObject strainBlue = Add("Strain Blue");
        GameObject strainGold = Add("Strain Gold");
        GameObject strainGreen = Add("Strain Green");
        GameObject strainRed = Add("Strain Red");

        GameObject extraSlots1 = Add("ExtraSlots1");
        GameObject extraSlots2 = Add("ExtraSlots2");
        GameObject extraBuy = Add("ExtraBuy");
        GameObject zas = Add("Zas");
        GameObject extraSellBs = Add("ExtraSellBs");
        GameObject extraChestBs = Add("ExtraChestBs");
        GameObject extraBPs = Add("ExtraBPs");

        // The same MoneyManager and BACKPACKandCHEST instances are given to BuyButton, so buying,
        // selling and the chest all work on one money count and one inventory.
        MoneyManager moneyManager = new MoneyManager { money = 100, moneytext = moneyText };
        BACKPACKandCHEST backpackAndChest = new BACKPACKandCHEST
        {
            Mushroom = Rect(mushroom), BluePlant = Rect(bluePlant), WhiteFlower = Rect(whiteFlower),
            StrangePlant = Rect(strangePlant), Medicine = Rect(medicine), Rose = Rect(rose),
            C1 = Rect(blueZa), C2 = Rect(goldZa), C3 = Rect(greenZa), C4 = Rect(redZa)
        };
        scripts.Add(moneyManager);
        scripts.Add(backpackAndChest);
        scripts.Add(new BuyButton
        {
            Mushroom = Rect(mushroom), BluePlant = Rect(bluePlant), WhiteFlower = Rect(whiteFlower),
            StrangePlant = Rect(strangePlant), Medicine = Rect(medicine), Rose = Rect(rose),
            exItem1 = goldZa, exItem2 = blueZa, exItem3 = greenZa, exItem4 = redZa,
            extraSlots1 = extraSlots1, extraSlots2 = extraSlots2, extraBuy = extraBuy,
            Zas = zas, ExtraSellBs = extraSellBs, extraChestBs = extraChestBs, ExtraBPs = extraBPs,
            MoneyManager = moneyManager, S = backpackAndChest
        });
        scripts.Add(new DropDownFilter
        {
            Mushroom = shopMushroom, BluePlant = shopBluePlant, WhiteFlower = shopWhiteFlower,
            StrangePlant = shopStrangePlant, Medicine = shopMedicine, Rose = shopRose,
            mushroom = Rect(shopMushroom), bluePlant = Rect(shopBluePlant), whiteFlower = Rect(shopWhiteFlower),
            strangePlant = Rect(shopStrangePlant), medicine = Rect(shopMedicine), rose = Rect(shopRose)
        });
        scripts.Add(new ExtraItems { exItem1 = strainGold, exItem2 = strainBlue, exItem3 = strainGreen, exItem4 = strainRed });
        scripts.Add(new InitialState
        {
            rButton11 = rightButton1, rButton22 = rightButton2, lButton11 = leftButton1, lButton22 = leftButton2,
            item1 = mushroom, item2 = bluePlant, item3 = whiteFlower, item4 = strangePlant, item5 = medicine, item6 = rose,
            E1 = blueZa, E2 = goldZa, E3 = greenZa, E4 = redZa,
            extraSlots1 = extraSlots1, extraSlots2 = extraSlots2, exBuys = extraBuy, dropdownB = zas,
            extraSellBs = extraSellBs, extraChestBs = extraChestBs, ExtraBPs = extraBPs
        });
        scripts.Add(new MoveCamera { Camera = camera, rButton1 = rightButton1, rButton2 = rightButton2, lButton1 = leftButton1, lButton2 = leftButton2 });

        // Start runs on every script, then one Update frame, so the first Screen already shows the
        // state after one frame.
        Call("Start");
        Call("Update");
    }

    // A click: "Script.Method", or "Script.Method N" for a dropdown's choice. Runs one frame after it;
    // false, and nothing done, when the line names no such method.
    public bool Click(string line)
    {
        // Extra spaces are dropped. For example, "ExtraItems.Strains  3" gives the words
        // ["ExtraItems.Strains", "3"] and the names ["ExtraItems", "Strains"].
        string[] words = line.Split(' ', System.StringSplitOptions.RemoveEmptyEntries);
        string[] names = words.Length > 0 ? words[0].Split('.') : new string[0];
        // A name without exactly one dot, such as "A.B.C", finds no script. The match is on the
        // runtime type's short name.
        MonoBehaviour script = names.Length == 2 ? scripts.Find(s => s.GetType().Name == names[0]) : null;
        // Only public instance methods that the script's own class declares can be clicked, unlike
        // Call, which also finds non-public ones.
        MethodInfo method = script?.GetType().GetMethod(names[1], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
        bool takesIndex = method != null && method.GetParameters().Length == 1;
        int index = 0;
        // The line is rejected when there is no such method, when the word count does not fit the
        // method, or when the index is not an integer. For example, "MoveCamera.SwitchRight 2" has
        // two words for a method with no parameter, so it returns false and nothing runs.
        if (method == null || words.Length != (takesIndex ? 2 : 1) || (takesIndex && !int.TryParse(words[1], out index)))
        {
            return false;
        }
        method.Invoke(script, takesIndex ? new object[] { index } : null);
        // Each accepted click is followed by one Update frame, as in a running game.
        Call("Update");
        return true;
    }

    // What is on screen: the money text, then each shown object with where it stands.
    public List<string> Screen()
    {
        List<string> screen = new List<string> { moneyText.text };
        // Hidden objects are left out, and the shown ones keep their creation order.
        foreach (GameObject shown in objects.FindAll(o => o.activeSelf))
        {
            Vector2 place = shown == camera ? shown.transform.position : Rect(shown).anchoredPosition;
            // The invariant culture prints decimals with a dot whatever the machine's locale, so
            // 92.6f prints as "92.6" and 0f prints as "0".
            screen.Add(string.Format(CultureInfo.InvariantCulture, "{0} ({1}, {2})", shown.name, place.x, place.y));
        }
        return screen;
    }

    private GameObject Add(string name, float x = 0f, float y = 0f)
    {
        GameObject added = new GameObject(name);
        Rect(added).anchoredPosition = new Vector2(x, y);
        objects.Add(added);
        return added;
    }

    private static RectTransform Rect(GameObject gameObject)
    {
        // The cast holds because every GameObject builds its transform as a RectTransform.
        return (RectTransform)gameObject.transform;
    }

    private void Call(string message)
    {
        foreach (MonoBehaviour script in scripts)
        {
            // A script that lacks the message is skipped through the null check. Non-public
            // methods are included, so a private Start or Update still runs.
            script.GetType().GetMethod(message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(script, null);
        }
    }
}
