/*
 * Fills and runs one row of the store list. Machine_Price picks a detail setter from the store tab
 * that is selected on the StoreHandler. That setter writes name, price, lock state, artwork and
 * card or booster counts into the row's UI and into fields such as Price, Item_ID, UpgradeLevel,
 * BoosterName, AddCards and CapCoin_Conversion. The buttons then act on those fields: Buy1_Btn
 * opens a confirmation, a top-up prompt or a real-money purchase, Buy_Btn spends and saves through
 * GameData, and Card_Convert_Btn trades saved cards for boosters or premium items. A setter must
 * therefore have run for the current item before any button is pressed.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

/// <summary>
/// Attached to each row under a store list content object. ChangePriceColor walks this row's
/// siblings and calls GetComponent&lt;MachinePurchased&gt; on each, so every child of that parent
/// needs this component.
/// </summary>
public class MachinePurchased : MonoBehaviour
{

    /// <summary>
    /// UI references are wired in the Inspector. Machine_Name and PriceText must carry a Text
    /// component and Machine_Image an Image, because the setters call GetComponent on them and use
    /// the result directly without a null check.
    /// </summary>
    public GameObject Machine_Name;
    public GameObject Machine_Image;
    public GameObject PriceText;
    /// <summary>
    /// Its sprite also selects the currency. Buy1_Btn and ChangeBoosterPriceColor compare the
    /// sprite's asset name with "Coin" and "Gem", so Sprite_Coin and Sprite_Gems must keep exactly
    /// those asset names or purchases fall through to the top-up prompt.
    /// </summary>
    public Image Currency_Image;
    public Sprite Sprite_Coin;
    public Sprite Sprite_Gems;
    /// <summary>
    /// Placed on the buy button's first child when a utensil reaches upgrade tier 2 or a food
    /// reaches tier 3, marking the row as fully upgraded.
    /// </summary>
    public Sprite Sprite_FullUpgrade;
    /// <summary>
    /// Locked is shown and Shadow hidden in Awake and again in every OnEnable. Only
    /// SetMachine_Details hides Locked again, and only for the utensil offered in the new-utensil
    /// flow.
    /// </summary>
    public GameObject Locked;
    public GameObject Shadow;
    public GameObject Buy_button;
    /// <summary>
    /// Lock is the overlay each setter switches together with islocked. Lock_Text holds the unlock
    /// hint the setters write for each item.
    /// </summary>
    public GameObject Lock;
    public Text Lock_Text;
    public GameObject LockImage;
    [HideInInspector]
    public int Price;
    /// <summary>
    /// Found by scene object name in Awake and used without null checks by every other method.
    /// </summary>
    GameData gamedata;
    MainMenu mainmenu;
    UnlockItems unlockItems;
    [HideInInspector]
    public int MachineID;
    /// <summary>
    /// True while the row's item cannot be bought. OnEnable resets it to true and each setter
    /// recomputes it. SetMachine_Details leaves it unchanged for an unowned utensil outside the
    /// new-utensil flow.
    /// </summary>
    public bool islocked;
    //For Cards//
    public GameObject totalCard_Text;
    public GameObject AddCards_Text;
    public GameObject SubPrompt;
    public GameObject BoosterIcon;
    public GameObject CardImage;
    public GameObject CardIcon;
    public GameObject TotalBooster_Text;
    public GameObject Glow;
    [HideInInspector]
    public int TotalCards;
    [HideInInspector]
    public int AddCards;
    /// <summary>
    /// Display name that also picks the booster branch in Buy_Btn, Card_Convert_Btn and
    /// BoosterAdded. The literals compared there must match the four assigned in SetBooster_Details
    /// exactly, or the press does nothing.
    /// </summary>
    string BoosterName;
    /// <summary>
    /// Saved upgrade tier of the shown utensil or food. It selects the price case and the artwork
    /// folder, and Buy_Btn raises it by one per upgrade. SetMachine_Details loads it only for owned
    /// utensils, so for any other utensil it keeps whatever value the field already held.
    /// </summary>
    int UpgradeLevel;
    /// <summary>
    /// Key of the item currently shown. Buy_Btn, Card_Convert_Btn and the animation callbacks use
    /// it as the GameData key after the setter has returned, so it must match the row's visible
    /// item.
    /// </summary>
    public int Item_ID;
    /// <summary>
    /// Faces for the buy button of coin and cap packages: gray when the package's PlayerPrefs key
    /// exists, red when it does not.
    /// </summary>
    public Sprite Gray_Btn;
    public Sprite Red_Btn;
    /// <summary>
    /// Supplies the per-food base prices that SetFood_Details multiplies. Buy_Btn calls its
    /// ItemCostUpdate after each utensil or food upgrade so that those prices are recomputed.
    /// </summary>
    Items_Price itemprice;
    [HideInInspector]
    public bool isPurchased;
    /// <summary>
    /// Coins that Buy_Btn credits in the coin tab. Only SetCoin_Details IDs 1 to 6 assign it, with
    /// values from 1000 to 120000. Cap packages leave it unchanged.
    /// </summary>
    int CapCoin_Conversion;
    void Awake()
    {
        // These lookups require objects named Canvas and GameData, with GameData holding a child
        // named ItemPrice, to exist when the row awakes. If Find returns null, the chained
        // GetComponent call throws a NullReferenceException.
        mainmenu = GameObject.Find("Canvas").GetComponent<MainMenu>();
        unlockItems = GameObject.Find("Canvas").GetComponent<UnlockItems>();
        gamedata = GameObject.Find("GameData").GetComponent<GameData>();
        itemprice = GameObject.Find("GameData").transform.FindChild("ItemPrice").GetComponent<Items_Price>();
        // Rows start locked and unshadowed until a setter decides otherwise.
        Locked.SetActive(true);
        Shadow.SetActive(false);
        islocked = true;
    }
    /// <summary>
    /// Runs each time the row is re-enabled, so a row shown again starts locked and at 0.8 scale
    /// until a setter repaints it.
    /// </summary>
    void OnEnable()
    {
        Locked.SetActive(true);
        Shadow.SetActive(false);
        islocked = true;
        this.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
    }
    /// <summary>
    /// Entry point for filling the row. ID is the item to show. The second argument, id, matters
    /// only in the utensil tab, where a match with ID marks the utensil offered in the new-utensil
    /// flow. The currency sprite is assigned before the setter, because SetBooster_Details and
    /// SetPrimium_Details may replace it and SetBooster_Details reads its name.
    /// </summary>
    public void Machine_Price(int ID, int id)
    {
        // The tab comes from the StoreHandler on MachineStore_Prompt. A value that matches none of
        // the six cases leaves the row as it was.
        switch (mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().store)
        {
            case StoreHandler.Store.Store_Utensil:
                Currency_Image.sprite = Sprite_Coin;
                SetMachine_Details(ID, id);
                break;
            case StoreHandler.Store.Store_Food:
                Currency_Image.sprite = Sprite_Coin;
                SetFood_Details(ID);
                break;
            case StoreHandler.Store.Store_Coins:
                Currency_Image.sprite = Sprite_Gems;
                // The gem icon gets its native size at scale 1 here, although SetCoin_Details then
                // clears and hides the image.
                Currency_Image.SetNativeSize();
                Currency_Image.transform.localScale = Vector3.one;
                SetCoin_Details(ID);
                break;
            case StoreHandler.Store.Store_Cards:
                Currency_Image.sprite = Sprite_Coin;
                SetFoodCards_Details(ID);
                break;
            case StoreHandler.Store.Store_Boosters:
                Currency_Image.sprite = Sprite_Coin;
                SetBooster_Details(ID);
                break;
            case StoreHandler.Store.Store_Primium:
                Currency_Image.sprite = Sprite_Coin;
                SetPrimium_Details(ID);
                break;
        }
    }
    /// <summary>
    /// Decides ownership from GameData: a utensil counts as owned when LoadLevelUtensil for its ID
    /// returns that same ID. Owned utensils show the price of their next upgrade, while unowned
    /// ones show a first-purchase price and an unlock hint.
    /// </summary>
    void SetMachine_Details(int ID, int id)
    {
        // isUtensilPurchased marks the flow in which one new utensil is offered. In that flow only
        // the utensil whose ID equals id is unlocked and priced for a first purchase, and other
        // unowned utensils are locked.
        if (mainmenu.isUtensilPurchased)
        {
            if (ID == id)
            {
                // Hiding Locked and clearing isPurchased sends the next Buy_Btn into the
                // first-purchase branch, which saves ownership instead of an upgrade.
                Locked.SetActive(false);
                isPurchased = false;
                islocked = false;
                Lock.SetActive(false);
            }
            else if (gamedata.LoadLevelUtensil(ID.ToString()) == ID)
            {
                islocked = false;
                isPurchased = true;
                Lock.SetActive(false);
                // The tier is needed before the price switch below, which picks the upgrade price
                // from it.
                UpgradeLevel = gamedata.LoadUtensil_Upgrade(ID.ToString());
            }
            else
            {
                isPurchased = false;
                islocked = true;
                Lock.SetActive(true);
            }
        }
        else
        {
            // Outside the new-utensil flow, an unowned utensil only gets the Lock overlay.
            // islocked and isPurchased keep the values they had before this call.
            if (gamedata.LoadLevelUtensil(ID.ToString()) == ID)
            {
                islocked = false;
                isPurchased = true;
                Lock.SetActive(false);
                UpgradeLevel = gamedata.LoadUtensil_Upgrade(ID.ToString());
            }
            else
            {
                Lock.SetActive(true);
            }
        }
        // Item_ID is stored before pricing so that Buy_Btn can save the upgrade under this key.
        Item_ID = ID;
        // Each case writes the name and either the next upgrade price or the first-purchase price.
        // A tier outside 0 to 2 matches no inner case and leaves Price unchanged, and an ID with
        // no case changes neither name nor price.
        switch (ID)
        {
            case 101:
                if (isPurchased)
                {
                    // Pan uses fixed tier prices of 800, 3360 and 8400. The other utensils derive
                    // tier 1 and 2 from their tier 0 base.
                    switch (UpgradeLevel)
                    {
                        case 0:
                            Price = 800;
                            break;
                        case 1:
                            Price = 3360;
                            break;
                        case 2:
                            Price = 8400;
                            break;
                    }
                    PriceText.GetComponent<Text>().text = Price.ToString();
                    Machine_Name.GetComponent<Text>().text = "Pan";
                }
                else
                {
                    // An unowned Pan is priced at 0 coins.
                    Price = 0;
                    PriceText.GetComponent<Text>().text = Price.ToString();
                    Machine_Name.GetComponent<Text>().text = "Pan";
                    Lock_Text.text = "Unlock\nat Level 6";
                }
                break;
            case 102:
                if (isPurchased)
                {
                    switch (UpgradeLevel)
                    {
                        case 0:
                            Price = 2160;
                            break;
                        case 1:
                            Price = 2160;
                            // Tier 1 is ceil((base + base / 2) * 2.8), where the halving is
                            // integer division. For base 2160: 2160 + 1080 = 3240, and 3240 times
                            // 2.8 gives 9072.
                            Price = (int)Math.Ceiling((Price + Price / 2) * 2.8);
                            break;
                        case 2:
                            Price = 2160;
                            // Tier 2 takes the tier 1 value V and computes V + (V + V / 2). For
                            // base 2160: 9072 + 9072 + 4536 = 22680.
                            Int32 Value = (int)Math.Ceiling((Price + Price / 2) * 2.8);
                            Price = (Value + (Value + Value / 2));
                            break;
                    }
                    PriceText.GetComponent<Text>().text = Price.ToString();
                    Machine_Name.GetComponent<Text>().text = "Boiler";
                }
                else
                {
                    Price = 400;
                    PriceText.GetComponent<Text>().text = Price.ToString();
                    Machine_Name.GetComponent<Text>().text = "Boiler";
                    Lock_Text.text = "Unlock\nat Level 8";
                }
                break;
            case 103:
                if (isPurchased)
                {
                    switch (UpgradeLevel)
                    {
                        case 0:
                            Price = 1620;
                            break;
                        case 1:
                            Price = 1620;
                            // The same formula with base 1620 gives 1620 + 810 = 2430 and 2430
                            // times 2.8 = 6804 at tier 1, then 6804 + 6804 + 3402 = 17010 at tier
                            // 2.
                            Price = (int)Math.Ceiling((Price + Price / 2) * 2.8);
                            break;
                        case 2:
                            Price = 1620;
                            Int32 Value = (int)Math.Ceiling((Price + Price / 2) * 2.8);
                            Price = (Value + (Value + Value / 2));
                            break;
                    }
                    PriceText.GetComponent<Text>().text = Price.ToString();
                    Machine_Name.GetComponent<Text>().text = "Chopping Board";
                }
                else
                {
                    // Some unowned utensils switch Buy_button on here, while the others keep
                    // whatever active state the button already had.
                    Buy_button.SetActive(true);
                    Price = 300;
                    PriceText.GetComponent<Text>().text = Price.ToString();
                    Machine_Name.GetComponent<Text>().text = "Chopping Board";
                    Lock_Text.text = "Unlock\nat Level 4";
                }
                break;
            case 104:
                if (isPurchased)
                {
                    switch (UpgradeLevel)
                    {
                        case 0:
                            Price = 1350;
                            break;
                        case 1:
                            Price = 1350;
                            Price = (int)Math.Ceiling((Price + Price / 2) * 2.8);
                            break;
                        case 2:
                            Price = 1350;
                            Int32 Value = (int)Math.Ceiling((Price + Price / 2) * 2.8);
                            Price = (Value + (Value + Value / 2));
                            break;
                    }
                    PriceText.GetComponent<Text>().text = Price.ToString();
                    Machine_Name.GetComponent<Text>().text = "Oven";
                }
                else
                {
                    Buy_button.SetActive(true);
                    Price = 250;
                    PriceText.GetComponent<Text>().text = Price.ToString();
                    Machine_Name.GetComponent<Text>().text = "Oven";
                    Lock_Text.text = "Unlock\nat Level 2";
                }
                break;
            case 105:
                if (isPurchased)
                {
                    switch (UpgradeLevel)
                    {
                        case 0:
                            Price = 3240;
                            break;
                        case 1:
                            Price = 3240;
                            Price = (int)Math.Ceiling((Price + Price / 2) * 2.8);
                            break;
                        case 2:
                            Price = 3240;
                            Int32 Value = (int)Math.Ceiling((Price + Price / 2) * 2.8);
                            Price = (Value + (Value + Value / 2));
                            break;
                    }
                    PriceText.GetComponent<Text>().text = Price.ToString();
                    Machine_Name.GetComponent<Text>().text = "Grinder";
                }
                else
                {
                    Price = 600;
                    PriceText.GetComponent<Text>().text = Price.ToString();
                    Machine_Name.GetComponent<Text>().text = "Grinder";
                    Lock_Text.text = "Unlock\nat Level 12";
                }
                break;
            case 107:
                if (isPurchased)
                {
                    switch (UpgradeLevel)
                    {
                        case 0:
                            Price = 4860;
                            break;
                        case 1:
                            Price = 4860;
                            Price = (int)Math.Ceiling((Price + Price / 2) * 2.8);
                            break;
                        case 2:
                            Price = 4860;
                            Int32 Value = (int)Math.Ceiling((Price + Price / 2) * 2.8);
                            Price = (Value + (Value + Value / 2));
                            break;
                    }
                    PriceText.GetComponent<Text>().text = Price.ToString();
                    Machine_Name.GetComponent<Text>().text = "Board";
                }
                else
                {
                    Buy_button.SetActive(true);
                    Price = 900;
                    PriceText.GetComponent<Text>().text = Price.ToString();
                    Machine_Name.GetComponent<Text>().text = "Board";
                    Lock_Text.text = "Unlock\nat Level 16";
                }
                break;
            case 106:
                if (isPurchased)
                {
                    switch (UpgradeLevel)
                    {
                        case 0:
                            Price = 4050;
                            break;
                        case 1:
                            Price = 4050;
                            Price = (int)Math.Ceiling((Price + Price / 2) * 2.8);
                            break;
                        case 2:
                            Price = 4050;
                            Int32 Value = (int)Math.Ceiling((Price + Price / 2) * 2.8);
                            Price = (Value + (Value + Value / 2));
                            break;
                    }
                    PriceText.GetComponent<Text>().text = Price.ToString();
                    Machine_Name.GetComponent<Text>().text = "Bowl";
                }
                else
                {
                    Buy_button.SetActive(true);
                    Price = 750;
                    PriceText.GetComponent<Text>().text = Price.ToString();
                    Machine_Name.GetComponent<Text>().text = "Bowl";
                    Lock_Text.text = "Unlock\nat Level 18";
                }
                break;
            case 110:
                if (isPurchased)
                {
                    switch (UpgradeLevel)
                    {
                        case 0:
                            Price = 8100;
                            break;
                        case 1:
                            Price = 8100;
                            Price = (int)Math.Ceiling((Price + Price / 2) * 2.8);
                            break;
                        case 2:
                            Price = 8100;
                            Int32 Value = (int)Math.Ceiling((Price + Price / 2) * 2.8);
                            Price = (Value + (Value + Value / 2));
                            break;
                    }
                    PriceText.GetComponent<Text>().text = Price.ToString();
                    Machine_Name.GetComponent<Text>().text = "Toaster";
                }
                else
                {
                    Buy_button.SetActive(true);
                    Price = 1500;
                    PriceText.GetComponent<Text>().text = Price.ToString();
                    Machine_Name.GetComponent<Text>().text = "Toaster";
                    Lock_Text.text = "Unlock\nat Level 34";
                }
                break;
            case 108:
                if (isPurchased)
                {
                    gamedata.SaveUtensil_Upgrade(ID.ToString(), 3);
                    UpgradeLevel = gamedata.LoadUtensil_Upgrade(ID.ToString());
                    switch (UpgradeLevel)
                    {
                        case 0:
                            Price = 5400;
                            break;
                        case 1:
                            Price = 5400;
                            Price = (int)Math.Ceiling((Price + Price / 2) * 2.8);
                            break;
                        case 2:
                            Price = 5400;
                            Int32 Value = (int)Math.Ceiling((Price + Price / 2) * 2.8);
                            Price = (Value + (Value + Value / 2));
                            break;
                    }
                    PriceText.GetComponent<Text>().text = Price.ToString();
                    Machine_Name.GetComponent<Text>().text = "Storage";
                }
                else
                {
                    Price = 1000;
                    PriceText.GetComponent<Text>().text = Price.ToString();
                    Machine_Name.GetComponent<Text>().text = "Storage";
                    Lock_Text.text = "Unlock\nat Level 26";
                }
                break;
            case 109:
                if (isPurchased)
                {
                    switch (UpgradeLevel)
                    {
                        case 0:
                            Price = 6480;
                            break;
                        case 1:
                            Price = 6480;
                            Price = (int)Math.Ceiling((Price + Price / 2) * 2.8);
                            break;
                        case 2:
                            Price = 6480;
                            Int32 Value = (int)Math.Ceiling((Price + Price / 2) * 2.8);
                            Price = (Value + (Value + Value / 2));
                            break;
                    }
                    PriceText.GetComponent<Text>().text = Price.ToString();
                    Machine_Name.GetComponent<Text>().text = "Waffle";
                }
                else
                {
                    Price = 1200;
                    PriceText.GetComponent<Text>().text = Price.ToString();
                    Machine_Name.GetComponent<Text>().text = "Waffle";
                    Lock_Text.text = "Unlock\nat Level 28";
                }
                break;
            case 111:
                if (isPurchased)
                {
                    switch (UpgradeLevel)
                    {
                        case 0:
                            Price = 10800;
                            break;
                        case 1:
                            Price = 10800;
                            Price = (int)Math.Ceiling((Price + Price / 2) * 2.8);
                            break;
                        case 2:
                            Price = 10800;
                            Int32 Value = (int)Math.Ceiling((Price + Price / 2) * 2.8);
                            Price = (Value + (Value + Value / 2));
                            break;
                    }
                    PriceText.GetComponent<Text>().text = Price.ToString();
                    Machine_Name.GetComponent<Text>().text = "Sauce Pan";
                }
                else
                {
                    Price = 2000;
                    PriceText.GetComponent<Text>().text = Price.ToString();
                    Machine_Name.GetComponent<Text>().text = "Sauce Pan";
                    Lock_Text.text = "Unlock\nat Level 82";
                }
                break;
        }
        // The price turns white when the saved coin total covers it and cyan when it does not. For
        // an unowned utensil the comparison uses the first-purchase price.
        if (gamedata.LoadTotalCoin() >= Price)
        {
            PriceText.GetComponent<Text>().color = Color.white;
        }
        else
        {
            PriceText.GetComponent<Text>().color = Color.cyan;
        }

        // The artwork folder follows the tier: tier 0 loads from Food objects, tier 1 from
        // UtensileUpgrade_2, and tier 2 or above from UtensileUpgrade_3. Each sprite is named by
        // the numeric ID.
        if (UpgradeLevel == 0)
        {
            Machine_Image.GetComponent<Image>().sprite = Resources.Load<Sprite>("Food objects/" + ID);
        }
        else if (UpgradeLevel == 1)
        {
            Machine_Image.GetComponent<Image>().sprite = Resources.Load<Sprite>("UtensileUpgrade_2/" + ID);
        }
        else if (UpgradeLevel >= 2)
        {
            Machine_Image.GetComponent<Image>().sprite = Resources.Load<Sprite>("UtensileUpgrade_3/" + ID);
        }
        // The image first takes its native size, then its rect shrinks to 1/2.5 of that, and then
        // its transform scales to 0.65. A 500 by 250 sprite becomes 200 by 100 before the 0.65
        // scale.
        Machine_Image.GetComponent<Image>().SetNativeSize();
        Machine_Image.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(Machine_Image.GetComponent<Image>().rectTransform.rect.width / 2.5f, Machine_Image.GetComponent<Image>().rectTransform.rect.height / 2.5f);
        Machine_Image.transform.localScale = new Vector3(0.65f, 0.65f, 0.65f);
        // From tier 2 on, the utensil counts as fully upgraded. Disabling the Button component
        // stops presses, the face becomes Sprite_FullUpgrade, and both the price and the currency
        // icon are hidden.
        if (UpgradeLevel >= 2)
        {
            Buy_button.GetComponent<Button>().enabled = false;
            Buy_button.transform.GetChild(0).GetComponent<Image>().sprite = Sprite_FullUpgrade;
            PriceText.SetActive(false);
            Currency_Image.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Fills a real-money package row: coin packages use IDs 1 to 6 and cap packages use IDs 7 to
    /// 12. The label comes from CapCoin_Conversion or from a fixed caps text, the price text from
    /// StoreManagerScript.GooglePrice, and the button face from whether the package's PlayerPrefs
    /// key exists.
    /// </summary>
    void SetCoin_Details(int ID)
    {
        // Package rows are never locked.
        islocked = false;
        Lock.SetActive(false);
        switch (ID)
        {
            case 1:
                float Asset_Money = 0.99f;
                CapCoin_Conversion = 1000;
                Machine_Name.GetComponent<Text>().text = CapCoin_Conversion + " Coins";
                // Coin packages read GooglePrice indices 6 to 11 in ID order and cap packages read
                // indices 0 to 5, so the array must hold at least twelve entries before this runs.
                PriceText.GetComponent<Text>().text = StoreManagerScript.GooglePrice[6];
                // StoreBank checks the same key for Package_1. While the key exists, the button
                // here is gray and StoreBank starts no purchase.
                if (PlayerPrefs.HasKey("60K"))
                {
                    Buy_button.transform.GetChild(0).GetComponent<Image>().sprite = Gray_Btn;
                }
                else
                {
                    Buy_button.transform.GetChild(0).GetComponent<Image>().sprite = Red_Btn;
                }
                break;
            case 2:
                Asset_Money = 4.49f;
                CapCoin_Conversion = 6000;
                Machine_Name.GetComponent<Text>().text = CapCoin_Conversion + " Coins";
                PriceText.GetComponent<Text>().text = StoreManagerScript.GooglePrice[7];
                if (PlayerPrefs.HasKey("70K"))
                {
                    Buy_button.transform.GetChild(0).GetComponent<Image>().sprite = Gray_Btn;
                }
                else
                {
                    Buy_button.transform.GetChild(0).GetComponent<Image>().sprite = Red_Btn;
                }
                break;
            case 3:
                Asset_Money = 8.99f;
                CapCoin_Conversion = 15000;
                Machine_Name.GetComponent<Text>().text = CapCoin_Conversion + " Coins";
                PriceText.GetComponent<Text>().text = StoreManagerScript.GooglePrice[8];
                if (PlayerPrefs.HasKey("80K"))
                {
                    Buy_button.transform.GetChild(0).GetComponent<Image>().sprite = Gray_Btn;
                }
                else
                {
                    Buy_button.transform.GetChild(0).GetComponent<Image>().sprite = Red_Btn;
                }
                break;
            case 4:
                Asset_Money = 17.99f;
                CapCoin_Conversion = 35000;
                Machine_Name.GetComponent<Text>().text = CapCoin_Conversion + " Coins";
                PriceText.GetComponent<Text>().text = StoreManagerScript.GooglePrice[9];
                if (PlayerPrefs.HasKey("90K"))
                {
                    Buy_button.transform.GetChild(0).GetComponent<Image>().sprite = Gray_Btn;
                }
                else
                {
                    Buy_button.transform.GetChild(0).GetComponent<Image>().sprite = Red_Btn;
                }
                break;
            case 5:
                Asset_Money = 22.99f;
                CapCoin_Conversion = 60000;
                Machine_Name.GetComponent<Text>().text = CapCoin_Conversion + " Coins";
                PriceText.GetComponent<Text>().text = StoreManagerScript.GooglePrice[10];
                if (PlayerPrefs.HasKey("100K"))
                {
                    Buy_button.transform.GetChild(0).GetComponent<Image>().sprite = Gray_Btn;
                }
                else
                {
                    Buy_button.transform.GetChild(0).GetComponent<Image>().sprite = Red_Btn;
                }
                break;
            case 6:
                Asset_Money = 26.99f;
                CapCoin_Conversion = 120000;
                Machine_Name.GetComponent<Text>().text = CapCoin_Conversion + " Coins";
                PriceText.GetComponent<Text>().text = StoreManagerScript.GooglePrice[11];
                if (PlayerPrefs.HasKey("110K"))
                {
                    Buy_button.transform.GetChild(0).GetComponent<Image>().sprite = Gray_Btn;
                }
                else
                {
                    Buy_button.transform.GetChild(0).GetComponent<Image>().sprite = Red_Btn;
                }
                break;
            case 7:
                Asset_Money = 0.99f;
                // Cap packages show a fixed label and do not touch CapCoin_Conversion.
                Machine_Name.GetComponent<Text>().text = "30 Caps";
                PriceText.GetComponent<Text>().text = StoreManagerScript.GooglePrice[0];
                PriceText.transform.localPosition = Vector3.zero;
                if (PlayerPrefs.HasKey("1K"))
                {
                    Buy_button.transform.GetChild(0).GetComponent<Image>().sprite = Gray_Btn;
                }
                else
                {
                    Buy_button.transform.GetChild(0).GetComponent<Image>().sprite = Red_Btn;
                }
                break;
            case 8:
                Asset_Money = 1.99f;
                Machine_Name.GetComponent<Text>().text = "400 Caps";
                PriceText.GetComponent<Text>().text = StoreManagerScript.GooglePrice[1];
                if (PlayerPrefs.HasKey("2K"))
                {
                    Buy_button.transform.GetChild(0).GetComponent<Image>().sprite = Gray_Btn;
                }
                else
                {
                    Buy_button.transform.GetChild(0).GetComponent<Image>().sprite = Red_Btn;
                }
                break;
            case 9:
                Asset_Money = 2.99f;
                Machine_Name.GetComponent<Text>().text = "1000 Caps";
                PriceText.GetComponent<Text>().text = StoreManagerScript.GooglePrice[2];
                if (PlayerPrefs.HasKey("5K"))
                {
                    Buy_button.transform.GetChild(0).GetComponent<Image>().sprite = Gray_Btn;
                }
                else
                {
                    Buy_button.transform.GetChild(0).GetComponent<Image>().sprite = Red_Btn;
                }
                break;
            case 10:
                Asset_Money = 3.99f;
                Machine_Name.GetComponent<Text>().text = "2300 Caps";
                PriceText.GetComponent<Text>().text = StoreManagerScript.GooglePrice[3];
                if (PlayerPrefs.HasKey("10K"))
                {
                    Buy_button.transform.GetChild(0).GetComponent<Image>().sprite = Gray_Btn;
                }
                else
                {
                    Buy_button.transform.GetChild(0).GetComponent<Image>().sprite = Red_Btn;
                }
                break;
            case 11:
                Asset_Money = 4.99f;
                Machine_Name.GetComponent<Text>().text = "5000 Caps";
                PriceText.GetComponent<Text>().text = StoreManagerScript.GooglePrice[4];
                if (PlayerPrefs.HasKey("20K"))
                {
                    Buy_button.transform.GetChild(0).GetComponent<Image>().sprite = Gray_Btn;
                }
                else
                {
                    Buy_button.transform.GetChild(0).GetComponent<Image>().sprite = Red_Btn;
                }
                break;
            case 12:
                Asset_Money = 7.99f;
                Machine_Name.GetComponent<Text>().text = "12000 Caps";
                PriceText.GetComponent<Text>().text = StoreManagerScript.GooglePrice[5];
                if (PlayerPrefs.HasKey("50K"))
                {
                    Buy_button.transform.GetChild(0).GetComponent<Image>().sprite = Gray_Btn;
                }
                else
                {
                    Buy_button.transform.GetChild(0).GetComponent<Image>().sprite = Red_Btn;
                }
                break;
        }
        // The price text is centered and the currency icon is cleared and hidden. Buy1_Btn relies
        // on the hidden icon to send the press to StoreBank.
        PriceText.transform.localPosition = Vector3.zero;
        Currency_Image.sprite = null;
        Currency_Image.gameObject.SetActive(false);
    }
    /// <summary>
    /// Fills a food upgrade row. The lock state comes from the UnlockItems list of unlocked food
    /// IDs, the tier from LoadFoodUpgrade_Level, and the price from the food's base price in
    /// Items_Price scaled by tier.
    /// </summary>
    void SetFood_Details(int ID)
    {
        if (unlockItems.Unlock_FoodID.Contains(ID))
        {
            islocked = false;
            Lock.SetActive(false);
        }
        else
        {
            islocked = true;
            Lock.SetActive(true);
        }
        Item_ID = ID;
        // The tier is loaded before the switch because each price case depends on it.
        UpgradeLevel = gamedata.LoadFoodUpgrade_Level(ID.ToString());
        switch (ID)
        {
            case 14:
                switch (UpgradeLevel)
                {
                    case 0:
                        // Tier prices are the base times 300, 400 and 450, so a base of 3 gives
                        // 900, 1200 and 1350. The 4.5 factor turns the product into a double,
                        // which is why Convert.ToInt32 is used; it rounds to the nearest integer.
                        Price = itemprice.Apple_Price * 100 * 3;
                        break;
                    case 1:
                        Price = itemprice.Apple_Price * 100 * 4;
                        break;
                    case 2:
                        Price = Convert.ToInt32(itemprice.Apple_Price * 100 * 4.5);
                        break;
                }
                Machine_Name.GetComponent<Text>().text = "Apple";
                Lock_Text.text = "Unlock\nat Level 30";
                Item_ID = ID;
                break;
            case 4:
                switch (UpgradeLevel)
                {
                    case 0:
                        Price = itemprice.Bacon_Price * 100 * 3;
                        break;
                    case 1:
                        Price = itemprice.Bacon_Price * 100 * 4;
                        break;
                    case 2:
                        Price = Convert.ToInt32(itemprice.Bacon_Price * 100 * 4.5);
                        break;
                }
                Machine_Name.GetComponent<Text>().text = "Bacon";
                Lock_Text.text = "Unlock\nat Level 6";
                Item_ID = ID;
                break;
            case 7:
                switch (UpgradeLevel)
                {
                    case 0:
                        Price = itemprice.Beef_Price * 100 * 3;
                        break;
                    case 1:
                        Price = itemprice.Beef_Price * 100 * 4;
                        break;
                    case 2:
                        Price = Convert.ToInt32(itemprice.Beef_Price * 100 * 4.5);
                        break;
                }
                Machine_Name.GetComponent<Text>().text = "Beef";
                Lock_Text.text = "Unlock\nat Level 16";
                Item_ID = ID;
                break;
            case 15:
                switch (UpgradeLevel)
                {
                    case 0:
                        Price = itemprice.Blueberry_Price * 100 * 3;
                        break;
                    case 1:
                        Price = itemprice.Blueberry_Price * 100 * 4;
                        break;
                    case 2:
                        Price = Convert.ToInt32(itemprice.Blueberry_Price * 100 * 4.5);
                        break;
                }
                Machine_Name.GetComponent<Text>().text = "Blueberry";
                Lock_Text.text = "Unlock\nat Level 30";
                Item_ID = ID;
                break;
            case 16:
                switch (UpgradeLevel)
                {
                    case 0:
                        Price = itemprice.Bnana_Price * 100 * 3;
                        break;
                    case 1:
                        Price = itemprice.Bnana_Price * 100 * 4;
                        break;
                    case 2:
                        Price = Convert.ToInt32(itemprice.Bnana_Price * 100 * 4.5);
                        break;
                }
                Machine_Name.GetComponent<Text>().text = "Banana";
                Lock_Text.text = "Unlock\nat Level 30";
                Item_ID = ID;
                break;
            case 10:
                switch (UpgradeLevel)
                {
                    case 0:
                        Price = itemprice.Bread_Price * 100 * 3;
                        break;
                    case 1:
                        Price = itemprice.Bread_Price * 100 * 4;
                        break;
                    case 2:
                        Price = Convert.ToInt32(itemprice.Bread_Price * 100 * 4.5);
                        break;
                }
                Machine_Name.GetComponent<Text>().text = "Bread";
                Lock_Text.text = "Unlock\nat Level 20";
                Item_ID = ID;
                break;
            case 8:
                switch (UpgradeLevel)
                {
                    case 0:
                        Price = itemprice.Bun_Price * 100 * 3;
                        break;
                    case 1:
                        Price = itemprice.Bun_Price * 100 * 4;
                        break;
                    case 2:
                        Price = Convert.ToInt32(itemprice.Bun_Price * 100 * 4.5);
                        break;
                }
                Machine_Name.GetComponent<Text>().text = "Bun";
                Lock_Text.text = "Unlock\nat Level 16";
                Item_ID = ID;
                break;
            case 19:
                switch (UpgradeLevel)
                {
                    case 0:
                        Price = itemprice.Cereals_Price * 100 * 3;
                        break;
                    case 1:
                        Price = itemprice.Cereals_Price * 100 * 4;
                        break;
                    case 2:
                        Price = Convert.ToInt32(itemprice.Cereals_Price * 100 * 4.5);
                        break;
                }
                Machine_Name.GetComponent<Text>().text = "Cereals";
                Lock_Text.text = "Unlock\nat Level 40";
                Item_ID = ID;
                break;
            case 18:
                switch (UpgradeLevel)
                {
                    case 0:
                        Price = itemprice.Cheese_Price * 100 * 3;
                        break;
                    case 1:
                        Price = itemprice.Cheese_Price * 100 * 4;
                        break;
                    case 2:
                        Price = Convert.ToInt32(itemprice.Cheese_Price * 100 * 4.5);
                        break;
                }
                Machine_Name.GetComponent<Text>().text = "Cheese";
                Lock_Text.text = "Unlock\nat Level 38";
                Item_ID = ID;
                break;
            case 29:
                switch (UpgradeLevel)
                {
                    case 0:
                        Price = itemprice.Donut_Price * 100 * 3;
                        break;
                    case 1:
                        Price = itemprice.Donut_Price * 100 * 4;
                        break;
                    case 2:
                        Price = Convert.ToInt32(itemprice.Donut_Price * 100 * 4.5);
                        break;
                }
                Machine_Name.GetComponent<Text>().text = "Donut";
                Lock_Text.text = "Unlock\nat Level 36";
                Item_ID = ID;
                break;
            case 3:
                switch (UpgradeLevel)
                {
                    case 0:
                        Price = itemprice.Egg_Price * 100 * 3;
                        break;
                    case 1:
                        Price = itemprice.Egg_Price * 100 * 4;
                        break;
                    case 2:
                        Price = Convert.ToInt32(itemprice.Egg_Price * 100 * 4.5);
                        break;
                }
                Machine_Name.GetComponent<Text>().text = "Egg";
                Lock_Text.text = "Unlock\nat Level 1";
                Item_ID = ID;
                break;
            case 9:
                switch (UpgradeLevel)
                {
                    case 0:
                        Price = itemprice.Flour_Price * 100 * 3;
                        break;
                    case 1:
                        Price = itemprice.Flour_Price * 100 * 4;
                        break;
                    case 2:
                        Price = Convert.ToInt32(itemprice.Flour_Price * 100 * 4.5);
                        break;
                }
                Machine_Name.GetComponent<Text>().text = "Flour";
                Lock_Text.text = "Unlock\nat Level 18";
                Item_ID = ID;
                break;
            case 24:
                switch (UpgradeLevel)
                {
                    case 0:
                        Price = itemprice.Grilled_bread_Price * 100 * 3;
                        break;
                    case 1:
                        Price = itemprice.Grilled_bread_Price * 100 * 4;
                        break;
                    case 2:
                        Price = Convert.ToInt32(itemprice.Grilled_bread_Price * 100 * 4.5);
                        break;
                }
                Machine_Name.GetComponent<Text>().text = "Grilled bread";
                Lock_Text.text = "Unlock\nat Level 84";
                Item_ID = ID;
                break;
            case 1:
                switch (UpgradeLevel)
                {
                    case 0:
                        Price = itemprice.Lettuce_Price * 100 * 3;
                        break;
                    case 1:
                        Price = itemprice.Lettuce_Price * 100 * 4;
                        break;
                    case 2:
                        Price = Convert.ToInt32(itemprice.Lettuce_Price * 100 * 4.5);
                        break;
                }
                Machine_Name.GetComponent<Text>().text = "Lettuce";
                Lock_Text.text = "Unlock\nat Level 4";
                Item_ID = ID;
                break;
            case 11:
                switch (UpgradeLevel)
                {
                    case 0:
                        Price = itemprice.Meat_Price * 100 * 3;
                        break;
                    case 1:
                        Price = itemprice.Meat_Price * 100 * 4;
                        break;
                    case 2:
                        Price = Convert.ToInt32(itemprice.Meat_Price * 100 * 4.5);
                        break;
                }
                Machine_Name.GetComponent<Text>().text = "Meat";
                Lock_Text.text = "Unlock\nat Level 22";
                Item_ID = ID;
                break;
            case 13:
                switch (UpgradeLevel)
                {
                    case 0:
                        Price = itemprice.Milk_Price * 100 * 3;
                        break;
                    case 1:
                        Price = itemprice.Milk_Price * 100 * 4;
                        break;
                    case 2:
                        Price = Convert.ToInt32(itemprice.Milk_Price * 100 * 4.5);
                        break;
                }
                Machine_Name.GetComponent<Text>().text = "Milk";
                Lock_Text.text = "Unlock\nat Level 28";
                Item_ID = ID;
                break;
            case 22:
                switch (UpgradeLevel)
                {
                    case 0:
                        Price = itemprice.Mozzarella_Price * 100 * 3;
                        break;
                    case 1:
                        Price = itemprice.Mozzarella_Price * 100 * 4;
                        break;
                    case 2:
                        Price = Convert.ToInt32(itemprice.Mozzarella_Price * 100 * 4.5);
                        break;
                }
                Machine_Name.GetComponent<Text>().text = "Mozzarella";
                Lock_Text.text = "Unlock\nat Level 82";
                Item_ID = ID;
                break;
            case 25:
                switch (UpgradeLevel)
                {
                    case 0:
                        Price = itemprice.Olive_Oil_Price * 100 * 3;
                        break;
                    case 1:
                        Price = itemprice.Olive_Oil_Price * 100 * 4;
                        break;
                    case 2:
                        Price = Convert.ToInt32(itemprice.Olive_Oil_Price * 100 * 4.5);
                        break;
                }
                Machine_Name.GetComponent<Text>().text = "Olive Oil";
                Lock_Text.text = "Unlock\nat Level 84";
                Item_ID = ID;
                break;
            case 6:
                switch (UpgradeLevel)
                {
                    case 0:
                        Price = itemprice.Onion_Price * 100 * 3;
                        break;
                    case 1:
                        Price = itemprice.Onion_Price * 100 * 4;
                        break;
                    case 2:
                        Price = Convert.ToInt32(itemprice.Onion_Price * 100 * 4.5);
                        break;
                }
                Machine_Name.GetComponent<Text>().text = "Onion";
                Lock_Text.text = "Unlock\nat Level 8";
                Item_ID = ID;
                break;
            case 23:
                switch (UpgradeLevel)
                {
                    case 0:
                        Price = itemprice.Pasta_Price * 100 * 3;
                        break;
                    case 1:
                        Price = itemprice.Pasta_Price * 100 * 4;
                        break;
                    case 2:
                        Price = Convert.ToInt32(itemprice.Pasta_Price * 100 * 4.5);
                        break;
                }
                Machine_Name.GetComponent<Text>().text = "Pasta";
                Lock_Text.text = "Unlock\nat Level 84";
                Item_ID = ID;
                break;
            case 26:
                switch (UpgradeLevel)
                {
                    case 0:
                        Price = itemprice.Pesto_Sauce_Price * 100 * 3;
                        break;
                    case 1:
                        Price = itemprice.Pesto_Sauce_Price * 100 * 4;
                        break;
                    case 2:
                        Price = Convert.ToInt32(itemprice.Pesto_Sauce_Price * 100 * 4.5);
                        break;
                }
                Machine_Name.GetComponent<Text>().text = "Pesto Sauce";
                Lock_Text.text = "Unlock\nat Level 86";
                Item_ID = ID;
                break;
            case 27:
                switch (UpgradeLevel)
                {
                    case 0:
                        Price = itemprice.Pizza_crust_Price * 100 * 3;
                        break;
                    case 1:
                        Price = itemprice.Pizza_crust_Price * 100 * 4;
                        break;
                    case 2:
                        Price = Convert.ToInt32(itemprice.Pizza_crust_Price * 100 * 4.5);
                        break;
                }
                Machine_Name.GetComponent<Text>().text = "Pizza crust";
                Lock_Text.text = "Unlock\nat Level 92";
                Item_ID = ID;
                break;
            case 5:
                switch (UpgradeLevel)
                {
                    case 0:
                        Price = itemprice.Potato_Price * 100 * 3;
                        break;
                    case 1:
                        Price = itemprice.Potato_Price * 100 * 4;
                        break;
                    case 2:
                        Price = Convert.ToInt32(itemprice.Potato_Price * 100 * 4.5);
                        break;
                }
                Machine_Name.GetComponent<Text>().text = "Potato";
                Lock_Text.text = "Unlock\nat Level 2";
                Item_ID = ID;
                break;
            case 17:
                switch (UpgradeLevel)
                {
                    case 0:
                        Price = itemprice.Sausage_Price * 100 * 3;
                        break;
                    case 1:
                        Price = itemprice.Sausage_Price * 100 * 4;
                        break;
                    case 2:
                        Price = Convert.ToInt32(itemprice.Sausage_Price * 100 * 4.5);
                        break;
                }
                Machine_Name.GetComponent<Text>().text = "Sausage";
                Lock_Text.text = "Unlock\nat Level 32";
                Item_ID = ID;
                break;
            case 20:
                switch (UpgradeLevel)
                {
                    case 0:
                        Price = itemprice.Spaghetti_Price * 100 * 3;
                        break;
                    case 1:
                        Price = itemprice.Spaghetti_Price * 100 * 4;
                        break;
                    case 2:
                        Price = Convert.ToInt32(itemprice.Spaghetti_Price * 100 * 4.5);
                        break;
                }
                Machine_Name.GetComponent<Text>().text = "Spaghetti";
                Lock_Text.text = "Unlock\nat Level 82";
                Item_ID = ID;
                break;
            case 2:
                switch (UpgradeLevel)
                {
                    case 0:
                        Price = itemprice.Tomato_Price * 100 * 3;
                        break;
                    case 1:
                        Price = itemprice.Tomato_Price * 100 * 4;
                        break;
                    case 2:
                        Price = Convert.ToInt32(itemprice.Tomato_Price * 100 * 4.5);
                        break;
                }
                Machine_Name.GetComponent<Text>().text = "Tomato";
                Lock_Text.text = "Unlock\nat Level 4";
                Item_ID = ID;
                break;
            case 21:
                switch (UpgradeLevel)
                {
                    case 0:
                        Price = itemprice.TomatoSauce_Price * 100 * 3;
                        break;
                    case 1:
                        Price = itemprice.TomatoSauce_Price * 100 * 4;
                        break;
                    case 2:
                        Price = Convert.ToInt32(itemprice.TomatoSauce_Price * 100 * 4.5);
                        break;
                }
                Machine_Name.GetComponent<Text>().text = "Tomato Sauce";
                Lock_Text.text = "Unlock\nat Level 82";
                Item_ID = ID;
                break;
        }
        // A tier of 3 or above matches no price case. The row is then shown as fully upgraded
        // further down, with its price hidden.
        PriceText.GetComponent<Text>().text = Price.ToString();
        if (gamedata.LoadTotalCoin() >= Price)
        {
            PriceText.GetComponent<Text>().color = Color.white;
        }
        else
        {
            PriceText.GetComponent<Text>().color = Color.cyan;
        }
        // Foods 9, 23, 13 and 29 take their sprite from the Food Object Without Shadow 1 folder,
        // and every other food takes it from Food Object Without Shadow.
        if (ID == 9 || ID == 23 || ID == 13 || ID == 29)
        {
            Machine_Image.GetComponent<Image>().sprite = Resources.Load<Sprite>("Food Object Without Shadow 1/" + ID);
        }
        else
        {
            Machine_Image.GetComponent<Image>().sprite = Resources.Load<Sprite>("Food Object Without Shadow/" + ID);
        }
        // Food rows count as fully upgraded from tier 3, one tier later than utensils.
        if (UpgradeLevel >= 3)
        {
            Buy_button.GetComponent<Button>().enabled = false;
            Buy_button.transform.GetChild(0).GetComponent<Image>().sprite = Sprite_FullUpgrade;
            PriceText.SetActive(false);
            Currency_Image.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// Fills a row of the card tab with a fixed coin price per food and the saved card count for
    /// that food. Buy_Btn adds 10 cards per purchase under the same LoadCards key that the premium
    /// tab spends in Card_Convert_Btn.
    /// </summary>
    void SetFoodCards_Details(int ID)
    {
        if (unlockItems.Unlock_FoodID.Contains(ID))
        {
            islocked = false;
            Lock.SetActive(false);
        }
        else
        {
            islocked = true;
            Lock.SetActive(true);
        }
        Item_ID = ID;
        switch (ID)
        {
            case 14:
                Buy_button.SetActive(true);
                Price = 300;
                Machine_Name.GetComponent<Text>().text = "Apple Card";
                Lock_Text.text = "Unlock\nat Level 30";
                break;
            case 4:
                Buy_button.SetActive(true);
                Price = 350;
                Machine_Name.GetComponent<Text>().text = "Bacon Card";
                Lock_Text.text = "Unlock\nat Level 6";
                break;
            case 7:
                Buy_button.SetActive(true);
                Price = 380;
                Machine_Name.GetComponent<Text>().text = "Beef Card";
                Lock_Text.text = "Unlock\nat Level 16";
                break;
            case 15:
                Buy_button.SetActive(true);
                Price = 100;
                Machine_Name.GetComponent<Text>().text = "Blueberry";
                Lock_Text.text = "Unlock\nat Level 30";
                break;
            case 16:
                Buy_button.SetActive(true);
                Price = 80;
                Machine_Name.GetComponent<Text>().text = "Banana Card";
                Lock_Text.text = "Unlock\nat Level 30";
                break;
            case 10:
                Buy_button.SetActive(true);
                Price = 50;
                Machine_Name.GetComponent<Text>().text = "Bread Card";
                Lock_Text.text = "Unlock\nat Level 20";
                break;
            case 8:
                Buy_button.SetActive(true);
                Price = 130;
                Machine_Name.GetComponent<Text>().text = "Bun Card";
                Lock_Text.text = "Unlock\nat Level 16";
                break;
            case 19:
                Buy_button.SetActive(true);
                Price = 200;
                Machine_Name.GetComponent<Text>().text = "Cereals Card";
                Lock_Text.text = "Unlock\nat Level 40";
                break;
            case 18:
                Buy_button.SetActive(true);
                Price = 150;
                Machine_Name.GetComponent<Text>().text = "Cheese Card";
                Lock_Text.text = "Unlock\nat Level 38";
                break;
            case 29:
                Buy_button.SetActive(true);
                Price = 150;
                Machine_Name.GetComponent<Text>().text = "Donut Card";
                Lock_Text.text = "Unlock\nat Level 36";
                break;
            case 3:
                Buy_button.SetActive(true);
                Price = 130;
                Machine_Name.GetComponent<Text>().text = "Egg Card";
                Lock_Text.text = "Unlock\nat Level 1";
                break;
            case 9:
                Buy_button.SetActive(true);
                Price = 80;
                Machine_Name.GetComponent<Text>().text = "Flour Card";
                Lock_Text.text = "Unlock\nat Level 18";
                break;
            case 24:
                Buy_button.SetActive(true);
                Price = 250;
                Machine_Name.GetComponent<Text>().text = "Grilled bread";
                Lock_Text.text = "Unlock\nat Level 84";
                break;
            case 1:
                Buy_button.SetActive(true);
                Price = 100;
                Machine_Name.GetComponent<Text>().text = "Lettuce Card";
                Lock_Text.text = "Unlock\nat Level 4";
                break;
            case 11:
                Buy_button.SetActive(true);
                Price = 530;
                Machine_Name.GetComponent<Text>().text = "Meat Card";
                Lock_Text.text = "Unlock\nat Level 22";
                break;
            case 13:
                Buy_button.SetActive(true);
                Price = 130;
                Machine_Name.GetComponent<Text>().text = "Milk Card";
                Lock_Text.text = "Unlock\nat Level 28";
                break;
            case 22:
                Buy_button.SetActive(true);
                Price = 250;
                Machine_Name.GetComponent<Text>().text = "Mozzarella";
                Lock_Text.text = "Unlock\nat Level 82";
                break;
            case 25:
                Buy_button.SetActive(true);
                Price = 300;
                Machine_Name.GetComponent<Text>().text = "Olive Oil";
                Lock_Text.text = "Unlock\nat Level 84";
                break;
            case 6:
                Buy_button.SetActive(true);
                Price = 50;
                Machine_Name.GetComponent<Text>().text = "Onion Card";
                Lock_Text.text = "Unlock\nat Level 8";
                break;
            case 23:
                Buy_button.SetActive(true);
                Price = 250;
                Machine_Name.GetComponent<Text>().text = "Pasta Card";
                Lock_Text.text = "Unlock\nat Level 84";
                break;
            case 26:
                Buy_button.SetActive(true);
                Price = 180;
                Machine_Name.GetComponent<Text>().text = "Pesto Sauce";
                Lock_Text.text = "Unlock\nat Level 86";
                break;
            case 27:
                Buy_button.SetActive(true);
                Price = 180;
                Machine_Name.GetComponent<Text>().text = "Pizza crust";
                Lock_Text.text = "Unlock\nat Level 92";
                break;
            case 5:
                Buy_button.SetActive(true);
                Price = 30;
                Machine_Name.GetComponent<Text>().text = "Potato Card";
                Lock_Text.text = "Unlock\nat Level 2";
                break;
            case 17:
                Buy_button.SetActive(true);
                Price = 330;
                Machine_Name.GetComponent<Text>().text = "Sausage Card";
                Lock_Text.text = "Unlock\nat Level 32";
                break;
            case 20:
                Buy_button.SetActive(true);
                Price = 400;
                Machine_Name.GetComponent<Text>().text = "Spaghetti Card";
                Lock_Text.text = "Unlock\nat Level 82";
                break;
            case 2:
                Buy_button.SetActive(true);
                Price = 80;
                Machine_Name.GetComponent<Text>().text = "Tomato Card";
                Lock_Text.text = "Unlock\nat Level 4";
                break;
            case 21:
                Buy_button.SetActive(true);
                Price = 100;
                Machine_Name.GetComponent<Text>().text = "Tomato Sauce";
                Lock_Text.text = "Unlock\nat Level 82";
                break;
        }
        // Affordability is checked against coins before the price text is written. Both use the
        // Price set by the switch above.
        if (gamedata.LoadTotalCoin() >= Price)
        {
            PriceText.GetComponent<Text>().color = Color.white;
        }
        else
        {
            PriceText.GetComponent<Text>().color = Color.cyan;
        }
        PriceText.GetComponent<Text>().text = Price.ToString();
        // The card count is keyed by the food ID, the same key SetPrimium_Details reads and
        // Card_Convert_Btn writes.
        TotalCards = gamedata.LoadCards(ID.ToString());
        totalCard_Text.GetComponent<Text>().text = TotalCards.ToString();
        if (ID == 9 || ID == 23 || ID == 13 || ID == 29)
        {
            Machine_Image.GetComponent<Image>().sprite = Resources.Load<Sprite>("Food Object Without Shadow 1/" + ID);
        }
        else
        {
            Machine_Image.GetComponent<Image>().sprite = Resources.Load<Sprite>("Food Object Without Shadow/" + ID);
        }
        Machine_Image.GetComponent<Image>().SetNativeSize();
        Machine_Image.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(Machine_Image.GetComponent<Image>().rectTransform.rect.width / 2.5f, Machine_Image.GetComponent<Image>().rectTransform.rect.height / 2.5f);
        // The image is shrunk to 1/2.5 of its native size and then scaled further by Ratio = 1 -
        // 0.6 * width / 100. A native width of 200 gives a width of 80 and a scale of 1 - 48/100 =
        // 0.52. The shrunk width must stay below about 167 for the scale to stay positive.
        float ImageWidth = Machine_Image.GetComponent<Image>().rectTransform.sizeDelta.x;
        float Ratio = (ImageWidth * 60) / 100;
        Ratio = 1 - (Ratio / 100);
        Machine_Image.transform.localScale = new Vector3(Ratio, Ratio, Ratio);
    }
    /// <summary>
    /// Fills one of four booster rows, IDs 1001 to 1004. Every booster unlocks once
    /// LoadTotalLevel_Complete reaches 8, regardless of ID. Each row shows the booster stock, the
    /// booster card stock and the cards one conversion needs.
    /// </summary>
    void SetBooster_Details(int ID)
    {
        if (gamedata.LoadTotalLevel_Complete() >= 8)
        {
            islocked = false;
            Lock.SetActive(false);
        }
        else
        {
            islocked = true;
            Lock.SetActive(true);
        }
        Item_ID = ID;
        // The switch matches a built string, so an ID outside 1001 to 1004 leaves AddCards,
        // TotalCards, Price and BoosterName as an earlier call set them.
        switch ("Boosters" + ID.ToString())
        {
            case "Boosters1001":
                AddCards = 50;
                TotalCards = gamedata.LoadInstantServeCards();
                Buy_button.SetActive(true);
                // Only Instant Serve switches the icon to gems. The other three keep the coin
                // sprite that Machine_Price set before this call.
                Currency_Image.sprite = Sprite_Gems;
                Currency_Image.SetNativeSize();
                Currency_Image.transform.localScale = Vector3.one;
                Price = 1;
                PriceText.GetComponent<Text>().text = Price.ToString();
                BoosterName = "Instant Serve";
                Machine_Name.GetComponent<Text>().text = BoosterName;
                // The booster stock and the booster card stock are separate counters in GameData.
                // Card_Convert_Btn spends the second to raise the first.
                TotalBooster_Text.GetComponent<Text>().text = gamedata.LoadInstantServe().ToString();
                totalCard_Text.GetComponent<Text>().text = TotalCards.ToString();
                AddCards_Text.GetComponent<Text>().text = "x " + AddCards.ToString();
                break;
            case "Boosters1002":
                AddCards = 40;
                TotalCards = gamedata.LoadNeverBurnCards();
                Buy_button.SetActive(true);
                Price = 1800;
                PriceText.GetComponent<Text>().text = Price.ToString();
                BoosterName = "Never Burn";
                Machine_Name.GetComponent<Text>().text = BoosterName;
                TotalBooster_Text.GetComponent<Text>().text = gamedata.LoadNeverBurn().ToString();
                totalCard_Text.GetComponent<Text>().text = TotalCards.ToString();
                AddCards_Text.GetComponent<Text>().text = "x " + AddCards.ToString();
                break;
            case "Boosters1003":
                AddCards = 35;
                TotalCards = gamedata.LoadFastCookingCards();
                Buy_button.SetActive(true);
                Price = 1500;
                PriceText.GetComponent<Text>().text = Price.ToString();
                BoosterName = "Fast Cooking";
                Machine_Name.GetComponent<Text>().text = BoosterName;
                TotalBooster_Text.GetComponent<Text>().text = gamedata.LoadFastCooking().ToString();
                totalCard_Text.GetComponent<Text>().text = TotalCards.ToString();
                AddCards_Text.GetComponent<Text>().text = "x " + AddCards.ToString();
                break;
            case "Boosters1004":
                AddCards = 45;
                TotalCards = gamedata.LoadDoubleProfitCards();
                Buy_button.SetActive(true);
                Price = 2100;
                PriceText.GetComponent<Text>().text = Price.ToString();
                BoosterName = "Double Profit";
                Machine_Name.GetComponent<Text>().text = BoosterName;
                TotalBooster_Text.GetComponent<Text>().text = gamedata.LoadDoubleProfit().ToString();
                totalCard_Text.GetComponent<Text>().text = TotalCards.ToString();
                AddCards_Text.GetComponent<Text>().text = "x " + AddCards.ToString();
                break;
        }
        // Colors the price against coins or gems according to the sprite's asset name. Any name
        // other than "Coin" or "Gem" leaves the color as it was.
        ChangeBoosterPriceColor(Currency_Image.sprite.name);
        Lock_Text.text = "Unlock\nat level 9";
        // SubPrompt is moved to y = 22, keeping its x and z.
        SubPrompt.transform.localPosition = new Vector3(SubPrompt.transform.localPosition.x, 22, SubPrompt.transform.localPosition.z);
    }
    /// <summary>
    /// Fills a premium row for a food. It sets a gem price of 1 to 3, the stock of that premium
    /// item from LoadPrimium, and AddCards, the number of that food's cards one conversion costs.
    /// Since the card tab adds 10 cards per purchase, Apple's 20 takes two 300-coin card purchases.
    /// </summary>
    void SetPrimium_Details(int ID)
    {
        if (unlockItems.Unlock_FoodID.Contains(ID))
        {
            islocked = false;
            Lock.SetActive(false);
        }
        else
        {
            islocked = true;
            Lock.SetActive(true);
        }
        Item_ID = ID;
        switch (ID)
        {
            case 14:
                Buy_button.SetActive(true);
                Price = 3;
                AddCards = 20;
                Machine_Name.GetComponent<Text>().text = "Apple";
                Lock_Text.text = "Unlock\nat Level 30";
                break;
            case 4:
                Buy_button.SetActive(true);
                Price = 3;
                AddCards = 20;
                Machine_Name.GetComponent<Text>().text = "Bacon";
                Lock_Text.text = "Unlock\nat Level 6";
                break;
            case 7:
                Buy_button.SetActive(true);
                Price = 3;
                AddCards = 20;
                Machine_Name.GetComponent<Text>().text = "Beef";
                Lock_Text.text = "Unlock\nat Level 16";
                break;
            case 15:
                Buy_button.SetActive(true);
                Price = 2;
                AddCards = 45;
                Machine_Name.GetComponent<Text>().text = "Blueberry";
                Lock_Text.text = "Unlock\nat Level 30";
                break;
            case 16:
                Buy_button.SetActive(true);
                Price = 2;
                AddCards = 45;
                Machine_Name.GetComponent<Text>().text = "Banana";
                Lock_Text.text = "Unlock\nat Level 30";
                break;
            case 10:
                Buy_button.SetActive(true);
                Price = 1;
                AddCards = 45;
                Machine_Name.GetComponent<Text>().text = "Bread";
                Lock_Text.text = "Unlock\nat Level 20";
                break;
            case 8:
                Buy_button.SetActive(true);
                Price = 3;
                AddCards = 40;
                Machine_Name.GetComponent<Text>().text = "Bun";
                Lock_Text.text = "Unlock\nat Level 16";
                break;
            case 19:
                Buy_button.SetActive(true);
                Price = 3;
                AddCards = 35;
                Machine_Name.GetComponent<Text>().text = "Cereals";
                Lock_Text.text = "Unlock\nat Level 40";
                break;
            case 18:
                Buy_button.SetActive(true);
                Price = 3;
                AddCards = 40;
                Machine_Name.GetComponent<Text>().text = "Cheese";
                Lock_Text.text = "Unlock\nat Level 38";
                break;
            case 29:
                Buy_button.SetActive(true);
                Price = 3;
                AddCards = 40;
                Machine_Name.GetComponent<Text>().text = "Donut";
                Lock_Text.text = "Unlock\nat Level 36";
                break;
            case 3:
                Buy_button.SetActive(true);
                Price = 3;
                AddCards = 40;
                Machine_Name.GetComponent<Text>().text = "Egg";
                Lock_Text.text = "Unlock\nat Level 1";
                break;
            case 9:
                Buy_button.SetActive(true);
                Price = 2;
                AddCards = 45;
                Machine_Name.GetComponent<Text>().text = "Flour";
                Lock_Text.text = "Unlock\nat Level 18";
                break;
            case 24:
                Buy_button.SetActive(true);
                Price = 3;
                AddCards = 25;
                Machine_Name.GetComponent<Text>().text = "Grilled bread";
                Lock_Text.text = "Unlock\nat Level 84";
                break;
            case 1:
                Buy_button.SetActive(true);
                Price = 2;
                AddCards = 35;
                Machine_Name.GetComponent<Text>().text = "Lettuce";
                Lock_Text.text = "Unlock\nat Level 4";
                break;
            case 11:
                Buy_button.SetActive(true);
                Price = 3;
                AddCards = 20;
                Machine_Name.GetComponent<Text>().text = "Meat";
                Lock_Text.text = "Unlock\nat Level 22";
                break;
            case 13:
                Buy_button.SetActive(true);
                Price = 3;
                AddCards = 40;
                Machine_Name.GetComponent<Text>().text = "Milk";
                Lock_Text.text = "Unlock\nat Level 28";
                break;
            case 22:
                Buy_button.SetActive(true);
                Price = 3;
                AddCards = 25;
                Machine_Name.GetComponent<Text>().text = "Mozzarella";
                Lock_Text.text = "Unlock\nat Level 82";
                break;
            case 25:
                Buy_button.SetActive(true);
                Price = 3;
                AddCards = 20;
                Machine_Name.GetComponent<Text>().text = "Olive Oil";
                Lock_Text.text = "Unlock\nat Level 84";
                break;
            case 6:
                Buy_button.SetActive(true);
                Price = 1;
                AddCards = 45;
                Machine_Name.GetComponent<Text>().text = "Onion";
                Lock_Text.text = "Unlock\nat Level 8";
                break;
            case 23:
                Buy_button.SetActive(true);
                Price = 3;
                AddCards = 25;
                Machine_Name.GetComponent<Text>().text = "Pasta";
                Lock_Text.text = "Unlock\nat Level 84";
                break;
            case 26:
                Buy_button.SetActive(true);
                Price = 3;
                AddCards = 35;
                Machine_Name.GetComponent<Text>().text = "Pesto Sauce";
                Lock_Text.text = "Unlock\nat Level 86";
                break;
            case 27:
                Buy_button.SetActive(true);
                Price = 3;
                AddCards = 35;
                Machine_Name.GetComponent<Text>().text = "Pizza crust";
                Lock_Text.text = "Unlock\nat Level 92";
                break;
            case 5:
                Buy_button.SetActive(true);
                Price = 1;
                AddCards = 45;
                Machine_Name.GetComponent<Text>().text = "Potato";
                Lock_Text.text = "Unlock\nat Level 2";
                break;
            case 17:
                Buy_button.SetActive(true);
                Price = 3;
                AddCards = 20;
                Machine_Name.GetComponent<Text>().text = "Sausage";
                Lock_Text.text = "Unlock\nat Level 32";
                break;
            case 20:
                Buy_button.SetActive(true);
                Price = 3;
                AddCards = 20;
                Machine_Name.GetComponent<Text>().text = "Spaghetti";
                Lock_Text.text = "Unlock\nat Level 82";
                break;
            case 2:
                Buy_button.SetActive(true);
                Price = 2;
                AddCards = 45;
                Machine_Name.GetComponent<Text>().text = "Tomato";
                Lock_Text.text = "Unlock\nat Level 4";
                break;
            case 21:
                Buy_button.SetActive(true);
                Price = 2;
                AddCards = 25;
                Machine_Name.GetComponent<Text>().text = "Tomato Sauce";
                Lock_Text.text = "Unlock\nat Level 82";
                break;
        }
        // The card count is loaded after the switch. It is the same per-food count the card tab
        // raises.
        TotalCards = gamedata.LoadCards(ID.ToString());
        PriceText.GetComponent<Text>().text = Price.ToString();
        // Setting the sprite after the switch overrides the coin sprite from Machine_Price, so
        // Buy1_Btn checks this tab against gems.
        Currency_Image.sprite = Sprite_Gems;
        // Unlike the other setters, this one checks affordability against the gem balance.
        if (gamedata.LoadTotalGems() >= Price)
        {
            PriceText.GetComponent<Text>().color = Color.white;
        }
        else
        {
            PriceText.GetComponent<Text>().color = Color.cyan;
        }
        SubPrompt.transform.localPosition = new Vector3(SubPrompt.transform.localPosition.x, 22, SubPrompt.transform.localPosition.z);
        // The booster text slot shows the premium stock here, and AddCards_Text shows the
        // conversion cost.
        TotalBooster_Text.GetComponent<Text>().text = gamedata.LoadPrimium(ID.ToString()).ToString();
        totalCard_Text.GetComponent<Text>().text = TotalCards.ToString();
        AddCards_Text.GetComponent<Text>().text = "x " + AddCards.ToString();
    }
    /// <summary>
    /// Clearing isUtensilPurchased makes later SetMachine_Details calls skip the branch that
    /// unlocks the offered utensil.
    /// </summary>
    public void Close_Btn()
    {
        mainmenu.isUtensilPurchased = false;
        this.gameObject.SetActive(false);
    }
    /// <summary>
    /// First step of a purchase. It picks a confirmation prompt, a top-up prompt or a real-money
    /// purchase from the currency icon and the saved balances, and spends nothing itself.
    /// </summary>
    public void Buy1_Btn()
    {
        // While the tutorial counter equals 27 the press is ignored entirely, before any sound
        // plays.
        if (MainMenu.isTutorial)
        {
            if (MainMenu.tuto_Count == 27)
            {
                return;
            }
        }
        // The sound plays before the balance check, so a press with too little money also plays
        // it.
        SoundManager.instance.PlayingSound("Storebuy");
        int Coins = gamedata.LoadTotalCoin();
        int Gems = gamedata.LoadTotalGems();
        // The currency is identified by sprite asset name. A null sprite skips both confirmation
        // branches.
        if (Currency_Image.sprite != null && Coins >= Price && Currency_Image.sprite.name == "Coin")
        {
            // The prompt receives Price, this row and the currency sprite, so the confirmation can
            // call back into this row's Buy_Btn with the same fields.
            mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().Confirmation_Prompt_true(Price, this.gameObject, Currency_Image.sprite);
        }
        else if (Currency_Image.sprite != null && Gems >= Price && Currency_Image.sprite.name == "Gem")
        {
            mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().Confirmation_Prompt_true(Price, this.gameObject, Currency_Image.sprite);
        }
        else if (!Currency_Image.gameObject.activeSelf)
        {
            StoreBank();
        }
        else
        {
            // Reached when the icon is visible but the balance is too low, or when the sprite is
            // missing or named neither Coin nor Gem.
            mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().CurrencyPuchase_Prompt_true(this.gameObject, Currency_Image.sprite);
        }
    }
    /// <summary>
    /// Spends for the current tab, using Price, Item_ID, isPurchased, BoosterName and
    /// CapCoin_Conversion as the last setter left them. Every branch checks the balance again, and
    /// a shortfall leads to an empty branch that changes nothing.
    /// </summary>
    public void Buy_Btn()
    {
        // Coins and the total spent are read once. Every coin branch writes both back, so the two
        // counters move together.
        int Coins = gamedata.LoadTotalCoin();
        int Totalspendcoin = gamedata.LoadTotalSpendCoins();
        switch (mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().store)
        {
            case StoreHandler.Store.Store_Utensil:
                if (isPurchased)
                {
                    if (Coins >= Price)
                    {
                        Coins -= Price;
                        Totalspendcoin += Price;
                        gamedata.SaveTotalSpendCoins(Totalspendcoin);
                        gamedata.SaveTotalCoin(Coins);
                        // Upgrade spending also adds to a separate upgrade-spend total, which
                        // first purchases do not touch.
                        gamedata.SaveTotalSpendCoins_Upgrade(gamedata.LoadTotalSpendCoins_Upgrade() + Price);
                        // UpgradeLevel rises by one from the value the setter loaded.
                        // SetMachine_Details then redraws the row with id 0, which matches none of
                        // the utensil IDs 101 to 111, so the owned branch runs again.
                        UpgradeLevel = UpgradeLevel + 1;
                        gamedata.SaveUtensil_Upgrade(Item_ID.ToString(), UpgradeLevel);
                        itemprice.ItemCostUpdate();
                        SetMachine_Details(Item_ID, 0);
                        mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().UpdateCoins();
                        mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().Utensil_Desc.GetComponent<StoreDescHandler>().DescUpdated(UpgradeLevel);
                        mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().MachineListUpdate(mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().MachineStore_List);
                    }
                    else
                    {

                    }
                }
                else
                {
                    if (Coins >= Price)
                    {
                        Coins -= Price;
                        Totalspendcoin += Price;
                        gamedata.SaveTotalSpendCoins(Totalspendcoin);
                        gamedata.SaveTotalCoin(Coins);
                        // The ownership entry is saved with mainmenu.NewUtensil_Add as both key
                        // and value. SetMachine_Details treats a utensil as owned when its key
                        // returns its own ID, and the new utensil's tier starts at 0.
                        gamedata.SaveLevelUtensil(mainmenu.NewUtensil_Add.ToString(), mainmenu.NewUtensil_Add);
                        gamedata.SaveUtensil_Upgrade(Item_ID.ToString(), 0);
                        // Ends the new-utensil flow and re-enables list scrolling, so that
                        // Locked_Btn accepts clicks again. It then swaps the store prompt for the
                        // level-play prompt.
                        mainmenu.isUtensilPurchased = false;
                        mainmenu.MachineStore_Prompt.GetComponentInChildren<DynamicScrollView>().scrollRect.gameObject.GetComponent<ScrollRect>().enabled = true;
                        mainmenu.MachineStore_Prompt.SetActive(false);
                        mainmenu.LevelPlay_Prompt.SetActive(true);
                    }
                    else
                    {

                    }
                }
                break;
            case StoreHandler.Store.Store_Food:
                if (Coins >= Price)
                {
                    Coins -= Price;
                    Totalspendcoin += Price;
                    gamedata.SaveTotalSpendCoins(Totalspendcoin);
                    gamedata.SaveTotalCoin(Coins);
                    gamedata.SaveTotalSpendCoins_Upgrade(gamedata.LoadTotalSpendCoins_Upgrade() + Price);
                    // The food tier is reloaded from GameData rather than taken from the field,
                    // and saved one higher. SetFood_Details then redraws the row with the next
                    // price.
                    UpgradeLevel = gamedata.LoadFoodUpgrade_Level(Item_ID.ToString());
                    UpgradeLevel = UpgradeLevel + 1;
                    gamedata.SaveFoodUpgrade_Level(Item_ID.ToString(), UpgradeLevel);
                    itemprice.ItemCostUpdate();
                    SetFood_Details(Item_ID);
                    mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().UpdateCoins();
                    mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().Food_Desc.GetComponent<StoreDescHandler>().DescUpdated(UpgradeLevel);
                    mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().MachineListUpdate(mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().FoodStore_List);
                }
                else
                {

                }
                break;
            case StoreHandler.Store.Store_Cards:
                if (Coins >= Price)
                {
                    Coins -= Price;
                    Totalspendcoin += Price;
                    gamedata.SaveTotalSpendCoins(Totalspendcoin);
                    gamedata.SaveTotalCoin(Coins);
                    int Card = gamedata.LoadCards(Item_ID.ToString());
                    // Each card purchase adds 10 cards for this food; for example, 5 saved cards
                    // become 15.
                    Card = Card + 10;
                    gamedata.SaveCards(Item_ID.ToString(), Card);
                    // The fly-in animation starts after the save, and its callback CardAdded
                    // redraws the row from the new count.
                    CardProductAdd();
                    mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().UpdateCoins();
                    mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().MachineListUpdate(mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().CardsStore_List);
                }
                else
                {

                }
                break;
            case StoreHandler.Store.Store_Primium:
                // Premium items cost gems and add one to the saved premium stock. Spent gems also
                // go into the gem-spend total.
                int Gems = gamedata.LoadTotalGems();
                if (Gems >= Price)
                {
                    Gems -= Price;
                    gamedata.SaveTotalSpend_Gems(gamedata.LoadTotalSpend_Gems() + Price);
                    gamedata.SaveTotalGems(Gems);
                    int item = gamedata.LoadPrimium(Item_ID.ToString());
                    item = item + 1;
                    gamedata.SavePrimium(Item_ID.ToString(), item);
                    PremimumProductAdd();
                    mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().UpdateGems();
                    mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().MachineListUpdate(mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().PremimumStore_List);
                }
                else
                {

                }
                break;
            case StoreHandler.Store.Store_Boosters:
                Gems = gamedata.LoadTotalGems();
                // Instant Serve costs gems and the other three boosters cost coins. A name other
                // than the four, or a short balance, leaves both branches without effect.
                if (Coins >= Price && BoosterName != "Instant Serve")
                {
                    if (BoosterName == "Never Burn")
                    {
                        Coins -= Price;
                        Totalspendcoin += Price;
                        gamedata.SaveTotalSpendCoins(Totalspendcoin);
                        gamedata.SaveTotalCoin(Coins);
                        int Value = gamedata.LoadNeverBurn();
                        Value = Value + 1;
                        // The animation started here completes about 1.2 seconds later, after the
                        // save on the following lines, so BoosterAdded reads the new stock.
                        BoosterProductAdd();
                        gamedata.SaveNeverBurn(Value);
                        mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().UpdateCoins();
                        mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().MachineListUpdate(mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().BoosterStore_List);
                    }
                    else if (BoosterName == "Fast Cooking")
                    {
                        Coins -= Price;
                        Totalspendcoin += Price;
                        gamedata.SaveTotalSpendCoins(Totalspendcoin);
                        gamedata.SaveTotalCoin(Coins);
                        int Value = gamedata.LoadFastCooking();
                        Value = Value + 1;
                        BoosterProductAdd();
                        gamedata.SaveFastCooking(Value);
                        mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().UpdateCoins();
                        mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().MachineListUpdate(mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().BoosterStore_List);
                    }
                    else if (BoosterName == "Double Profit")
                    {
                        Coins -= Price;
                        Totalspendcoin += Price;
                        gamedata.SaveTotalSpendCoins(Totalspendcoin);
                        gamedata.SaveTotalCoin(Coins);
                        int Value = gamedata.LoadDoubleProfit();
                        Value = Value + 1;
                        BoosterProductAdd();
                        gamedata.SaveDoubleProfit(Value);
                        mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().UpdateCoins();
                        mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().MachineListUpdate(mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().BoosterStore_List);
                    }
                }
                else if (Gems >= Price && BoosterName == "Instant Serve")
                {
                    if (BoosterName == "Instant Serve")
                    {
                        Gems -= Price;
                        gamedata.SaveTotalSpend_Gems(gamedata.LoadTotalSpend_Gems() + Price);
                        gamedata.SaveTotalGems(Gems);
                        int Value = gamedata.LoadInstantServe();
                        Value = Value + 1;
                        BoosterProductAdd();
                        gamedata.SaveInstantServe(Value);
                        mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().UpdateGems();
                        mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().MachineListUpdate(mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().BoosterStore_List);
                    }
                }
                else
                {

                }
                break;
            case StoreHandler.Store.Store_Coins:
                // Spends Price gems and credits CapCoin_Conversion coins, so both balances and the
                // coin list are refreshed afterwards.
                Gems = gamedata.LoadTotalGems();
                if (Gems >= Price)
                {
                    Gems -= Price;
                    gamedata.SaveTotalGems(Gems);
                    gamedata.SaveTotalSpend_Gems(gamedata.LoadTotalSpend_Gems() + Price);
                    int Value = gamedata.LoadTotalCoin();
                    Value = Value + CapCoin_Conversion;
                    gamedata.SaveTotalCoin(Value);
                    mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().UpdateCoins();
                    mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().UpdateGems();
                    mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().MachineListUpdate(mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().CoinStore_List);
                }
                else
                {

                }
                break;
        }
    }
    /// <summary>
    /// Asks the GoogleIAB plugin to consume six product IDs so those consumable products can be
    /// bought again. StoreBank calls this before every purchase it starts.
    /// </summary>
    void ConsumeMultipleProducts()
    {
        string[] productIDs = { "crazygames.games.chef.food.restaurant.pack1", "crazygames.games.chef.food.restaurant.pack2", "crazygames.games.chef.food.restaurant.pack3", "crazygames.games.chef.food.restaurant.pack4", "crazygames.games.chef.food.restaurant.pack5", "crazygames.games.chef.food.restaurant.pack6" };
        Prime31.GoogleIAB.consumeProducts(productIDs);
    }
    /// <summary>
    /// Starts a real-money purchase chosen by the row's GameObject name, Package_1 to Package_12,
    /// and skips it when that package's PlayerPrefs key exists. Package_1 to 6 map to the products
    /// ending pack7 to pack12, and Package_7 to 12 to pack1 to pack6. Any other name starts
    /// nothing, and nothing here credits coins or caps.
    /// </summary>
    void StoreBank()
    {
        switch (this.gameObject.name)
        {
            case "Package_1":
                if (!PlayerPrefs.HasKey("60K"))
                {
                    ConsumeMultipleProducts();
                    // The payload string is passed to purchaseProduct unchanged with every
                    // product.
                    Prime31.GoogleIAB.purchaseProduct("crazygames.games.chef.food.restaurant.pack7", "payload that gets stored and returned");
                }
                break;
            case "Package_2":
                if (!PlayerPrefs.HasKey("70K"))
                {
                    ConsumeMultipleProducts();
                    Prime31.GoogleIAB.purchaseProduct("crazygames.games.chef.food.restaurant.pack8", "payload that gets stored and returned");
                }
                break;
            case "Package_3":
                if (!PlayerPrefs.HasKey("80K"))
                {
                    ConsumeMultipleProducts();
                    Prime31.GoogleIAB.purchaseProduct("crazygames.games.chef.food.restaurant.pack9", "payload that gets stored and returned");
                }
                break;
            case "Package_4":
                if (!PlayerPrefs.HasKey("90K"))
                {
                    ConsumeMultipleProducts();
                    Prime31.GoogleIAB.purchaseProduct("crazygames.games.chef.food.restaurant.pack10", "payload that gets stored and returned");
                }
                break;
            case "Package_5":
                if (!PlayerPrefs.HasKey("100K"))
                {
                    ConsumeMultipleProducts();
                    Prime31.GoogleIAB.purchaseProduct("crazygames.games.chef.food.restaurant.pack11", "payload that gets stored and returned");
                }
                break;
            case "Package_6":
                if (!PlayerPrefs.HasKey("110K"))
                {
                    ConsumeMultipleProducts();
                    Prime31.GoogleIAB.purchaseProduct("crazygames.games.chef.food.restaurant.pack12", "payload that gets stored and returned");
                }
                break;
            case "Package_7":
                if (!PlayerPrefs.HasKey("1K"))
                {
                    ConsumeMultipleProducts();
                    Prime31.GoogleIAB.purchaseProduct("crazygames.games.chef.food.restaurant.pack1", "payload that gets stored and returned");
                }
                break;
            case "Package_8":
                if (!PlayerPrefs.HasKey("2K"))
                {
                    ConsumeMultipleProducts();
                    Prime31.GoogleIAB.purchaseProduct("crazygames.games.chef.food.restaurant.pack2", "payload that gets stored and returned");
                }
                break;
            case "Package_9":
                if (!PlayerPrefs.HasKey("5K"))
                {
                    ConsumeMultipleProducts();
                    Prime31.GoogleIAB.purchaseProduct("crazygames.games.chef.food.restaurant.pack3", "payload that gets stored and returned");
                }
                break;
            case "Package_10":
                if (!PlayerPrefs.HasKey("10K"))
                {
                    ConsumeMultipleProducts();
                    Prime31.GoogleIAB.purchaseProduct("crazygames.games.chef.food.restaurant.pack4", "payload that gets stored and returned");
                }
                break;
            case "Package_11":
                if (!PlayerPrefs.HasKey("20K"))
                {
                    ConsumeMultipleProducts();
                    Prime31.GoogleIAB.purchaseProduct("crazygames.games.chef.food.restaurant.pack5", "payload that gets stored and returned");
                }
                break;
            case "Package_12":
                if (!PlayerPrefs.HasKey("50K"))
                {
                    ConsumeMultipleProducts();
                    Prime31.GoogleIAB.purchaseProduct("crazygames.games.chef.food.restaurant.pack6", "payload that gets stored and returned");
                }
                break;
        }
    }
    /// <summary>
    /// Opens the card confirmation prompt when the row holds at least AddCards cards, and the card
    /// purchase prompt otherwise. Both prompts receive the sprite names of CardImage and
    /// Machine_Image. Tutorial steps 27 and 38 advance by one here before the card check.
    /// </summary>
    public void Card_Convert1_Btn()
    {
        SoundManager.instance.PlayingSound("ConfirmButton");
        if (MainMenu.isTutorial)
        {
            if (MainMenu.tuto_Count == 27)
            {
                MainMenu.tuto_Count = 28;
                mainmenu.TutorailHandler();
            }
            else if (MainMenu.tuto_Count == 38)
            {
                MainMenu.tuto_Count = 39;
                mainmenu.TutorailHandler();
            }
        }
        // For example, 60 cards against an AddCards of 45 open the confirmation prompt, and 30
        // cards open the purchase prompt.
        if (TotalCards >= AddCards)
        {
            mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().CardConfirmation_Prompt_true(this.gameObject, CardImage.GetComponent<Image>().sprite.name, Machine_Image.GetComponent<Image>().sprite.name);
        }
        else
        {
            mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().CardPuchase_Prompt_true(this.gameObject, CardImage.GetComponent<Image>().sprite.name, Machine_Image.GetComponent<Image>().sprite.name);
        }
    }
    /// <summary>
    /// Runs the conversion after confirmation. In the booster tab, AddCards booster cards become
    /// one booster of the type named by BoosterName. In the premium tab, AddCards food cards become
    /// one premium item. TotalCards is checked again before subtracting, and the other tabs do
    /// nothing here.
    /// </summary>
    public void Card_Convert_Btn()
    {
        switch (mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().store)
        {
            case StoreHandler.Store.Store_Boosters:
                if (TotalCards >= AddCards)
                {
                    if (BoosterName == "Instant Serve")
                    {
                        // For example, 120 Instant Serve cards with AddCards 50 leave 70 cards and
                        // one more Instant Serve.
                        TotalCards = TotalCards - AddCards;
                        gamedata.SaveInstantServeCards(TotalCards);
                        int Value = gamedata.LoadInstantServe();
                        Value = Value + 1;
                        BoosterProductAdd();
                        gamedata.SaveInstantServe(Value);
                        totalCard_Text.GetComponent<Text>().text = TotalCards.ToString();
                    }
                    else if (BoosterName == "Never Burn")
                    {
                        TotalCards = TotalCards - AddCards;
                        gamedata.SaveNeverBurnCards(TotalCards);
                        int Value = gamedata.LoadNeverBurn();
                        Value = Value + 1;
                        BoosterProductAdd();
                        gamedata.SaveNeverBurn(Value);
                        totalCard_Text.GetComponent<Text>().text = TotalCards.ToString();
                    }
                    else if (BoosterName == "Fast Cooking")
                    {
                        TotalCards = TotalCards - AddCards;
                        gamedata.SaveFastCookingCards(TotalCards);
                        int Value = gamedata.LoadFastCooking();
                        Value = Value + 1;
                        BoosterProductAdd();
                        gamedata.SaveFastCooking(Value);
                        totalCard_Text.GetComponent<Text>().text = TotalCards.ToString();
                    }
                    else if (BoosterName == "Double Profit")
                    {
                        TotalCards = TotalCards - AddCards;
                        gamedata.SaveDoubleProfitCards(TotalCards);
                        BoosterProductAdd();
                        int Value = gamedata.LoadDoubleProfit();
                        Value = Value + 1;
                        gamedata.SaveDoubleProfit(Value);
                        totalCard_Text.GetComponent<Text>().text = TotalCards.ToString();
                    }
                }
                else
                {

                }
                break;
            case StoreHandler.Store.Store_Primium:
                if (TotalCards >= AddCards)
                {
                    TotalCards = TotalCards - AddCards;
                    // The reduced count is saved under the food's card key, so the card tab shows
                    // the same lower number.
                    gamedata.SaveCards(Item_ID.ToString(), TotalCards);
                    int Value = gamedata.LoadPrimium(Item_ID.ToString());
                    Value = Value + 1;
                    gamedata.SavePrimium(Item_ID.ToString(), Value);
                    PremimumProductAdd();
                    totalCard_Text.GetComponent<Text>().text = TotalCards.ToString();
                    // The premium stock text updates right away, and PremimumAdded later redraws
                    // the whole row.
                    TotalBooster_Text.GetComponent<Text>().text = Value.ToString();
                }
                else
                {

                }
                break;
        }
    }
    /// <summary>
    /// Forwards a click on the row to the list's DynamicScrollView. It does nothing during the
    /// tutorial or while the list's ScrollRect is disabled, which is the state Buy_Btn's
    /// new-utensil path undoes.
    /// </summary>
    public void Locked_Btn()
    {
        if (MainMenu.isTutorial)
        {
            return;
        }
        if (mainmenu.MachineStore_Prompt.GetComponentInChildren<DynamicScrollView>().scrollRect.gameObject.GetComponent<ScrollRect>().enabled == true)
        {
            mainmenu.MachineStore_Prompt.GetComponentInChildren<DynamicScrollView>().ListItemClicked(this.gameObject);
        }
    }
    /// <summary>
    /// Walks every child of this row's parent and turns a price cyan when the balance in the given
    /// currency is below it. Rows the player can afford keep their current color. The balance is
    /// reloaded once per child.
    /// </summary>
    public void ChangePriceColor(string Currency_type)
    {
        if (Currency_type == "Coin")
        {
            GameObject Content = this.transform.parent.gameObject;
            for (int i = 0; i < Content.transform.childCount; i++)
            {
                if (gamedata.LoadTotalCoin() < Content.transform.GetChild(i).GetComponent<MachinePurchased>().Price)
                {
                    Content.transform.GetChild(i).GetComponent<MachinePurchased>().PriceText.GetComponent<Text>().color = Color.cyan;
                }
            }
        }
        else if (Currency_type == "Gem")
        {
            GameObject Content = this.transform.parent.gameObject;
            for (int i = 0; i < Content.transform.childCount; i++)
            {
                if (gamedata.LoadTotalGems() < Content.transform.GetChild(i).GetComponent<MachinePurchased>().Price)
                {
                    Content.transform.GetChild(i).GetComponent<MachinePurchased>().PriceText.GetComponent<Text>().color = Color.cyan;
                }
            }
        }
    }
    /// <summary>
    /// Applies the setters' white-or-cyan rule to this row only, with the currency chosen by name.
    /// Any other name changes nothing.
    /// </summary>
    public void ChangeBoosterPriceColor(string Curr_type)
    {
        if (Curr_type == "Coin")
        {
            if (gamedata.LoadTotalCoin() >= Price)
            {
                PriceText.GetComponent<Text>().color = Color.white;
            }
            else
            {
                PriceText.GetComponent<Text>().color = Color.cyan;
            }
        }
        else if (Curr_type == "Gem")
        {
            if (gamedata.LoadTotalGems() >= Price)
            {
                PriceText.GetComponent<Text>().color = Color.white;
            }
            else
            {
                PriceText.GetComponent<Text>().color = Color.cyan;
            }
        }
    }
    /// <summary>
    /// Animates the store's shared ProductAdd_Text. It grows to scale 2 over 0.5 s, then flies to
    /// TotalBooster_Text while ValueTo shrinks it from 2 to 0.1 over 0.7 s. iTween delivers the
    /// callbacks by method name, so BoosterUpdatePOS and BoosterAdded must keep these exact names.
    /// </summary>
    void BoosterProductAdd()
    {
        GameObject ProductAdd = mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().ProductAdd_Text.gameObject;
        ProductAdd.SetActive(true);
        ProductAdd.transform.localPosition = Vector3.zero;
        iTween.ScaleTo(ProductAdd, iTween.Hash("scale", new Vector3(2f, 2f, 2f), "time", 0.5f, "easetype", iTween.EaseType.easeInOutCubic));
        iTween.MoveTo(ProductAdd, iTween.Hash("position", TotalBooster_Text.transform.position, "time", 0.5f, "delay", 0.5f, "easetype", iTween.EaseType.easeInOutCubic));
        // ValueTo runs on this row, so the callbacks arrive here and not on the text object.
        iTween.ValueTo(this.gameObject, iTween.Hash("from", 2f, "to", 0.1f, "time", 0.7f, "delay", 0.5f, "easetype", iTween.EaseType.easeInOutCubic, "onupdate", "BoosterUpdatePOS", "oncomplete", "BoosterAdded"));
    }
    /// <summary>
    /// Receives each interpolated value from the ValueTo tween and applies it as a uniform scale to
    /// the shared text.
    /// </summary>
    void BoosterUpdatePOS(float value)
    {
        mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().ProductAdd_Text.transform.localScale = new Vector3(value, value, value);
    }
    /// <summary>
    /// Resets and hides the shared text, then shows the saved stock of the booster named by
    /// BoosterName.
    /// </summary>
    void BoosterAdded()
    {
        mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().ProductAdd_Text.transform.localPosition = Vector3.zero;
        mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().ProductAdd_Text.gameObject.SetActive(false);
        if (BoosterName == "Never Burn")
        {
            TotalBooster_Text.GetComponent<Text>().text = gamedata.LoadNeverBurn().ToString();
        }
        else if (BoosterName == "Fast Cooking")
        {
            TotalBooster_Text.GetComponent<Text>().text = gamedata.LoadFastCooking().ToString();
        }
        else if (BoosterName == "Double Profit")
        {
            TotalBooster_Text.GetComponent<Text>().text = gamedata.LoadDoubleProfit().ToString();
        }
        else if (BoosterName == "Instant Serve")
        {
            TotalBooster_Text.GetComponent<Text>().text = gamedata.LoadInstantServe().ToString();
        }
    }
    /// <summary>
    /// The same animation as BoosterProductAdd, reusing BoosterUpdatePOS for scaling, but it
    /// finishes in PremimumAdded.
    /// </summary>
    void PremimumProductAdd()
    {
        GameObject ProductAdd = mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().ProductAdd_Text.gameObject;
        ProductAdd.SetActive(true);
        ProductAdd.transform.localPosition = Vector3.zero;
        iTween.ScaleTo(ProductAdd, iTween.Hash("scale", new Vector3(2f, 2f, 2f), "time", 0.5f, "easetype", iTween.EaseType.easeInOutCubic));
        iTween.MoveTo(ProductAdd, iTween.Hash("position", TotalBooster_Text.transform.position, "time", 0.5f, "delay", 0.5f, "easetype", iTween.EaseType.easeInOutCubic));
        iTween.ValueTo(this.gameObject, iTween.Hash("from", 2f, "to", 0.1f, "time", 0.7f, "delay", 0.5f, "easetype", iTween.EaseType.easeInOutCubic, "onupdate", "BoosterUpdatePOS", "oncomplete", "PremimumAdded"));
    }
    /// <summary>
    /// Runs SetPrimium_Details again with Item_ID so that stock, cards and price color follow the
    /// saved state.
    /// </summary>
    void PremimumAdded()
    {
        mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().ProductAdd_Text.transform.localPosition = Vector3.zero;
        mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().ProductAdd_Text.gameObject.SetActive(false);
        SetPrimium_Details(Item_ID);
    }

    /// <summary>
    /// Card version of the animation: it moves ProductAdd_Text1 toward totalCard_Text and scales it
    /// through CardUpdatePOS.
    /// </summary>
    void CardProductAdd()
    {
        GameObject ProductAdd = mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().ProductAdd_Text1.gameObject;
        ProductAdd.SetActive(true);
        ProductAdd.transform.localPosition = Vector3.zero;
        iTween.ScaleTo(ProductAdd, iTween.Hash("scale", new Vector3(2f, 2f, 2f), "time", 0.5f, "easetype", iTween.EaseType.easeInOutCubic));
        iTween.MoveTo(ProductAdd, iTween.Hash("position", totalCard_Text.transform.position, "time", 0.5f, "delay", 0.5f, "easetype", iTween.EaseType.easeInOutCubic));
        iTween.ValueTo(this.gameObject, iTween.Hash("from", 2f, "to", 0.1f, "time", 0.7f, "delay", 0.5f, "easetype", iTween.EaseType.easeInOutCubic, "onupdate", "CardUpdatePOS", "oncomplete", "CardAdded"));
    }
    /// <summary>
    /// Redraws the card row with SetFoodCards_Details, which reloads the card count Buy_Btn just
    /// saved.
    /// </summary>
    void CardAdded()
    {
        mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().ProductAdd_Text1.transform.localPosition = Vector3.zero;
        mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().ProductAdd_Text1.gameObject.SetActive(false);
        SetFoodCards_Details(Item_ID);
    }
    /// <summary>
    /// Applies each tween value as a uniform scale to the card text, mirroring BoosterUpdatePOS.
    /// </summary>
    void CardUpdatePOS(float value)
    {
        mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().ProductAdd_Text1.transform.localScale = new Vector3(value, value, value);
    }
}
