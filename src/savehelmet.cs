/*
 * Drives a helmet shop. Each selector method records a helmet index (1–10) or a visor index (1–5),
 * rebuilds the two-material array on the scene object named "helmet" so the preview shows the
 * combination, sets the unpaid price for the part that changed, and then calls updateprizee to
 * relabel this object's two child texts. The indexes, the two selected materials and the two
 * prices are shared state: a helmet selector keeps the current visor's material and prize2, and a
 * visor selector keeps prize1. savehelmetnow charges prize1 plus prize2 against the stored "coins"
 * value, saves the choice and marks both parts paid. loadhelmet reads the saved choice back into
 * the preview but sets no prices, so prices are only current after a selector has run.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Previews and buys helmet and visor combinations. prize1 holds the unpaid helmet price and prize2
/// the unpaid visor price; both are 0 once an item is owned.
/// </summary>
public class savehelmet : MonoBehaviour {

    /// <summary>
    /// Current helmet index. The selectors set 1–10, while loadhelmet copies whatever is stored,
    /// including 0 when the key is missing.
    /// </summary>
    public int helmet;
    /// <summary>
    /// Current visor index. The selectors set 1–5, and every helmet selector reads it to pick the
    /// visor material.
    /// </summary>
    public int visor;
    /// <summary>
    /// A working copy only: savehelmetnow reloads it from the "coins" key before each purchase, so
    /// any value held here beforehand is overwritten.
    /// </summary>
    public int coins;
    /// <summary>
    /// This keeps its last value when a visor is selected, so the shown total combines the earlier
    /// helmet price with the new visor price.
    /// </summary>
    public int prize1;
    public int prize2;

    /// <summary>
    /// Helmet materials, where helmetN is used when helmet equals N. They are public fields, so
    /// Unity can assign them in the Inspector.
    /// </summary>
    public Material helmet1;
    public Material helmet2;
    public Material helmet3;
    public Material helmet4;
    public Material helmet5;
    public Material helmet6;
    public Material helmet7;
    public Material helmet8;
    public Material helmet9;
    public Material helmet10;


    /// <summary>
    /// Visor materials, where visorN is used when visor equals N.
    /// </summary>
    public Material visor1;
    public Material visor2;
    public Material visor3;
    public Material visor4;
    public Material visor5;

    /// <summary>
    /// These are the last materials applied. They persist between calls and are kept whenever an
    /// index matches no branch.
    /// </summary>
    public Material selectedhelmet;
    public Material selectedvisor;

    /// <summary>
    /// Visor 1 is always free, so prize2 is reset to 0 without checking whether it was paid.
    /// </summary>
    public void isvisor1()
    {
        visor = 1;
        // Zeroing here also drops any price left by a visor previewed earlier. For example,
        // switching from an unpaid visor 5 (1000000) to visor 1 lowers the total by 1000000.
        prize2 = 0;
        selectedvisor = visor1;

        // A helmet value outside 1–10 matches no branch, so the previously selected material
        // stays.
        if(helmet == 1)
        {
            selectedhelmet = helmet1 ;
        }

        if (helmet == 2)
        {
            selectedhelmet = helmet2;
        }

        if (helmet == 3)
        {
            selectedhelmet = helmet3;
        }
        if (helmet == 4)
        {
            selectedhelmet = helmet4;
        }
        if (helmet == 5)
        {
            selectedhelmet = helmet5;
        }

        if (helmet == 6)
        {
            selectedhelmet = helmet6;
        }

        if (helmet == 7)
        {
            selectedhelmet = helmet7;
        }

        if (helmet == 8)
        {
            selectedhelmet = helmet8;
        }

        if (helmet == 9)
        {
            selectedhelmet = helmet9;
        }

        if (helmet == 10)
        {
            selectedhelmet = helmet10;
        }


        // Material slot order matters: slot 0 is the helmet shell and slot 1 is the visor.
        Material[] array = new Material[2] { selectedhelmet, selectedvisor };
        // Find looks up an active object by name on every call, so an active object named "helmet"
        // with a Renderer must exist in the scene.
        GameObject.Find("helmet").GetComponent<Renderer>().materials = array;
        // Refreshes the price label after each change, so the label always matches prize1 plus
        // prize2.
        updateprizee();



    }


    /// <summary>
    /// Visor 2 costs 20000 unless "visorpaid2" is 1.
    /// </summary>
    public void isvisor2()
    {
        // The index is set before the PlayerPrefs lookup below, because that lookup builds its key
        // from it.
        visor = 2;

        selectedvisor = visor2;

        if (helmet == 1)
        {
            selectedhelmet = helmet1;
        }

        if (helmet == 2)
        {
            selectedhelmet = helmet2;
        }

        if (helmet == 3)
        {
            selectedhelmet = helmet3;
        }
        if (helmet == 4)
        {
            selectedhelmet = helmet4;
        }
        if (helmet == 5)
        {
            selectedhelmet = helmet5;
        }

        if (helmet == 6)
        {
            selectedhelmet = helmet6;
        }

        if (helmet == 7)
        {
            selectedhelmet = helmet7;
        }

        if (helmet == 8)
        {
            selectedhelmet = helmet8;
        }

        if (helmet == 9)
        {
            selectedhelmet = helmet9;
        }

        if (helmet == 10)
        {
            selectedhelmet = helmet10;
        }
        Material[] array = new Material[2] { selectedhelmet, selectedvisor };
        GameObject.Find("helmet").GetComponent<Renderer>().materials = array;

        // The paid flag is keyed by number, e.g. "visorpaid" + 3 reads "visorpaid3".
        if (PlayerPrefs.GetInt("visorpaid" + visor) == 1)
        {
            // PlayerPrefs.GetInt returns 0 for a key that was never written, so a visor not yet
            // bought takes the else branch.
            prize2 = 0;
        }
        else
        {
            // The preview already shows the unpaid visor. Selecting only previews it, and nothing
            // is charged until savehelmetnow runs.
            prize2 = 20000;
        }



        // This is called after prize2 is set, so the label and the osto4 override both see the new
        // price.
        updateprizee();
    }

    /// <summary>
    /// Visor 3 costs 50000 unless already paid.
    /// </summary>
    public void isvisor3()
    {
        visor = 3;
        selectedvisor = visor3;

        if (helmet == 1)
        {
            selectedhelmet = helmet1;
        }

        if (helmet == 2)
        {
            selectedhelmet = helmet2;
        }

        if (helmet == 3)
        {
            selectedhelmet = helmet3;
        }
        if (helmet == 4)
        {
            selectedhelmet = helmet4;
        }
        if (helmet == 5)
        {
            selectedhelmet = helmet5;
        }

        if (helmet == 6)
        {
            selectedhelmet = helmet6;
        }

        if (helmet == 7)
        {
            selectedhelmet = helmet7;
        }

        if (helmet == 8)
        {
            selectedhelmet = helmet8;
        }

        if (helmet == 9)
        {
            selectedhelmet = helmet9;
        }

        if (helmet == 10)
        {
            selectedhelmet = helmet10;
        }
        Material[] array = new Material[2] { selectedhelmet, selectedvisor };
        GameObject.Find("helmet").GetComponent<Renderer>().materials = array;


        if (PlayerPrefs.GetInt("visorpaid" + visor) == 1)
        {
            prize2 = 0;
        }
        else
        {
            prize2 = 50000;
        }

        updateprizee();
    }

    /// <summary>
    /// Visor 4 costs 100000 unless already paid.
    /// </summary>
    public void isvisor4()
    {
        visor = 4;
        selectedvisor = visor4;

        if (helmet == 1)
        {
            selectedhelmet = helmet1;
        }

        if (helmet == 2)
        {
            selectedhelmet = helmet2;
        }

        if (helmet == 3)
        {
            selectedhelmet = helmet3;
        }
        if (helmet == 4)
        {
            selectedhelmet = helmet4;
        }
        if (helmet == 5)
        {
            selectedhelmet = helmet5;
        }

        if (helmet == 6)
        {
            selectedhelmet = helmet6;
        }

        if (helmet == 7)
        {
            selectedhelmet = helmet7;
        }

        if (helmet == 8)
        {
            selectedhelmet = helmet8;
        }

        if (helmet == 9)
        {
            selectedhelmet = helmet9;
        }

        if (helmet == 10)
        {
            selectedhelmet = helmet10;
        }

        Material[] array = new Material[2] { selectedhelmet, selectedvisor };
        GameObject.Find("helmet").GetComponent<Renderer>().materials = array;

        if (PlayerPrefs.GetInt("visorpaid" + visor) == 1)
        {
            prize2 = 0;
        }
        else
        {
            prize2 = 100000;
        }

        updateprizee();

    }

    /// <summary>
    /// Visor 5 costs 1000000 unless already paid.
    /// </summary>
    public void isvisor5()
    {
        visor = 5;
        selectedvisor = visor5;

        if (helmet == 1)
        {
            selectedhelmet = helmet1;
        }

        if (helmet == 2)
        {
            selectedhelmet = helmet2;
        }

        if (helmet == 3)
        {
            selectedhelmet = helmet3;
        }
        if (helmet == 4)
        {
            selectedhelmet = helmet4;
        }
        if (helmet == 5)
        {
            selectedhelmet = helmet5;
        }

        if (helmet == 6)
        {
            selectedhelmet = helmet6;
        }

        if (helmet == 7)
        {
            selectedhelmet = helmet7;
        }

        if (helmet == 8)
        {
            selectedhelmet = helmet8;
        }

        if (helmet == 9)
        {
            selectedhelmet = helmet9;
        }

        if (helmet == 10)
        {
            selectedhelmet = helmet10;
        }

        Material[] array = new Material[2] { selectedhelmet, selectedvisor };
        GameObject.Find("helmet").GetComponent<Renderer>().materials = array;

        if (PlayerPrefs.GetInt("visorpaid" + visor) == 1)
        {
            prize2 = 0;
        }
        else
        {
            // With this price the total can reach 1100000 (visor 5 plus helmet 6 at 100000), and
            // coins must hold at least that much to buy both at once.
            prize2 = 1000000;
        }

        updateprizee();

    }

    /// <summary>
    /// Helmet 1 is always free, so prize1 is reset to 0 without checking whether it was paid.
    /// </summary>
    public void ishelmet1()
    {
        helmet = 1;
        // This clears a price left by an unpaid helmet previewed before, such as helmet 6 at
        // 100000.
        prize1 = 0;
        selectedhelmet = helmet1;

        // These branches mirror the helmet branches in the visor selectors. A visor index of 0,
        // from a missing saved key, keeps selectedvisor as it was.
        if (visor == 1)
        {
            selectedvisor = visor1;
        }
        if (visor == 2)
        {
            selectedvisor = visor2;
        }
        if (visor == 3)
        {
            selectedvisor = visor3;
        }
        if (visor == 4)
        {
            selectedvisor = visor4;
        }
        if (visor == 5)
        {
            selectedvisor = visor5;
        }

        Material[] array = new Material[2] { selectedhelmet, selectedvisor };
        GameObject.Find("helmet").GetComponent<Renderer>().materials = array;
        updateprizee();
    }
    /// <summary>
    /// Helmet 2 costs 20000 unless "helmetpaid2" is 1. Changing the helmet keeps the current visor
    /// and its prize2.
    /// </summary>
    public void ishelmet2()
    {
        // Setting helmet first makes the paid-flag key below read "helmetpaid2".
        helmet = 2;
        selectedhelmet = helmet2;

        if (visor == 1)
        {
            selectedvisor = visor1;
        }
        if (visor == 2)
        {
            selectedvisor = visor2;
        }
        if (visor == 3)
        {
            selectedvisor = visor3;
        }
        if (visor == 4)
        {
            selectedvisor = visor4;
        }

        if (visor == 5)
        {
            selectedvisor = visor5;
        }

        Material[] array = new Material[2] { selectedhelmet, selectedvisor };
        GameObject.Find("helmet").GetComponent<Renderer>().materials = array;

        // Only the value 1 counts as paid. savehelmetnow writes 1 when a purchase succeeds.
        if (PlayerPrefs.GetInt("helmetpaid" + helmet) == 1)
        {
            prize1 = 0;
        }
        else
        {
            // Example: helmet 2 unpaid with visor 3 unpaid gives prize1 20000 and prize2 50000, so
            // updateprizee shows "Buy" and "70000".
            prize1 = 20000;
        }
        
        updateprizee();
    }
    /// <summary>
    /// Helmet 3 costs 50000 unless already paid.
    /// </summary>
    public void ishelmet3()
    {
        helmet = 3;
        selectedhelmet = helmet3;

        if (visor == 1)
        {
            selectedvisor = visor1;
        }
        if (visor == 2)
        {
            selectedvisor = visor2;
        }
        if (visor == 3)
        {
            selectedvisor = visor3;
        }
        if (visor == 4)
        {
            selectedvisor = visor4;
        }
        if (visor == 5)
        {
            selectedvisor = visor5;
        }
        Material[] array = new Material[2] { selectedhelmet, selectedvisor };
        GameObject.Find("helmet").GetComponent<Renderer>().materials = array;

        if (PlayerPrefs.GetInt("helmetpaid" + helmet) == 1)
        {
            prize1 = 0;
        }
        else
        {
            prize1 = 50000;
        }

        updateprizee();
    }
    /// <summary>
    /// Helmet 4 costs 50000 unless already paid.
    /// </summary>
    public void ishelmet4()
    {
        helmet = 4;
        selectedhelmet = helmet4;

        if (visor == 1)
        {
            selectedvisor = visor1;
        }
        if (visor == 2)
        {
            selectedvisor = visor2;
        }
        if (visor == 3)
        {
            selectedvisor = visor3;
        }
        if (visor == 4)
        {
            selectedvisor = visor4;
        }
        if (visor == 5)
        {
            selectedvisor = visor5;
        }
        Material[] array = new Material[2] { selectedhelmet, selectedvisor };
        GameObject.Find("helmet").GetComponent<Renderer>().materials = array;

        if (PlayerPrefs.GetInt("helmetpaid" + helmet) == 1)
        {
            prize1 = 0;
        }
        else
        {
            prize1 = 50000;
        }

        updateprizee();
    }
    /// <summary>
    /// Helmet 5 costs 20000 unless already paid.
    /// </summary>
    public void ishelmet5()
    {
        helmet = 5;
        selectedhelmet = helmet5;

        if (visor == 1)
        {
            selectedvisor = visor1;
        }
        if (visor == 2)
        {
            selectedvisor = visor2;
        }
        if (visor == 3)
        {
            selectedvisor = visor3;
        }
        if (visor == 4)
        {
            selectedvisor = visor4;
        }
        if (visor == 5)
        {
            selectedvisor = visor5;
        }
        Material[] array = new Material[2] { selectedhelmet, selectedvisor };
        GameObject.Find("helmet").GetComponent<Renderer>().materials = array;

        if (PlayerPrefs.GetInt("helmetpaid" + helmet) == 1)
        {
            prize1 = 0;
        }
        else
        {
            prize1 = 20000;
        }


        updateprizee();
    }
    /// <summary>
    /// Helmet 6 costs 100000 unless already paid.
    /// </summary>
    public void ishelmet6()
    {
        helmet = 6;
        selectedhelmet = helmet6;

        if (visor == 1)
        {
            selectedvisor = visor1;
        }
        if (visor == 2)
        {
            selectedvisor = visor2;
        }
        if (visor == 3)
        {
            selectedvisor = visor3;
        }
        if (visor == 4)
        {
            selectedvisor = visor4;
        }
        if (visor == 5)
        {
            selectedvisor = visor5;
        }
        Material[] array = new Material[2] { selectedhelmet, selectedvisor };
        GameObject.Find("helmet").GetComponent<Renderer>().materials = array;

        if (PlayerPrefs.GetInt("helmetpaid" + helmet) == 1)
        {
            prize1 = 0;
        }
        else
        {
            // Across the selectors, helmets 2, 5, 7 and 8 cost 20000, helmets 3, 4, 9 and 10 cost
            // 50000, and helmet 6 costs 100000.
            prize1 = 100000;
        }

        updateprizee();
    }
    /// <summary>
    /// Helmet 7 costs 20000 unless already paid.
    /// </summary>
    public void ishelmet7()
    {
        helmet = 7;
        selectedhelmet = helmet7;

        if (visor == 1)
        {
            selectedvisor = visor1;
        }
        if (visor == 2)
        {
            selectedvisor = visor2;
        }
        if (visor == 3)
        {
            selectedvisor = visor3;
        }
        if (visor == 4)
        {
            selectedvisor = visor4;
        }
        if (visor == 5)
        {
            selectedvisor = visor5;
        }
        Material[] array = new Material[2] { selectedhelmet, selectedvisor };
        GameObject.Find("helmet").GetComponent<Renderer>().materials = array;

        if (PlayerPrefs.GetInt("helmetpaid" + helmet) == 1)
        {
            prize1 = 0;
        }
        else
        {
            prize1 = 20000;
        }

        updateprizee();
    }
    /// <summary>
    /// Helmet 8 costs 20000 unless already paid.
    /// </summary>
    public void ishelmet8()
    {
        helmet = 8;
        selectedhelmet = helmet8;

        if (visor == 1)
        {
            selectedvisor = visor1;
        }
        if (visor == 2)
        {
            selectedvisor = visor2;
        }
        if (visor == 3)
        {
            selectedvisor = visor3;
        }
        if (visor == 4)
        {
            selectedvisor = visor4;
        }
        if (visor == 5)
        {
            selectedvisor = visor5;
        }
        Material[] array = new Material[2] { selectedhelmet, selectedvisor };
        GameObject.Find("helmet").GetComponent<Renderer>().materials = array;


        if (PlayerPrefs.GetInt("helmetpaid" + helmet) == 1)
        {
            prize1 = 0;
        }
        else
        {
            prize1 = 20000;
        }

        updateprizee();
    }

    /// <summary>
    /// Helmet 9 costs 50000 unless already paid.
    /// </summary>
    public void ishelmet9()
    {
        helmet = 9;
        selectedhelmet = helmet9;

        if (visor == 1)
        {
            selectedvisor = visor1;
        }
        if (visor == 2)
        {
            selectedvisor = visor2;
        }
        if (visor == 3)
        {
            selectedvisor = visor3;
        }
        if (visor == 4)
        {
            selectedvisor = visor4;
        }
        if (visor == 5)
        {
            selectedvisor = visor5;
        }
        Material[] array = new Material[2] { selectedhelmet, selectedvisor };
        GameObject.Find("helmet").GetComponent<Renderer>().materials = array;

        if (PlayerPrefs.GetInt("helmetpaid" + helmet) == 1)
        {
            prize1 = 0;
        }
        else
        {
            prize1 = 50000;
        }

        updateprizee();
    }

    /// <summary>
    /// Helmet 10 costs 50000 unless already paid.
    /// </summary>
    public void ishelmet10()
    {
        helmet = 10;
        selectedhelmet = helmet10;

        if (visor == 1)
        {
            selectedvisor = visor1;
        }
        if (visor == 2)
        {
            selectedvisor = visor2;
        }
        if (visor == 3)
        {
            selectedvisor = visor3;
        }
        if (visor == 4)
        {
            selectedvisor = visor4;
        }
        if (visor == 5)
        {
            selectedvisor = visor5;
        }
        Material[] array = new Material[2] { selectedhelmet, selectedvisor };
        GameObject.Find("helmet").GetComponent<Renderer>().materials = array;

        if (PlayerPrefs.GetInt("helmetpaid" + helmet) == 1)
        {
            prize1 = 0;
        }
        else
        {
            prize1 = 50000;
        }

        // As in every selector, this call comes last so updateprizee sees both final prices.
        updateprizee();
    }

    /// <summary>
    /// Child 0 shows the action word and child 1 shows the price. When the "osto4" purchase flag is
    /// 1, every combination is free and both prices are zeroed, so savehelmetnow charges nothing.
    /// </summary>
    public void updateprizee()
    {

        
        // This is checked first so the unlock flag wins over any price a selector has just set,
        // because the selectors call this method after writing their price.
        if (PlayerPrefs.GetInt("osto4") == 1)
        {
            gameObject.transform.GetChild(0).GetComponent<Text>().text = "save";
            gameObject.transform.GetChild(1).GetComponent<Text>().text = "";
            // Because the fields themselves are cleared, each later selector call must reach this
            // method again to reapply the override after it sets a new price.
            prize1 = 0;
            prize2 = 0;
        }
        else if (prize1 + prize2 > 0)
        {

            gameObject.transform.GetChild(0).GetComponent<Text>().text = "Buy";
            // Shows the raw sum with no digit grouping, such as "1100000", unlike the coin label
            // built in savehelmetnow.
            gameObject.transform.GetChild(1).GetComponent<Text>().text = (prize1 + prize2).ToString();

        }
        else
        {
            // Reached when both prices are 0 because the items are owned or free, for example
            // helmet 1 with visor 1.
            gameObject.transform.GetChild(0).GetComponent<Text>().text = "save";
            gameObject.transform.GetChild(1).GetComponent<Text>().text = "";

        }

    }

    /// <summary>
    /// Restores the saved choice. Missing keys read as 0, which matches no branch, so the materials
    /// chosen before are kept.
    /// </summary>
    public void loadhelmet()
    {

        // A missing key reads as 0. This method neither sets prize1 or prize2 nor calls
        // updateprizee, so the price label keeps whatever it showed before.
        helmet = PlayerPrefs.GetInt("helmet");
        visor = PlayerPrefs.GetInt("visor");

        // Here the visor is resolved before the helmet, the reverse of the selectors. The order
        // has no effect because the two groups of branches write different fields.
        if (visor == 1)
        {
            selectedvisor = visor1;
        }

        if (visor == 2)
        {
            selectedvisor = visor2;
        }

        if (visor == 3)
        {
            selectedvisor = visor3;
        }
        if (visor == 4)
        {
            selectedvisor = visor4;
        }
        if (visor == 5)
        {
            selectedvisor = visor5;
        }

        if (helmet == 1)
        {
            selectedhelmet = helmet1;
        }

        if (helmet == 2)
        {
            selectedhelmet = helmet2;
        }

        if (helmet == 3)
        {
            selectedhelmet = helmet3;
        }

        if (helmet == 4)
        {
            selectedhelmet = helmet4;
        }

        if (helmet == 5)
        {
            selectedhelmet = helmet5;
        }

        if (helmet == 6)
        {
            selectedhelmet = helmet6;
        }

        if (helmet == 7)
        {
            selectedhelmet = helmet7;
        }

        if (helmet == 8)
        {
            selectedhelmet = helmet8;
        }

        if (helmet == 9)
        {
            selectedhelmet = helmet9;
        }

        if (helmet == 10)
        {
            selectedhelmet = helmet10;
        }

        Material[] array = new Material[2] { selectedhelmet, selectedvisor };
        // This is applied even when both indexes are 0, which re-shows the previously selected
        // materials.
        GameObject.Find("helmet").GetComponent<Renderer>().materials = array;

    }

    /// <summary>
    /// The whole combined price is charged at once. Both items are then marked paid, so reselecting
    /// them later costs nothing.
    /// </summary>
    public void savehelmetnow()
    {

        // Reading the stored balance each time means the check uses the saved value, not whatever
        // the field held before.
        coins = PlayerPrefs.GetInt("coins");
        // Equality is allowed, so spending down to exactly 0 coins succeeds.
        if (coins >= prize1 + prize2)
        {
            // Example: 120000 coins buying helmet 3 (50000) and visor 2 (20000) leaves 50000.
            coins = coins - prize1 - prize2;
            PlayerPrefs.SetInt("coins", coins);
            // The choice is saved in the same step as the payment, so loadhelmet later restores
            // exactly this combination.
            PlayerPrefs.SetInt("helmet", helmet);
            PlayerPrefs.SetInt("visor", visor);
            // The paid flags are written even for the free visor 1 and helmet 1. This is harmless,
            // because those two are never priced.
            PlayerPrefs.SetInt("visorpaid" + visor, 1);
            // The helmet flag key follows the same pattern, so helmet 6 writes "helmetpaid6".
            PlayerPrefs.SetInt("helmetpaid" + helmet, 1);
            // This runs only when the coin check passes, including a save that costs nothing.
            GameObject.Find("sound1").GetComponent<sound1>().soitaosto();
            // Groups digits with spaces. Example: 1234567 becomes "1234 567" after Insert(4), then
            // "1 234 567" after Insert(1). The inserts run from the right so the earlier index
            // stays valid.
            if (coins > 9999999 && coins <= 99999999)
            {
                // Eight digits: 12345678 becomes "12345 678" and then "12 345 678".
                GameObject.Find("coins").GetComponent<Text>().text = (coins.ToString("#").Insert(5, " ")).Insert(2, " ");
            }
            else if (coins > 999999 && coins <= 9999999)
            {
                GameObject.Find("coins").GetComponent<Text>().text = (coins.ToString("#").Insert(4, " ")).Insert(1, " ");
            }
            else if (coins > 99999 && coins <= 999999)
            {
                // Six digits: 123456 becomes "123 456".
                GameObject.Find("coins").GetComponent<Text>().text = coins.ToString("#").Insert(3, " ");
            }
            else if (coins > 9999 && coins <= 99999)
            {
                // Five digits: 12345 becomes "12 345".
                GameObject.Find("coins").GetComponent<Text>().text = (coins.ToString("#").Insert(2, " "));

            }
            else if (coins > 999 && coins <= 9999)
            {

                // Four digits: 1234 becomes "1 234". Plain ToString is used here instead of the
                // "#" format.
                GameObject.Find("coins").GetComponent<Text>().text = (coins.ToString().Insert(1, " "));

            }
            else
            {
                // This covers values below 1000, where 0 shows as "0", and values above 99999999,
                // which are shown without grouping.
                GameObject.Find("coins").GetComponent<Text>().text = (coins.ToString());

            }


            // Clears the labels and prices so a second press saves without charging again.
            gameObject.transform.GetChild(0).GetComponent<Text>().text = "";
            // Unlike updateprizee, which shows "save" when nothing is owed, both labels stay empty
            // until another selector runs.
            gameObject.transform.GetChild(1).GetComponent<Text>().text = "";
            // With both prices at 0, the next savehelmetnow passes the coin check for any balance
            // of 0 or more and charges nothing.
            prize1 = 0;
            prize2 = 0;
        }
        
        else
        {
            // Without enough coins, nothing is saved and the shop menu is brought on screen.
            GameObject.Find("shopmenu").GetComponent<Transform>().localPosition = new Vector3(0, 0, 0);

        }

    }
}
