/*
 * Drives the store screen, where six tab buttons choose which product list is visible. Each tab
 * fills its list through the MachinePurchased children and the DynamicScrollView, then tints
 * prices by what the player can afford. Item buttons call back into the prompt methods, which keep
 * the pressed item in Prompt_ref until a confirm or cancel button uses or clears it. A prompt for
 * a missing currency can offer a rewarded video; its payout is kept in WV_Amount and credited by
 * Store_WatchVideo_Reward, which also raises a per-tab counter saved through GameData. The coin
 * and gem labels animate toward the saved totals with iTween, and OnEnable resets the tab state
 * before it may reopen the Utensil tab.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class StoreHandler : MonoBehaviour
{
    /// <summary>
    /// Looked up by name in Awake. It supplies the item ID lists, the tutorial state and the
    /// isUtensilPurchased lock flag that every tab method checks.
    /// </summary>
    private MainMenu mainmenu;

    public GameObject PromptLocked;
    /// <summary>
    /// Names the visible tab; Confirmation_Prompt_true, WV_Price and Store_WatchVideo_Reward branch
    /// on it. It holds Null until the first tab method runs.
    /// </summary>
    public  enum Store
    {
        Null,
        Store_Utensil,
        Store_Primium,
        Store_Food,
        Store_Boosters,
        Store_Cards,
        Store_Coins
    };
    //Icons on top
    public GameObject Utensil_Btn1;
    public GameObject Booster_Btn1;
    public GameObject Primimum_Btn1;
    public GameObject Food_Btn1;
    public GameObject Cards_Btn1;
    public GameObject Coins_Btn1;
    //store
    public Store store;
    //Description
    public GameObject Utensil_Desc;
    public GameObject Card_Coin_Desc;
    public GameObject Primium_Booster_Desc;
    public GameObject Food_Desc;
    //Animation Clip
    public AnimationClip PromptUp;
    public AnimationClip PromptDown;

    //Store List
    public GameObject MachineStore_List;
    public GameObject FoodStore_List;
    public GameObject CardsStore_List;
    public GameObject PremimumStore_List;
    public GameObject BoosterStore_List;
    public GameObject CoinStore_List;
    public GameObject ProductAdd_Text;
    public GameObject ProductAdd_Text1;

    //Prompt
    [System.Serializable]
    public class Confirmation
    {
        /// <summary>
        /// Filled by Confirmation_Prompt_true, which hides Currency_Image when no currency sprite
        /// is passed.
        /// </summary>
        public GameObject Confirmation_Prompt;
        public Text Prompt_Title;
        public Text Price_Text;
        public Image Currency_Image;
    }
    [System.Serializable]
    public class CurrencyPurchase
    {
        /// <summary>
        /// WatchVideo_Btn_Image is shown or hidden by WatchVideoHandler and WV_Price, and
        /// WatchVideo_Text carries the reward label.
        /// </summary>
        public GameObject CurrencyPurchase_Prompt;
        public Text Prompt_Title;
        public Image  Currency_Image;
        public GameObject WatchVideo_Btn_Image;
        public Text WatchVideo_Text;
    }
    [System.Serializable]
    public class CardPurchase
    {
        /// <summary>
        /// Filled only for food cards by CardPuchase_Prompt_true. Booster icons open
        /// BoosterPurchase_Prompt instead.
        /// </summary>
        public GameObject CardPurchase_Prompt;
        public Text PromptTitle;
        public Image Card_Image, CardIcon_Image;
    }
    [System.Serializable]
    public class CardConfirmation
    {
        public GameObject CardConfirmation_Prompt;
        public Text Prompt_Title;
        public Image Card_Image, CardIcon_Image;
    }


    /// <summary>
    /// Current_Btn_Clicked is the selected tab button and also lets each tab method return early
    /// when its own tab is pressed again. Priv_Btn_Clicked is the button it replaced, so
    /// PlayAnimation can raise that one.
    /// </summary>
    private GameObject Current_Btn_Clicked, Priv_Btn_Clicked;

    private GameData gamedata;
    /// <summary>
    /// Set when CurrencyPuchase_Get_Btn lifts the utensil lock. The next Utensil_Btn or
    /// Utensil_BtnTuto clears it and sets isUtensilPurchased back to true.
    /// </summary>
    private bool istest = false;

    public Confirmation confirmation;
    public CurrencyPurchase currencypurchase;
    public CardPurchase cardpurchase;
    public CardConfirmation cardconfirmation;
    public GameObject BoosterPurchase_Prompt;
    //Total Coins
   public Text TotalCoins, TotalGems;
    //Dynamic ScrollView
    public DynamicScrollView dynascrooll;

    /// <summary>
    /// The item whose prompt is open. It is held from a *_Prompt_true call until the matching
    /// confirm or close button clears it.
    /// </summary>
    private GameObject Prompt_ref = null;
    /// <summary>
    /// Sprite of the currency that ran short, kept so WatchVideoHandler and CurrencyPuchase_Get_Btn
    /// can compare its name with "Gem" or "Coin".
    /// </summary>
    private Sprite currency_Image;
    
    //variable
    private int FoodID = 0;
    /// <summary>
    /// Amount Store_WatchVideo_Reward adds: 1 or 2 gems, or the exact coin shortfall worked out in
    /// WatchVideoHandler. Nothing resets it after use.
    /// </summary>
    private int WV_Amount;

    /// <summary>
    /// Resolves mainmenu and gamedata by object name. Awake runs before OnEnable, which needs both.
    /// </summary>
    private void Awake()
    {
        mainmenu = GameObject.Find("Canvas").GetComponent<MainMenu>();
        gamedata = GameObject.Find("GameData").GetComponent<GameData>();
        
    }

    /// <summary>
    /// Runs each time the store is shown. It hides every list and description so no tab stays open
    /// from the last visit, resets the tab buttons, and writes the saved totals into the labels
    /// without animation.
    /// </summary>
    private void OnEnable()
    {
        mainmenu.HideAds();
        Utensil_Desc.SetActive(false);
        Card_Coin_Desc.SetActive(false);
        Primium_Booster_Desc.SetActive(false);
        Food_Desc.SetActive(false);

        ProductAdd_Text.SetActive(false);
        ProductAdd_Text1.SetActive(false);


        MachineStore_List.SetActive(false);
        FoodStore_List.SetActive(false);
        CardsStore_List.SetActive(false);
        PremimumStore_List.SetActive(false);
        BoosterStore_List.SetActive(false);
        CoinStore_List.SetActive(false);

        
        // Must come after the lists are hidden, because it may open the Utensil tab, which turns
        // MachineStore_List back on.
        AnimationWait();

        //enable coin and gems
        int data = gamedata.LoadTotalCoin();
        TotalCoins.text = data.ToString();
        TotalGems.text = gamedata.LoadTotalGems().ToString();
    }

    //first stage animation
    private void AnimationWait()
    {
        // Puts the last selected tab button back at y 139.2 and keeps its x, before the entry
        // animations replay.
        if(Current_Btn_Clicked != null)
        {
            Current_Btn_Clicked.transform.localPosition = new Vector3(Current_Btn_Clicked.transform.localPosition.x, 139.2f, 0f);
        }
       
        // Clearing both references sends PlayAnimation back to its first-press branch and lets
        // Utensil_Btn get past its same-button check.
        Current_Btn_Clicked = null;

        Utensil_Btn1.GetComponent<Animation>().Play("Utensil_button");
        Coins_Btn1.GetComponent<Animation>().Play("Coins_button");
        Food_Btn1.GetComponent<Animation>().Play("Food_button");
        Cards_Btn1.GetComponent<Animation>().Play("Cards_button");
        Primimum_Btn1.GetComponent<Animation>().Play("Premium_button");
        Booster_Btn1.GetComponent<Animation>().Play("Booster_button");

        Priv_Btn_Clicked = null;

        // The Utensil tab opens by default unless the tutorial is running or
        // mainmenu.ispurchaseprimium is set. In those cases no tab is selected and every list
        // stays hidden.
        if (!MainMenu.isTutorial && !mainmenu.ispurchaseprimium)
        {
            Utensil_Btn();
        }
            
    }

    // Use this for initialization
    void Start()
    {
        // Closes all purchase prompts once, on first activation. OnEnable does not close them on
        // later visits.
        confirmation.Confirmation_Prompt.SetActive(false);
        currencypurchase.CurrencyPurchase_Prompt.SetActive(false);
        cardpurchase.CardPurchase_Prompt.SetActive(false);
        cardconfirmation.CardConfirmation_Prompt.SetActive(false);
        BoosterPurchase_Prompt.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {

    }



    //Utensil btn pressed
    public void Utensil_Btn()
    {
        //return the same btn is pressed
        if (Current_Btn_Clicked == Utensil_Btn1)
            return;

        // Utensil_BtnTuto is the variant without this tutorial check.
        if (MainMenu.isTutorial)
            return;

        SoundManager.instance.PlayingSound("Button");

        // Puts back the lock that CurrencyPuchase_Get_Btn lifted for its detour to the Coins tab,
        // so returning here locks the Utensil list again.
        if (istest)
        {
            istest = false;
            mainmenu.isUtensilPurchased = true;
        }

        //locked
        if (mainmenu.isUtensilPurchased)
        {
            // Unlike the other tabs, Utensil stays open while locked. It shows PromptLocked and
            // turns off the ScrollRect so the list cannot be dragged.
            PromptLocked.SetActive(true);
            dynascrooll.scrollRect.gameObject.GetComponent<ScrollRect>().enabled = false;
        }
        else
        {
            PromptLocked.SetActive(false);
            dynascrooll.scrollRect.gameObject.GetComponent<ScrollRect>().enabled = true;
        }

        //Animation
        PlayAnimation(Utensil_Btn1);


        // Set before any prompt can open, because Confirmation_Prompt_true and the video reward
        // read it.
        store = Store.Store_Utensil;

        MachineStore_List.SetActive(true);
        FoodStore_List.SetActive(false);
        CardsStore_List.SetActive(false);
        PremimumStore_List.SetActive(false);
        BoosterStore_List.SetActive(false);
        CoinStore_List.SetActive(false);
         ProductAdd_Text.SetActive(false);
        ProductAdd_Text1.SetActive(false);

        // Runs before the Machine_Price loop, so each price is tinted using whatever Price the
        // child holds at this point.
        MachineListUpdate(MachineStore_List);

        //setting position
        if (mainmenu.MachineID.Contains(mainmenu.NewUtensil_Add) && mainmenu.isUtensilPurchased)
        {
            // Only while locked, and only if NewUtensil_Add is in MachineID, dynascrooll.temp gets
            // that index. With MachineID [0, 3, 7] and NewUtensil_Add 7, temp becomes 2.
            dynascrooll.temp = mainmenu.MachineID.IndexOf(mainmenu.NewUtensil_Add);
        }

        //initializing items
        dynascrooll.InitializeList1(mainmenu.MachineID.Count);
       
        //setting the ID and price
        for (int i = 0; i < mainmenu.MachineID.Count; i++)
        {
            // Child names follow list order, so Machine_i gets MachineID[i]. A child for every
            // index from 0 to Count-1 must exist; otherwise FindChild returns null and the
            // GetComponent call throws.
            MachineStore_List.transform.FindChild("Machine_"+i).GetComponent<MachinePurchased>().Machine_Price(mainmenu.MachineID[i],mainmenu.NewUtensil_Add);
        }

        // Machine_0 and Machine_12 are always hidden after the loop, whatever MachineID holds, so
        // both children must exist.
        MachineStore_List.transform.FindChild("Machine_0").gameObject.SetActive(false);
        MachineStore_List.transform.FindChild("Machine_12").gameObject.SetActive(false);
    }

    //Food btn pressed
    public void Food_Btn()
    {
        //return the same btn is pressed
        if (mainmenu.isUtensilPurchased || Current_Btn_Clicked == Food_Btn1)
            return;

        // The check above returns while the utensil lock is on, so this tab and the other
        // non-Utensil tabs stay shut until it clears. This second check blocks them during the
        // tutorial.
        if (MainMenu.isTutorial)
            return;

        SoundManager.instance.PlayingSound("Button");


        //Animation
        PlayAnimation(Food_Btn1);


        store = Store.Store_Food;

        MachineStore_List.SetActive(false);
        FoodStore_List.SetActive(true);
        CardsStore_List.SetActive(false);
        PremimumStore_List.SetActive(false);
        BoosterStore_List.SetActive(false);
        CoinStore_List.SetActive(false);

        ProductAdd_Text.SetActive(false);
        ProductAdd_Text1.SetActive(false);

        //initializing items
        dynascrooll.InitializeList1(mainmenu.FoodID_List.Count);
        //update list color
        MachineListUpdate(FoodStore_List);

        //setting the ID and price
        for (int i = 0; i < mainmenu.FoodID_List.Count; i++)
        {
            // Food_i gets FoodID_List[i]. The second argument is 0 on every tab except Utensil,
            // which passes NewUtensil_Add.
            FoodStore_List.transform.FindChild("Food_" + i).GetComponent<MachinePurchased>().Machine_Price(mainmenu.FoodID_List[i],0);
        }

        // Food_0 and Food_28 are hidden after the loop, whatever the list length.
        FoodStore_List.transform.FindChild("Food_0").gameObject.SetActive(false);
        FoodStore_List.transform.FindChild("Food_28").gameObject.SetActive(false);
    }

    //Booster btn pressed
    public void Boosters_Btn()
    {
        //return the same btn is pressed
        if (mainmenu.isUtensilPurchased || Current_Btn_Clicked == Booster_Btn1)
            return;

        if (MainMenu.isTutorial)
            return;

        SoundManager.instance.PlayingSound("Button");

        //Animation
        PlayAnimation(Booster_Btn1);

        store = Store.Store_Boosters;

        MachineStore_List.SetActive(false);
        FoodStore_List.SetActive(false);
        CardsStore_List.SetActive(false);
        PremimumStore_List.SetActive(false);
        BoosterStore_List.SetActive(true);
        CoinStore_List.SetActive(false);

        ProductAdd_Text.SetActive(false);
        ProductAdd_Text1.SetActive(false);

        //initializing items
        dynascrooll.InitializeList1(mainmenu.Boosters_List.Count);
        //update list color
        MachineListUpdate(BoosterStore_List);

        //converting string to int
        List<int> IntegerList = mainmenu.Boosters_List.ConvertAll<int>(delegate (string s) { return int.Parse(s); });

        //setting the ID and price
        for (int i = 0; i < mainmenu.Boosters_List.Count; i++)
        {
            // Boosters_List holds strings, so the IDs were parsed to ints first ("12" becomes 12).
            // int.Parse throws on any entry that is not a whole number.
            BoosterStore_List.transform.FindChild("Booster_" + i).GetComponent<MachinePurchased>().Machine_Price(IntegerList[i], 0);
        }

        // Booster_0 and Booster_5 are hidden after the loop.
        BoosterStore_List.transform.FindChild("Booster_0").gameObject.SetActive(false);
        BoosterStore_List.transform.FindChild("Booster_5").gameObject.SetActive(false);
    }

    //coins btn pressed
    public void Coins_Btn()
    {
        //return the same btn is pressed
        if (mainmenu.isUtensilPurchased || Current_Btn_Clicked == Coins_Btn1)
            return;

        if (MainMenu.isTutorial)
            return;

        SoundManager.instance.PlayingSound("Button");

        //Animation
        PlayAnimation(Coins_Btn1);

        store = Store.Store_Coins;

        MachineStore_List.SetActive(false);
        FoodStore_List.SetActive(false);
        CardsStore_List.SetActive(false);
        PremimumStore_List.SetActive(false);
        BoosterStore_List.SetActive(false);
        CoinStore_List.SetActive(true);

        ProductAdd_Text.SetActive(false);
        ProductAdd_Text1.SetActive(false);

        //initializing items
        dynascrooll.InitializeList1(mainmenu.Package_List.Count);

        //setting the ID and price
        for (int i = 0; i < mainmenu.Package_List.Count; i++)
        {
            // The Coins tab fills packages but does not call MachineListUpdate, so package prices
            // keep their colours.
            CoinStore_List.transform.FindChild("Package_" + i).GetComponent<MachinePurchased>().Machine_Price(mainmenu.Package_List[i], 0);
        }

        CoinStore_List.transform.FindChild("Package_0").gameObject.SetActive(false);
        CoinStore_List.transform.FindChild("Package_13").gameObject.SetActive(false);
    }

    //cards btn pressed
    public void Cards_Btn()
    {
        //return the same btn is pressed
        if (mainmenu.isUtensilPurchased || Current_Btn_Clicked == Cards_Btn1)
            return;

        if (MainMenu.isTutorial)
            return;

        SoundManager.instance.PlayingSound("Button");

        //Animation
        PlayAnimation(Cards_Btn1);

        store = Store.Store_Cards;

        MachineStore_List.SetActive(false);
        FoodStore_List.SetActive(false);
        CardsStore_List.SetActive(true);
        PremimumStore_List.SetActive(false);
        BoosterStore_List.SetActive(false);
        CoinStore_List.SetActive(false);

        ProductAdd_Text.SetActive(false);
        ProductAdd_Text1.SetActive(false);

        //initializing items
        dynascrooll.InitializeList1(mainmenu.FoodID_List.Count);

        MachineListUpdate(CardsStore_List);

        for (int i = 0; i < mainmenu.FoodID_List.Count; i++)
        {
            // The Cards tab uses FoodID_List for both its count and its IDs, so Cards_i gets the
            // same ID as Food_i.
            CardsStore_List.transform.FindChild("Cards_" + i).GetComponent<MachinePurchased>().Machine_Price(mainmenu.FoodID_List[i], 0);
        }
        CardsStore_List.transform.FindChild("Cards_0").gameObject.SetActive(false);
        CardsStore_List.transform.FindChild("Cards_28").gameObject.SetActive(false);
    }

    //Premimum btn pressed
    public void Primium_Btn()
    {
        //return the same btn is pressed
        if (mainmenu.isUtensilPurchased || Current_Btn_Clicked == Primimum_Btn1)
            return;

        if (MainMenu.isTutorial)
            return;

        SoundManager.instance.PlayingSound("Button");

        //Animation
        PlayAnimation(Primimum_Btn1);

        store = Store.Store_Primium;

        MachineStore_List.SetActive(false);
        FoodStore_List.SetActive(false);
        CardsStore_List.SetActive(false);
        PremimumStore_List.SetActive(true);
        BoosterStore_List.SetActive(false);
        CoinStore_List.SetActive(false);

        ProductAdd_Text.SetActive(false);
        ProductAdd_Text1.SetActive(false);

        //update list color
        MachineListUpdate(PremimumStore_List);
        // id is PrimiumID while ispurchaseprimium is set, otherwise -2. temp changes only if
        // FoodID_List contains id: with [5, 9, 14] and PrimiumID 9, temp becomes 1.
        int id = 0;
        if(mainmenu.ispurchaseprimium)
        {
            id = mainmenu.PrimiumID;
        }
        else
        {
            id = -2;
        }

        if (mainmenu.FoodID_List.Contains(id))
        {
            dynascrooll.temp = mainmenu.FoodID_List.IndexOf(id);
        }

        //initializing items
        dynascrooll.InitializeList1(mainmenu.FoodID_List.Count);


        for (int i = 0; i < mainmenu.FoodID_List.Count; i++)
        {
            // Primimum_i gets FoodID_List[i], like the Food and Cards tabs, and Primimum_0 and
            // Primimum_28 are hidden below.
            PremimumStore_List.transform.FindChild("Primimum_" + i).GetComponent<MachinePurchased>().Machine_Price(mainmenu.FoodID_List[i], 0);
        }

        PremimumStore_List.transform.FindChild("Primimum_0").gameObject.SetActive(false);
        PremimumStore_List.transform.FindChild("Primimum_28").gameObject.SetActive(false);
    }

    //Animation btn pressed
    public void PlayAnimation(GameObject g)
    {
        // After a reset, the first press only lowers the new button. Later presses also raise the
        // previous one: Utensil then Food leaves Priv as Utensil playing PromptUp and Current as
        // Food playing PromptDown.
        if (Priv_Btn_Clicked == null && Current_Btn_Clicked == null)
        {
            Current_Btn_Clicked = g;
            Current_Btn_Clicked.GetComponent<Animation>().clip = PromptDown;
            Current_Btn_Clicked.GetComponent<Animation>().Play();
        }
        else
        {
            Priv_Btn_Clicked = Current_Btn_Clicked;
            Current_Btn_Clicked = g;

            Current_Btn_Clicked.GetComponent<Animation>().clip = PromptDown;
            Priv_Btn_Clicked.GetComponent<Animation>().clip = PromptUp;

            Current_Btn_Clicked.GetComponent<Animation>().Play();
            Priv_Btn_Clicked.GetComponent<Animation>().Play();
        }
    }

    /// <summary>
    /// Called by an item with its price and currency sprite. The title depends on the tab; Utensil
    /// items read isPurchased to choose between upgrade and buy wording, and the Null tab keeps the
    /// previous title. The item is kept for Confirm_Buy_Btn.
    /// </summary>
    public void Confirmation_Prompt_true(int price, GameObject prompt_ref, Sprite currency)
    {
        switch (store)
        {
            case Store.Store_Utensil:
                if (prompt_ref.GetComponent<MachinePurchased>().isPurchased)
                {
                    confirmation.Prompt_Title.text = "Upgrade Now !!!";
                }
                else
                {
                    confirmation.Prompt_Title.text = "Buy Now !!!";
                }
                
                break;

            case Store.Store_Food:
                confirmation.Prompt_Title.text = "Upgrade Now !!!";
                break;

            case Store.Store_Coins:
                confirmation.Prompt_Title.text = "Purchase Now !!!";
                break;

            case Store.Store_Cards:
                confirmation.Prompt_Title.text = "Purchase Now !!!";
                break;

            case Store.Store_Boosters:
                confirmation.Prompt_Title.text = "Purchase Now !!!";
                break;

            case Store.Store_Primium:
                confirmation.Prompt_Title.text = "Purchase Now !!!";
                break;

        }

        confirmation.Confirmation_Prompt.SetActive(true);

        if (currency != null)
        {
            confirmation.Currency_Image.gameObject.SetActive(true);
            confirmation.Currency_Image.sprite = currency;
        }
        else
        {
            confirmation.Currency_Image.gameObject.SetActive(false);
        }

        confirmation.Price_Text.text = price.ToString();

        Prompt_ref = prompt_ref;

        // During the tutorial the guide overlay is hidden while the prompt is open. Closing or
        // confirming then calls TutorailHandler.
        if (MainMenu.isTutorial)
        {
            mainmenu.Tutorial_Prompt.SetActive(false);
        }
    }
    //Cancel btn
    public void Confirmation_Prompt_Close()
    {
        // Cancelling at tutorial step 16 calls the handler without changing tuto_Count, while
        // Confirm_Buy_Btn moves it to 17.
        SoundManager.instance.PlayingSound("CloseButton");

        Prompt_ref = null;
        confirmation.Confirmation_Prompt.SetActive(false);

        //Tutorial
        if (MainMenu.isTutorial)
        {
            if (MainMenu.tuto_Count == 16)
            {
                mainmenu.TutorailHandler();
            }
            
        }

    }
    //Confirm Btn
    public void Confirm_Buy_Btn()
    {
        SoundManager.instance.PlayingSound("ConfirmButton");

        confirmation.Confirmation_Prompt.SetActive(false);
        // Uses the item stored by Confirmation_Prompt_true and clears it only after Buy_Btn has
        // run.
        Prompt_ref.GetComponent<MachinePurchased>().Buy_Btn();

        Prompt_ref = null;

        // Steps 16 and 28 each go up by one before TutorailHandler runs. Other steps are left
        // alone.
        if (MainMenu.isTutorial)
        {
            if (MainMenu.tuto_Count == 16)
            {
                MainMenu.tuto_Count = 17;
                mainmenu.TutorailHandler();
            }
            else if (MainMenu.tuto_Count == 28)
            {
                MainMenu.tuto_Count = 29;
                mainmenu.TutorailHandler();
            }
        }
    }

    /// <summary>
    /// Opened when the player lacks a currency. The title follows the sprite name ("Gem" or
    /// anything else), and WatchVideoHandler then decides whether the video button shows.
    /// prompt_ref needs a MachinePurchased because WatchVideoHandler reads its Price.
    /// </summary>
    public void CurrencyPuchase_Prompt_true(GameObject prompt_ref, Sprite currency)
    {
        if(currency.name == "Gem")
        {
            currencypurchase.Prompt_Title.text = "Add more caps.";
        }
        else
        {
            currencypurchase.Prompt_Title.text = "Add more coins.";
        }

        currencypurchase.CurrencyPurchase_Prompt.SetActive(true);

        if (currency != null)
        {
            currencypurchase.Currency_Image.gameObject.SetActive(true);
            currencypurchase.Currency_Image.sprite = currency;
        }
        else
        {
            currencypurchase.Currency_Image.gameObject.SetActive(false);
        }

        // Both values are stored before WatchVideoHandler, which reads them.
        Prompt_ref = prompt_ref;
        currency_Image = currency;
        //checking
        WatchVideoHandler();
    }
    //Cancel btn
    public void CurrencyPuchase_Prompt_Close()
    {
        SoundManager.instance.PlayingSound("CloseButton");
        Prompt_ref = null;
        currencypurchase.CurrencyPurchase_Prompt.SetActive(false);
    }
    //Confirm Btn
    public void CurrencyPuchase_Get_Btn()
    {
        // Sends the player to get more currency. It lifts the utensil lock, remembered in istest,
        // so the Coins tab check passes. It then tells the scroll view which currency is wanted
        // and opens the Coins tab, or clicks its middle package if that tab is already open.
        SoundManager.instance.PlayingSound("Button");

        //locked
        if (mainmenu.isUtensilPurchased)
        {
            istest = true;
            mainmenu.isUtensilPurchased = false;
            PromptLocked.SetActive(false);
            dynascrooll.scrollRect.gameObject.GetComponent<ScrollRect>().enabled = true;
        }


        currencypurchase.CurrencyPurchase_Prompt.SetActive(false);

        //position resotore
        
        if (currency_Image != null && currency_Image.name == "Coin")
        {
            // isHaveyCurrency is false for coins and true for gems. It stays as it was when the
            // sprite is null or has another name.
            dynascrooll.isHaveyCurrency = false;
        }
        else if (currency_Image != null && currency_Image.name == "Gem")
        {
            dynascrooll.isHaveyCurrency = true;
        }
        currency_Image = null;


        //Callbacks
        if (Current_Btn_Clicked == Coins_Btn1)
        {
            // Count / 2 is integer division, so 14 packages give Package_List[7]. Coins_Btn is not
            // called here because its same-button check would return at once.
            dynascrooll.ListItemClicked1(mainmenu.Package_List[mainmenu.Package_List.Count / 2]);
        }
        else
        {
            Coins_Btn();
        }
    }

    /// <summary>
    /// Food cards open the card purchase panel. An icon ID containing "Boosters_" plays a sound and
    /// opens the booster panel, leaving Prompt_ref and FoodID unchanged.
    /// </summary>
    public void CardPuchase_Prompt_true(GameObject prompt_ref, string cardID, string CardIconID)
    {
        if (!CardIconID.Contains("Boosters_"))
        {
            cardpurchase.PromptTitle.text = "Do you need more cards.";

            cardpurchase.CardPurchase_Prompt.SetActive(true);

            cardpurchase.Card_Image.sprite = Resources.Load<Sprite>("Cards/" + cardID);
            //resizing the icon
            cardpurchase.CardIcon_Image.sprite = Resources.Load<Sprite>("Food objects/" + CardIconID);
            cardpurchase.CardIcon_Image.GetComponent<Image>().SetNativeSize();
            Prompt_ref = prompt_ref;

            //callback
            FoodID = int.Parse(cardpurchase.CardIcon_Image.sprite.name);
            // FoodID becomes the icon sprite's name parsed as a number, then its position in
            // FoodID_List. A sprite named "15" with [0, 8, 15] gives 2, an ID not in the list
            // gives -1, and a name that is not a number throws.
            FoodID = mainmenu.FoodID_List.IndexOf(FoodID);
        }
        else if (CardIconID.Contains("Boosters_"))
        {
            SoundManager.instance.PlayingSound("PromptIncoming");
            BoosterPurchase_Prompt.SetActive(true);
        }
    }
    //Cancel btn
    public void CardPuchase_Prompt_Close()
    {
        SoundManager.instance.PlayingSound("CloseButton");
        Prompt_ref = null;
        cardpurchase.CardPurchase_Prompt.SetActive(false);
    }

    //Booster Close
    public void BoosterPurchase_Prompt_Close()
    {
        SoundManager.instance.PlayingSound("CloseButton");
        BoosterPurchase_Prompt.SetActive(false);
    }

    //Confirm Btn
    public void CardPuchase_Get_Btn()
    {
        // Opens the Cards tab, which returns early if Cards is already selected or the lock is on.
        // The card chosen in CardPuchase_Prompt_true is centred 0.1 s later through Invoke, not in
        // this call.
        SoundManager.instance.PlayingSound("ConfirmButton");

        Prompt_ref = null;

        cardpurchase.CardPurchase_Prompt.SetActive(false);

        Cards_Btn();


        //incoming errpr for the dynascroll position
        Invoke("wait", 0.1f);

    }

    /// <summary>
    /// Called by name from Invoke, so renaming it breaks CardPuchase_Get_Btn. FoodID is set back to
    /// 0 after use.
    /// </summary>
    void wait()
    {
        dynascrooll.SetItem_in_Center(FoodID);
        FoodID = 0;
    }

    /// <summary>
    /// Both branches fill the same panel and differ only in the icon's Resources folder:
    /// "Boosters/" for IDs containing "Boosters_", "Food objects/" otherwise. Resources.Load
    /// returns null for a missing path, which leaves the image without a sprite.
    /// </summary>
    public void CardConfirmation_Prompt_true(GameObject prompt_ref, string cardID, string CardIconID)
    {
        cardconfirmation.Prompt_Title.text = "Convert it !!!";

        if (CardIconID.Contains("Boosters_"))
        {
           
          
            cardconfirmation.CardConfirmation_Prompt.SetActive(true);

            cardconfirmation.Card_Image.sprite = Resources.Load<Sprite>("Cards/" + cardID);
            //resizing the icon
            cardconfirmation.CardIcon_Image.sprite = Resources.Load<Sprite>("Boosters/" + CardIconID);
            cardconfirmation.CardIcon_Image.GetComponent<Image>().SetNativeSize();
            Prompt_ref = prompt_ref;

        }
        else
        {
            cardconfirmation.CardConfirmation_Prompt.SetActive(true);

            cardconfirmation.Card_Image.sprite = Resources.Load<Sprite>("Cards/" + cardID);
            //resizing the icon
            cardconfirmation.CardIcon_Image.sprite = Resources.Load<Sprite>("Food objects/" + CardIconID);
            cardconfirmation.CardIcon_Image.GetComponent<Image>().SetNativeSize();
            Prompt_ref = prompt_ref;
        }
        
    }
    //Cancel Btn
    public void CardConfirmation_Prompt_Close()
    {
        // Cancelling at tutorial step 28 or 39 moves tuto_Count back one, to 27 or 38, before
        // TutorailHandler runs. Converting moves it forward to 29 or 40.
        SoundManager.instance.PlayingSound("CloseButton");

        Prompt_ref = null;
        cardconfirmation.CardConfirmation_Prompt.SetActive(false);

        //Tut
        if (MainMenu.isTutorial)
        {
            if(MainMenu.tuto_Count == 28)
            {
                MainMenu.tuto_Count = 27;
                mainmenu.TutorailHandler();
            }
            else if (MainMenu.tuto_Count == 39)
            {
                MainMenu.tuto_Count = 38;
                mainmenu.TutorailHandler();
            }
        }
    }

    //Convert Btn
    public void CardConfirm_Buy_Btn()
    {
        SoundManager.instance.PlayingSound("ConfirmButton");

        cardconfirmation.CardConfirmation_Prompt.SetActive(false);
        // Card_Convert_Btn runs on the item stored by CardConfirmation_Prompt_true.
        Prompt_ref.GetComponent<MachinePurchased>().Card_Convert_Btn();
        Prompt_ref = null;

        if (MainMenu.isTutorial)
        {
            if (MainMenu.tuto_Count == 28)
            {
                MainMenu.tuto_Count = 29;
                mainmenu.TutorailHandler();
            }
            else if (MainMenu.tuto_Count == 39)
            {
                MainMenu.tuto_Count = 40;
                mainmenu.TutorailHandler();
            }
        }
    }

    //Gems and coins are subtracted
    public void UpdateGems()
    {
        // Tweens the gem label from the shown number to the saved total over one second, so the
        // label text must parse as an int. iTween calls GemUpdate and TotalGemUpdated on this
        // object by name. Going from 120 to 80 shows falling values and ends on 80.
        float newValue = gamedata.LoadTotalGems();
        float oldValue = int.Parse(TotalGems.text);

        iTween.ValueTo(gameObject, iTween.Hash("from", oldValue, "to", newValue, "time", 1f, "easetype", iTween.EaseType.easeInOutCubic, "onupdate", "GemUpdate", "oncomplete", "TotalGemUpdated"));
    }

    public void UpdateCoins()
    {

        float newValue = gamedata.LoadTotalCoin();
        float oldValue = int.Parse(TotalCoins.text);

        // Same tween for coins, through CoinUpdate and TotalCoinUpdated.
        iTween.ValueTo(gameObject, iTween.Hash("from", oldValue, "to", newValue, "time", 1f, "easetype", iTween.EaseType.easeInOutCubic, "onupdate", "CoinUpdate", "oncomplete", "TotalCoinUpdated"));
        

    }

    /// <summary>
    /// Called by iTween at each step. The cast truncates, so 79.6 shows as 79.
    /// </summary>
    void CoinUpdate(float newValue)
    {
        TotalCoins.text = "" + (int)newValue;
    }
    /// <summary>
    /// Writes the saved total once the tween ends, so the label shows the exact value and not a
    /// truncated step.
    /// </summary>
    void TotalCoinUpdated()
    {
        TotalCoins.text = gamedata.LoadTotalCoin().ToString();
    }
    void GemUpdate(float newValue)
    {
        TotalGems.text = "" + (int)newValue;
    }
    void TotalGemUpdated()
    {
        TotalGems.text = gamedata.LoadTotalGems().ToString();
    }

    /// <summary>
    /// Tutorial copy of Utensil_Btn without the tutorial check. It also skips MachineListUpdate and
    /// leaves ProductAdd_Text and ProductAdd_Text1 as they are.
    /// </summary>
    public void Utensil_BtnTuto()
    {
        //return the same btn is pressed
        if (Current_Btn_Clicked == Utensil_Btn1)
            return;

        SoundManager.instance.PlayingSound("Button");

        if (istest)
        {
            istest = false;
            mainmenu.isUtensilPurchased = true;
        }

        //locked
        if (mainmenu.isUtensilPurchased)
        {
            PromptLocked.SetActive(true);
            dynascrooll.scrollRect.gameObject.GetComponent<ScrollRect>().enabled = false;
        }
        else
        {
            PromptLocked.SetActive(false);
            dynascrooll.scrollRect.gameObject.GetComponent<ScrollRect>().enabled = true;
        }

        //Animation
        PlayAnimation(Utensil_Btn1);


        store = Store.Store_Utensil;

        MachineStore_List.SetActive(true);
        FoodStore_List.SetActive(false);
        CardsStore_List.SetActive(false);
        PremimumStore_List.SetActive(false);
        BoosterStore_List.SetActive(false);
        CoinStore_List.SetActive(false);

        //setting position
        if (mainmenu.MachineID.Contains(mainmenu.NewUtensil_Add) && mainmenu.isUtensilPurchased)
        {
            dynascrooll.temp = mainmenu.MachineID.IndexOf(mainmenu.NewUtensil_Add);
        }
        //initializing items
        dynascrooll.InitializeList1(mainmenu.MachineID.Count);

        //setting the ID and price
        for (int i = 0; i < mainmenu.MachineID.Count; i++)
        {
            MachineStore_List.transform.FindChild("Machine_" + i).GetComponent<MachinePurchased>().Machine_Price(mainmenu.MachineID[i], mainmenu.NewUtensil_Add);
        }

        MachineStore_List.transform.FindChild("Machine_0").gameObject.SetActive(false);
        MachineStore_List.transform.FindChild("Machine_12").gameObject.SetActive(false);
    }

    /// <summary>
    /// Tints every child's price: white when the balance covers Price, cyan otherwise. A sprite
    /// named "Gem" compares against gems, and any other sprite against coins. With 10 gems and
    /// Price 12 the price is cyan; with 500 coins and Price 500 it is white. Each child needs
    /// MachinePurchased with Currency_Image and PriceText set.
    /// </summary>
    public void MachineListUpdate(GameObject list)
    {
        for(int i = 0; i < list.transform.childCount; i++)
        {
            if(list.transform.GetChild(i).GetComponent<MachinePurchased>().Currency_Image.sprite.name == "Gem")
            {
                if(gamedata.LoadTotalGems() >= list.transform.GetChild(i).GetComponent<MachinePurchased>().Price)
                {
                    list.transform.GetChild(i).GetComponent<MachinePurchased>().PriceText.GetComponent<Text>().color = Color.white;
                }
                else
                {
                    list.transform.GetChild(i).GetComponent<MachinePurchased>().PriceText.GetComponent<Text>().color = Color.cyan;
                }
            }
            else
            {
                if (gamedata.LoadTotalCoin() >= list.transform.GetChild(i).GetComponent<MachinePurchased>().Price)
                {
                    list.transform.GetChild(i).GetComponent<MachinePurchased>().PriceText.GetComponent<Text>().color = Color.white;
                }
                else
                {
                    list.transform.GetChild(i).GetComponent<MachinePurchased>().PriceText.GetComponent<Text>().color = Color.cyan;
                }
            }
        }
    }

    //WatchVideo
    public void Store_WatchVideo_Btn()
    {
        // Finds AdCoVideoAdCalling on the object named Canvas on each press and starts a video
        // through it.
        GameObject.Find("Canvas").GetComponent<AdCoVideoAdCalling>().onVideoAddCalling();
    }
    /// <summary>
    /// Sets up the video offer for the open currency prompt. It stores 5 (gems) or 4 (coins) in
    /// gamelogic_engine.WatchVideo_Reward and the payout in WV_Amount, and WV_Price then applies
    /// the tab's limit. If ads are not configured, the button is hidden.
    /// </summary>
    void WatchVideoHandler()
    {
        MachinePurchased mp = Prompt_ref.GetComponent<MachinePurchased>();
        //gems
        if (currency_Image.name == "Gem")
        {
            if (AdCoVideoAdCalling.configure)
            {//called for gems
                gamelogic_engine.WatchVideo_Reward = 5;
                // The Boosters tab offers 1 gem; every other tab offers 2.
                if (store == Store.Store_Boosters)
                {
                    currencypurchase.WatchVideo_Text.text = "Add\n1" + "\n" + "CAP.";
                    WV_Amount = 1;
                }
                else
                {
                    currencypurchase.WatchVideo_Text.text = "Add\n2" + "\n" + "CAPS.";
                    WV_Amount = 2;
                }
                WV_Price();
                
            }
            else
            {
                currencypurchase.WatchVideo_Btn_Image.SetActive(false);
            }

        }
        else
        {
            // Coins still needed: Price 800 with 500 coins gives 300, which is under 501, so the
            // video offers exactly 300 coins. A shortfall of 501 or more hides the button.
            int balance = mp.Price - gamedata.LoadTotalCoin();

            //coins
            if (AdCoVideoAdCalling.configure && balance < 501)
            {//called for coins
                gamelogic_engine.WatchVideo_Reward = 4;

                WV_Amount = balance;
                currencypurchase.WatchVideo_Text.text = "GET" + "\n" + "REMAIN" + "\n" + "COINS." ;
                WV_Price();
                
            }
            else
            {
                currencypurchase.WatchVideo_Btn_Image.SetActive(false);
            }
                
        }
    }

    void WV_Price()
    {
        // Shown again only while this store's video counter is under its limit
        currencypurchase.WatchVideo_Btn_Image.SetActive(false);
        // The limits use <=, so a counter of 3 still shows the button and 4 hides it; the premium
        // tab stops at 2. The Coins and Null tabs keep it hidden.
        switch (store)
        {
            case Store.Store_Utensil:
                
                if (gamedata.LoadMachine_WV_Counter() <= 3)
                {
                    currencypurchase.WatchVideo_Btn_Image.SetActive(true);
                }
                
                break;

            case Store.Store_Food:
                if (gamedata.LoadFood_WV_Counter() <= 3)
                {
                    currencypurchase.WatchVideo_Btn_Image.SetActive(true);
                }
                break;

            case Store.Store_Cards:
                if (gamedata.LoadCard_WV_Counter() <= 3)
                {
                    currencypurchase.WatchVideo_Btn_Image.SetActive(true);
                }
                break;

            case Store.Store_Primium:
                if (gamedata.LoadPI_WV_Counter() <= 2)
                {
                    currencypurchase.WatchVideo_Btn_Image.SetActive(true);
                }
                break;

            case Store.Store_Boosters:
                if (gamedata.LoadBooster_WV_Counter() <= 3)
                {
                    currencypurchase.WatchVideo_Btn_Image.SetActive(true);
                }
                break;
        }
    }
    
    /// <summary>
    /// Adds WV_Amount to coins when RewardType is "Coin" and to gems for any other value, with an
    /// animated label. It then closes the prompt, counts the video against the active tab and
    /// retints that list so prices the player can now afford turn white.
    /// </summary>
    public void Store_WatchVideo_Reward(string RewardType)
    {
        if (RewardType == "Coin")
        {
            gamedata.SaveTotalCoin(gamedata.LoadTotalCoin() + WV_Amount);
            UpdateCoins();
        }
        else
        {
            gamedata.SaveTotalGems(gamedata.LoadTotalGems() + WV_Amount);
            UpdateGems();
        }

        currencypurchase.CurrencyPurchase_Prompt.SetActive(false);
        // The Coins and Null tabs have no counter and no list to retint.
        switch (store)
        {
            case Store.Store_Utensil:

                gamedata.SaveMachine_WV_Counter(gamedata.LoadMachine_WV_Counter() + 1);
                MachineListUpdate(MachineStore_List);
                break;

            case Store.Store_Food:
                gamedata.SaveFood_WV_Counter(gamedata.LoadFood_WV_Counter() + 1);
                MachineListUpdate(FoodStore_List);
                break;

            case Store.Store_Cards:
                gamedata.SaveCard_WV_Counter(gamedata.LoadCard_WV_Counter() + 1);
                MachineListUpdate(CardsStore_List);
                break;

            case Store.Store_Primium:
                gamedata.SavePI_WV_Counter(gamedata.LoadPI_WV_Counter() + 1);
                MachineListUpdate(PremimumStore_List);
                break;

            case Store.Store_Boosters:
                gamedata.SaveBooster_WV_Counter(gamedata.LoadBooster_WV_Counter() + 1);
                MachineListUpdate(BoosterStore_List);
                break;
        }
    }
}
