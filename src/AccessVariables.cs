/*
 * Sets up one level when its scene loads. Awake resets the per-level flags and counters, picks the
 * backdrop and marks up premium ingredient prices. It then empties each utensil's accepted-item
 * list and the order list, and FetchLevelValue refills them from the static LevelValue.
 * Recipe_Process then hands every order code to the FoodID component, and the goal and the level's
 * limit are written to UIManager text fields. LevelValue, Goal, LevelTime and the play flags are
 * static, so they outlive any single instance. The shutter methods share one Animator that stays
 * disabled until KitchenDoorOpen enables it.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

/// <summary>
/// Public fields are set in the Unity inspector unless hidden. Awake dereferences every GameObject
/// field here without a null check, so each backdrop, utensil, door and light object must be
/// assigned in the scene. Beyond Awake and the three shutter methods, nothing in this class runs on
/// its own; FetchLevelValue, Recipe_Process, SetItemPrice and SetModeBackground are all reached
/// through Awake.
/// </summary>
public class AccessVariables : MonoBehaviour
{
    /// <summary>
    /// Null is the default value of Level_Finish. Every case that FetchLevelValue handles assigns
    /// one of the other three. The UI update at the end of FetchLevelValue has no branch for Null,
    /// so the limit text then keeps its scene value.
    /// </summary>
    public enum LevelFinish { Null, Time_Based, Customer_Lost_Based, Total_Customer_Based }
    /// <summary>
    /// Serialized, so if LevelValue matches no case in FetchLevelValue, this keeps its inspector
    /// value rather than a level's rule.
    /// </summary>
    public LevelFinish Level_Finish;

    /// <summary>
    /// Ingredient ids. They are the case labels of SetItemPrice and are matched against the ints in
    /// gamedata.No_Of_Premium_Ingredients_added. No constant has the value 12 or 28, and the values
    /// are not in declaration order: Pasta is 23, Pesto_Sauce 26. The values must stay distinct,
    /// since a switch with two equal case labels does not compile.
    /// </summary>
    public const int Lettuce = 1;
    public const int Tomato = 2;
    public const int Egg = 3;
    public const int Bacon = 4;
    public const int Potato = 5;
    public const int Onion = 6;
    public const int Beef = 7;
    public const int Bun = 8;
    public const int Flour = 9;
    public const int Bread = 10;
    public const int Meat = 11;
    public const int Milk = 13;
    public const int Apple = 14;
    public const int Blueberry = 15;
    /// <summary>
    /// Bnana, 16, is also added to No_Of_Orders as an order code in cases 72 and 73. SetItemPrice
    /// keys its dict_Cost entry as "16".
    /// </summary>
    public const int Bnana = 16;
    public const int Sausage = 17;
    public const int Cheese = 18;
    public const int Cereals = 19;
    public const int Spaghetti = 20;
    public const int TomatoSauce = 21;
    public const int Mozzarella = 22;
    public const int Pesto_Sauce = 26;
    public const int Grilled_bread = 24;
    public const int Olive_Oil = 25;
    public const int Pasta = 23;
    public const int Pizza_crust = 27;
    /// <summary>
    /// Donut, 29, is also added to No_Of_Orders as an order code in cases 36, 37, 42, 43, 54 and
    /// 55. SetItemPrice keys its dict_Cost entry as "29".
    /// </summary>
    public const int Donut = 29;
    

    /// <summary>
    /// Utensil ids run from 101 to 111, above every ingredient id, so the two ranges cannot be
    /// confused when both are held as ints.
    /// </summary>
    public const int Pan = 101;
    public const int WaterBoiler = 102;
    public const int ChoppingBoard = 103;
    public const int Oven = 104;
    public const int MixingMachine = 105;
    public const int MixingBowl = 106;
    public const int MixingBoard = 107;
    public const int Storage = 108;
    public const int WaffleMachine = 109;
    public const int Toaster = 110;
    public const int SaucePan = 111;

    /// <summary>
    /// Costs are plain ints.
    /// </summary>
    public const int Pan_Cost = 0;
    public const int WaterBoiler_Cost = 400;
    public const int ChoppingBoard_Cost = 300;
    public const int Oven_Cost = 250;
    public const int MixingMachine_Cost = 600;
    public const int MixingBowl_Cost = 750;
    public const int MixingBoard_Cost = 900;
    public const int WaffleMachine_Cost = 1200;
    public const int Toaster_Cost = 1500;
    public const int Storage_Cost = 1000;
    public const int SaucePan_Cost = 2000;

    public const int Booster_InstantServe_Cost = 1;
    public const int Booster_NeverBurn_Cost = 1800;
    public const int Booster_DoubleProfit_Cost = 2100;
    public const int Booster_FastCooking_Cost = 1500;

    /// <summary>
    /// Booster ids are strings in a 1001 to 1004 run. They share neither type nor range with the
    /// ingredient and utensil ints above.
    /// </summary>
    public const string Booster_InstantServe = "1001";
    public const string Booster_NeverBurn = "1002";
    public const string Booster_FastCooking = "1003";
    public const string Booster_DoubleProfit = "1004";

    /// <summary>
    /// Static and set to LevelValue only in cases 38, 39 and 48 to 51. Nothing here resets it, so
    /// after one of those levels it keeps that number through later levels in the same run, even
    /// when LevelValue has moved on.
    /// </summary>
    static public int valuecontainLevel=0;
    /// <summary>
    /// Backdrop roots, one per range of levels. SetModeBackground activates exactly one of these
    /// and deactivates the other six whenever LevelValue falls inside 1 to 115.
    /// </summary>
    public GameObject Level_1_13, Level_14_27, Level_28_40, Level_41_59, Level_60_79, Level_80_96,Level_97_115;
    /// <summary>
    /// Scratch value for SetItemPrice. Each premium ingredient overwrites it, so afterwards it
    /// holds only the markup of the last one handled. If the premium list is empty, it keeps its
    /// earlier value.
    /// </summary>
    public int percent;
    /// <summary>
    /// Each object must carry a UtensilHandler. FetchLevelValue adds accepted-item strings to that
    /// component's ItemIsThisForNot list, and the strings pass through unchanged.
    /// </summary>
    public GameObject PanObject, WaterBoilerObject, ChoppingBoardObject, OvenObject, MixingMachineObject, MixingBowlObject, MixingBoardObject,
        WaffleMachineObject, ToasterObject, SaucePanObject;

    /// <summary>
    /// Order codes for the current level, filled by FetchLevelValue and walked by Recipe_Process in
    /// index order. Awake clears the list first, so codes from an earlier setup on this instance
    /// never carry over.
    /// </summary>
    public List<int> No_Of_Orders = new List<int>();
    public List<string> Card_List = new List<string>();

    public Dictionary<string, string> dict = new Dictionary<string, string>();
    /// <summary>
    /// Filled by SetItemPrice only for Apple, Bnana and Donut. The key is the ingredient id as text
    /// and the value is the marked-up price as text.
    /// </summary>
    public Dictionary<string, string> dict_Cost = new Dictionary<string, string>();
    /// <summary>
    /// Cleared in Awake, so each level starts with it empty.
    /// </summary>
    public Dictionary<string, string> dict_cost_temp = new Dictionary<string, string>();
    public Dictionary<string, string> dict_Recipe = new Dictionary<string, string>();

    /// <summary>
    /// Static and only read here, in SetModeBackground and in the FetchLevelValue switch. Nothing
    /// in this class assigns it, so it must hold the chosen level before this component's Awake
    /// runs.
    /// </summary>
    public static int LevelValue;
    /// <summary>
    /// The customer limit shown in the UI for Total_Customer_Based levels. Cases
    /// 116 to 120 never assign it, so it keeps its inspector or earlier value there.
    /// </summary>
    public int Total_Customer;
    /// <summary>
    /// Set only by Time_Based cases and shown as the limit for them. It is static and Awake does
    /// not reset it, so in a later customer-based level it still holds the last time limit, though
    /// nothing here displays it.
    /// </summary>
    public static float LevelTime;
    public static int Level_Lost_Customer;
    /// <summary>
    /// Assigned only in case 120, where it is 4. It is displayed when Level_Finish is
    /// Customer_Lost_Based.
    /// </summary>
    public int Lost_Customer;
    public int Customer_Genrated;
    public int Customer_Destroy;

    /// <summary>
    /// Hidden from the inspector. Awake clears the four booster flags and isDishBurn, so every
    /// level starts with none of them set.
    /// </summary>
    [HideInInspector]
    public bool isNeverBurn, isFastCooking, isDoubleProfit, isInstantServe,isDishBurn;
    
    /// <summary>
    /// Static coin target. Every case of FetchLevelValue assigns it, and the last statement of that
    /// method writes it to Gaol_Text. An unmatched LevelValue leaves the previous level's goal in
    /// place.
    /// </summary>
    public static int Goal;
    /// <summary>
    /// Reset to 0 in Awake.
    /// </summary>
    public int Recent_Goal;

    /// <summary>
    /// Reset to 0 in Awake.
    /// </summary>
    public int Tip;
    public int Total_Item_Cost;
    public string Temp_Value;
    /// <summary>
    /// Both are looked up by name in Awake. If no object named GameData, or no child named
    /// ItemPrice, exists, the lookup returns null and the GetComponent call throws, so no later
    /// setup step runs.
    /// </summary>
    GameData gamedata;
    Items_Price itemPrice;

    /// <summary>
    /// Static. Awake sets isGamePlay to true each time a level loads; isGamePause is not touched in
    /// this class.
    /// </summary>
    public static bool isGamePlay, isGamePause;

    /// <summary>
    /// Needs an Animator with states named "ShutterOpen 1", "ShutterHalfClose 1" and "ShutterDown
    /// 1", since the shutter methods play them by those names.
    /// </summary>
    public GameObject KitchenDoor;
    public List<GameObject> NewItems = new List<GameObject>();
    /// <summary>
    /// Hidden in Awake and shown only by KitchenDoorOpen, so it is visible only once the shutter
    /// starts opening.
    /// </summary>
    public GameObject Sunlight;
    /// <summary>
    /// False after Awake and true once KitchenDoorHalfClose runs. Nothing here sets it back, so it
    /// stays true through a later full close.
    /// </summary>
    public bool isShutter;
    /// <summary>
    /// Cached from KitchenDoor in Awake and disabled there until KitchenDoorOpen enables it.
    /// </summary>
    private Animator Anim_Kitchen;

    /// <summary>
    /// Sets the level up in a fixed order. It caches the GameData references, clears flags and
    /// counters, picks the backdrop and applies the premium markup. It then empties the utensil and
    /// order lists and fills them for the current LevelValue. Each step reads what an earlier step
    /// set. Moving SetItemPrice above the GameData lookup would dereference null, and moving
    /// FetchLevelValue above the clears would leave old entries mixed with new ones. It ends by
    /// starting the in-game music and leaving the shutter Animator disabled.
    /// </summary>
    void Awake ()
    {
        // Must come first, because SetItemPrice, called a few steps below, reads gamedata and
        // writes through itemPrice.
        gamedata = GameObject.Find("GameData").GetComponent<GameData>();
        itemPrice = GameObject.Find("GameData").transform.FindChild("ItemPrice").GetComponent<Items_Price>();
        // Booster flags start false on every level load, whatever the inspector or an earlier run
        // left in them.
        isNeverBurn = false;
        isFastCooking = false;
        isDoubleProfit = false;
        isInstantServe = false;
        // The light stays hidden until the shutter opens.
        Sunlight.SetActive(false);
        // Tip and Recent_Goal start each level at 0.
        Tip = 0;
        Recent_Goal = 0;
        dict_cost_temp.Clear();
        // Reads only LevelValue, so the backdrop can be chosen before any level data is loaded.
        SetModeBackground();
        // Changes the Items_Price fields in place. Each run of Awake against the same Items_Price
        // instance raises the listed prices again by another 60 percent of their current value.
        SetItemPrice();
        // Empties each utensil's accepted-item list before FetchLevelValue adds to it. Without
        // this, entries set in the scene or left from earlier would stay alongside the new level's
        // entries.
        PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Clear();
        WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Clear();
        ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Clear();
        OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Clear();
        MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Clear();
        MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Clear();
        MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Clear();
        WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Clear();
        ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Clear();
        SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Clear();
        // Empties the order list for the same reason, so Recipe_Process sees only this level's
        // codes.
        No_Of_Orders.Clear();
        // Besides filling the lists, FetchLevelValue calls Recipe_Process and writes UI text. An
        // object named FoodID and UIManager.Instance must therefore already exist at this point.
        FetchLevelValue();
        // Marks gameplay as running once setup is done.
        isGamePlay = true;
        isDishBurn = false;
        // SoundManager.instance is used without a null check. Unity does not order Awake calls
        // across objects by default, so its instance must be assigned before this Awake runs.
        SoundManager.instance.Bgm_Ingame_Sound();
        isShutter = false;
        // The Animator is cached once here; the shutter methods below reuse it instead of looking
        // it up again.
        Anim_Kitchen = KitchenDoor.GetComponent<Animator>();
        // A disabled Animator does not update, so the shutter holds its scene pose until
        // KitchenDoorOpen enables it.
        Anim_Kitchen.enabled = false;
    }
   

    /// <summary>
    /// The only method that enables the shutter Animator. It also shows Sunlight and starts the
    /// open state. The half-close and close methods below only play states on this Animator, so
    /// they rely on this having run first to animate.
    /// </summary>
    public void KitchenDoorOpen()
    {
        Sunlight.SetActive(true);
        Anim_Kitchen.enabled = true;
        Anim_Kitchen.Play("ShutterOpen 1");
    }
    /// <summary>
    /// Sets isShutter before playing the half-close state, so any reader of the flag sees it as
    /// soon as the call starts.
    /// </summary>
    public void KitchenDoorHalfClose()
    {
        isShutter = true;
        Anim_Kitchen.Play("ShutterHalfClose 1");
    }
    /// <summary>
    /// Plays the full close state and changes no flag, so isShutter keeps whatever
    /// KitchenDoorHalfClose left.
    /// </summary>
    public void KitchenDoorClose()
    {
        Anim_Kitchen.Play("ShutterDown 1");
    }
    
    void Update ()
    {
    }
    
    /// <summary>
    /// One switch on the static LevelValue configures the level. Each case adds accepted-item
    /// strings to chosen utensils, appends order codes to No_Of_Orders, sets Goal and Level_Finish,
    /// and sets one limit: Total_Customer, LevelTime or Lost_Customer. The strings and codes are
    /// not read here; they go unchanged to UtensilHandler and FoodID. Most levels come in pairs
    /// that share their lists and differ only in goal, limit or ending rule. There is no default
    /// branch, so an unmatched LevelValue leaves the lists empty and the earlier goal and rule in
    /// place.
    /// </summary>
    void FetchLevelValue()//Add ingredients to the utensil here
    {
        // List.Add does not skip duplicates. Where a case adds the same string twice to one
        // utensil, that utensil's list holds both entries.
        switch(LevelValue)
        {
            // Smallest setup: one accepted string on the pan, one order code and a customer-count
            // ending. The goal and customer count depend on MainMenu.isTutorial as it stands when
            // Awake runs.
            case 1://Egg Lettuce Tomato Blueberry
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                No_Of_Orders.Add(404);
                // Tutorial run: 2 customers and a goal of 15. The normal run below asks for 3 customers and 30 coins.
                if (MainMenu.isTutorial)
                {
                    Total_Customer = 2;    
                    Goal = 15;
                }
                else
                {
                    Total_Customer = 3;
                    Goal = 30;    
                }
                
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // First level to use the oven, adding a second utensil and a second order code. Case 3
            // repeats this setup exactly, with both ending after 6 customers; only the goal moves
            // from 35 here to 40 there.
            case 2://Order Fried Bacon
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                No_Of_Orders.Add(404);
                No_Of_Orders.Add(624);
                Total_Customer = 6;
                Goal = 35;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Same utensil strings and order codes as case 2, added in the same order. The goal of
            // 40 is the only difference.
            case 3://Order Grilled Cheese
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                No_Of_Orders.Add(404);
                No_Of_Orders.Add(624);
                Total_Customer = 6;
                Goal = 40;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // First level to give the chopping board an accepted string, bringing three utensils
            // and three order codes. Case 5 has identical lists and the same 5 customers; the goal
            // is 45 here against 50 there.
            case 4://Order Fried Potato
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_2");
                No_Of_Orders.Add(412);
                No_Of_Orders.Add(404);
                No_Of_Orders.Add(624);
                Total_Customer = 5;
                Goal = 45;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Copy of case 4 except for the goal, 50 instead of 45.
            case 5://Order Baked Potato
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_2");
                No_Of_Orders.Add(412);
                No_Of_Orders.Add(404);
                No_Of_Orders.Add(624);
                Total_Customer = 5;
                Goal = 50;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // The pan accepts a different string from the levels before, and a new code leads the
            // order list. Case 7 shares all of this and the 7-customer limit; the goal is 60 here
            // and 70 there.
            case 6://Order Patties with Potatoes
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("4");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_2");
                No_Of_Orders.Add(505);
                No_Of_Orders.Add(624);
                No_Of_Orders.Add(412);
                Total_Customer = 7;
                Goal = 60;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Identical setup to case 6; only Goal rises, to 70.
            case 7://Order Bacon Patties
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("4");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_2");
                No_Of_Orders.Add(505);
                No_Of_Orders.Add(624);
                No_Of_Orders.Add(412);
                Total_Customer = 7;
                Goal = 70;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // First level to use the water boiler: four utensils, each with one string, and three
            // order codes. Case 9 has the same lists and 6 customers; the goal is 80 here and 85
            // there.
            case 8://Order Toast, Honey Pancakes
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_6");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_2");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                No_Of_Orders.Add(624);
                No_Of_Orders.Add(918);
                No_Of_Orders.Add(404);
                Total_Customer = 6;
                Goal = 80;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Repeat of case 8, with Goal raised to 85.
            case 9://Order Toast, Plain Pancakes
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_6");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_2");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                No_Of_Orders.Add(624);
                No_Of_Orders.Add(918);
                No_Of_Orders.Add(404);
                Total_Customer = 6;
                Goal = 85;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // The pan and the chopping board each accept two strings, so a utensil can accept more
            // than one combination in one level. Case 11 is identical apart from the goal, 160
            // against 120 here. Both end after 8 customers.
            case 10://Order Chopped Sausage with Potatoes
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("4");//Sausage
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("618");//Chopped Sausage
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_2");
                No_Of_Orders.Add(505);//Sausage
                No_Of_Orders.Add(62519);//Chopped Sausage
                No_Of_Orders.Add(412);//chopped potatoes
                Total_Customer = 8;
                Goal = 120;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Same lists and 8-customer limit as case 10, with the goal raised to 160.
            case 11://Order Boiled Chopped Butter Sausage with Potatoes
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("4");//Sausage
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("618");//Chopped Sausage
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_2");
                No_Of_Orders.Add(505);//Sausage
                No_Of_Orders.Add(62519);//Chopped Sausage
                No_Of_Orders.Add(412);//chopped potatoes
                Total_Customer = 8;
                Goal = 160;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // First level to use the mixing machine. The pan accepts three strings here, and there
            // are four order codes. Case 13 keeps these lists but asks for 8 customers and 160
            // coins instead of 7 and 140.
            case 12://Order Butter Toast, Chocolate Cereal
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_6");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_3_6");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1260");//buttered bread
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("618");//Chocolate Cereal
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                No_Of_Orders.Add(918);//Buttered bread
                No_Of_Orders.Add(127361);//Honey Cereal
                No_Of_Orders.Add(404);//Egg
                No_Of_Orders.Add(62519);//Chocolate Cereal
                Total_Customer = 7;
                Goal = 140;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Same utensil strings and orders as case 12, with 8 customers and a goal of 160.
            case 13://Order Honey Cereal, Plain Chocolate Pancakes
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_6");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_3_6");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1260");//buttered bread
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("618");//Chocolate Cereal
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                No_Of_Orders.Add(918);//Buttered bread
                No_Of_Orders.Add(127361);//Honey Cereal
                No_Of_Orders.Add(404);//Egg
                No_Of_Orders.Add(62519);//Chocolate Cereal
                Total_Customer = 8;
                Goal = 160;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // A smaller three-utensil setup with three orders. Case 15 shares it and needs 8
            // customers and 190 coins, against 9 customers and 200 here.
            case 14://Order Fired Toast, Honey Peanut Cereal
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_6");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_2");
                No_Of_Orders.Add(918);//fried bread
                No_Of_Orders.Add(624);//baked Toast
                No_Of_Orders.Add(412);//Peanut
                Total_Customer = 9;
                Goal = 200;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Same lists as case 14, with one fewer customer and a goal 10 coins lower.
            case 15://Order Dry Toast, Dry Peanut Cereal
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_6");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_2");
                No_Of_Orders.Add(918);//fried bread
                No_Of_Orders.Add(624);//baked Toast
                No_Of_Orders.Add(412);//Peanut
                Total_Customer = 8;
                Goal = 190;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // First level to use the mixing board. The customer count is 11 and the goal 250.
            // Case 17 shares the utensil strings and four orders but uses the literals 12
            // and 260.
            case 16://Order Salt & Pepper Potatoes
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7");//pepper
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_3_6");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_8_808");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("4");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1260");//salt & pepper
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_2");
                No_Of_Orders.Add(87526);//Pepper Potatoes
                No_Of_Orders.Add(505);//Sausage
                No_Of_Orders.Add(127361);//sprinkle salt
                No_Of_Orders.Add(412);//chopped potatoes
                Total_Customer = 11;
                Goal = 250;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Same lists as case 16, with the limit and goal written as literals: 12 customers and
            // 260 coins.
            case 17://Order Salt & Pepper Burgers
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7");//pepper
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_3_6");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_8_808");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("4");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1260");//salt & pepper
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_2");
                No_Of_Orders.Add(87526);//Pepper Potatoes
                No_Of_Orders.Add(505);//Sausage
                No_Of_Orders.Add(127361);//sprinkle salt
                No_Of_Orders.Add(412);//chopped potatoes
                Total_Customer = 12;
                Goal = 260;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // First level to use the mixing bowl. The chopping board takes two strings and the pan
            // three, with five order codes. The customer count is 10, with a goal
            // of 370. Case 19 has identical lists and uses 12 customers and 375 coins.
            case 18://Order Fried Butter Spaghetti, Chocolate Sandwich
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_6");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_2");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("6");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_721");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_3_6");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("4");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1260");//butter
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("77804");//Chocolate Bun
                No_Of_Orders.Add(918);//buter spaghetti
                No_Of_Orders.Add(412);//spaghetti
                No_Of_Orders.Add(7858305);//CHocolate sandwich
                No_Of_Orders.Add(505);//bun
                No_Of_Orders.Add(127361);//Butter
                Total_Customer = 10;
                Goal = 370;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Copy of case 18's lists, with 12 customers and a goal of 375.
            case 19://Order Fried Favorite Spaghetti, Favorite Sandwich
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_6");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_2");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("6");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_721");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_3_6");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("4");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1260");//butter
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("77804");//Chocolate Bun
                No_Of_Orders.Add(918);//buter spaghetti
                No_Of_Orders.Add(412);//spaghetti
                No_Of_Orders.Add(7858305);//favorite sandwich
                No_Of_Orders.Add(505);//bun
                No_Of_Orders.Add(127361);//Butter
                Total_Customer = 12;
                Goal = 375;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // The largest setup so far: eleven utensil strings across six utensils, with two on
            // the mixing board and five on the pan, plus six order codes. Case 21 shares the lists
            // and the goal of 240, but takes a customer count of 10 instead of 8.
            case 20://Order Favorite Spaghetti, Favorite Baked Sandwich
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("6");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_3_6");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_721");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("4");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("77804");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_10_404");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("8_505_808");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1260");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                No_Of_Orders.Add(7858305);
                No_Of_Orders.Add(127361);
                No_Of_Orders.Add(44512);
                No_Of_Orders.Add(404);
                No_Of_Orders.Add(141454);
                No_Of_Orders.Add(624);
                Total_Customer = 8;
                Goal = 240;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Same lists and goal as case 20. The only change is Total_Customer, set to 10.
            case 21://Order Favorite Spaghetti, Favorite Chocolate Sandwich
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("6");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_3_6");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_721");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("4");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("77804");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_10_404");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("8_505_808");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1260");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                No_Of_Orders.Add(7858305);
                No_Of_Orders.Add(127361);
                No_Of_Orders.Add(44512);
                No_Of_Orders.Add(404);
                No_Of_Orders.Add(141454);
                No_Of_Orders.Add(624);
                Total_Customer = 10;
                Goal = 240;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // A single order code and three utensil strings. Total_Customer is set before the
            // order code is added, which has no effect, since nothing in between reads either
            // value. This is 11 customers with a goal of 370. Case 23 uses 10 and
            // a goal of 320.
            case 22://Order Favorite Baked Meatball
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("6");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_11_721");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("78016");
                Total_Customer = 11;
                No_Of_Orders.Add(8113768);
                Goal = 370;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Same three utensil strings and one order as case 22, with 10 customers
            // and a goal of 320.
            case 23://Order Favorite Meatball Sandwich
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("6");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_11_721");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("78016");
                Total_Customer = 10;
                No_Of_Orders.Add(8113768);
                Goal = 320;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Combines strings seen in cases 16 to 23: twelve utensil entries over six utensils
            // and seven order codes. Case 25 has identical lists and the same 12 customers; its
            // goal is 350 against 370 here.
            case 24://Order Favorite Fried Meatball Sandwich, Favorite Fried Spaghetti Meatball
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("4");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1260");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("77804");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_10_404");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("8_505_808");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_2");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("6");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_721");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_3_6");
                No_Of_Orders.Add(412);
                No_Of_Orders.Add(624);
                No_Of_Orders.Add(7858305);
                No_Of_Orders.Add(141454);
                No_Of_Orders.Add(404);
                No_Of_Orders.Add(127361);
                No_Of_Orders.Add(505);
                Total_Customer = 12;
                Goal = 370;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Copy of case 24 with a goal of 350.
            case 25://Order Favorite Fried Spaghetti Meatball, Favorite Meatball Sandwich
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("4");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1260");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("77804");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_10_404");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("8_505_808");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_2");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("6");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_721");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_3_6");
                No_Of_Orders.Add(412);
                No_Of_Orders.Add(624);
                No_Of_Orders.Add(7858305);
                No_Of_Orders.Add(141454);
                No_Of_Orders.Add(404);
                No_Of_Orders.Add(127361);
                No_Of_Orders.Add(505);
                Total_Customer = 12;
                Goal = 350;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Fourteen utensil entries, with the pan taking five strings and the oven, mixing
            // board, chopping board and mixing bowl two each, plus nine order codes. The customer
            // count is 10 and the goal 340. Case 27 adds the same pan strings in a
            // different sequence and uses 11 with 360.
            case 26://Order Favorite Bakes Sandwich Pizza w/ butter bread, Favorite Emerican Pizza w/ butter Bread
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_6");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("618");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("4");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("77804");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_8_808");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("8_505_808");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("6");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_721");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_11_721");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("78016");
                No_Of_Orders.Add(918);
                No_Of_Orders.Add(62519);
                No_Of_Orders.Add(624);
                No_Of_Orders.Add(404);
                No_Of_Orders.Add(505);
                No_Of_Orders.Add(141454);
                No_Of_Orders.Add(7858305);
                No_Of_Orders.Add(87526);
                No_Of_Orders.Add(8113768);
                Total_Customer = 10;
                Goal = 340;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // The same fourteen strings and nine orders as case 26, with the pan's second and
            // third strings added in swapped order. It sets 11 customers and the goal is 360.
            case 27://Order Favorite Sandwich Pizza w toasted Peanut Butter, Favorite Emerican Pizza w/ chocolate Pepper
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_6");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("4");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("618");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("77804");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_8_808");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("8_505_808");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("6");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_721");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_11_721");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("78016");
                No_Of_Orders.Add(918);
                No_Of_Orders.Add(62519);
                No_Of_Orders.Add(624);
                No_Of_Orders.Add(404);
                No_Of_Orders.Add(505);
                No_Of_Orders.Add(141454);
                No_Of_Orders.Add(7858305);
                No_Of_Orders.Add(87526);
                No_Of_Orders.Add(8113768);
                Total_Customer = 11;
                Goal = 360;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Plays the Mode1Unlock sound through SoundManager before configuring. This is the
            // first level shown on the Level_28_40 backdrop and the first to give the waffle
            // machine a string. Case 29 has the same lists without the sound. The goal here is
            // 330, while case 29 uses 400; both end after 11 customers.
            case 28:
                SoundManager.instance.PlayingSound("Mode1Unlock");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                No_Of_Orders.Add(408);//Milk
                No_Of_Orders.Add(297679);//hot_chocolate
                Goal = 330;
                Total_Customer = 11;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Same utensil strings and two orders as case 28, without the unlock sound. The goal
            // is 400.
            case 29:
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                No_Of_Orders.Add(408);//Milk
                No_Of_Orders.Add(297679);//hot_chocolate
                Goal = 400;
                Total_Customer = 11;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // The Apple constant, 14, goes straight into No_Of_Orders, so it reaches
            // FoodPreparation as an order code just like the larger numbers. The customer count is
            // 13 and the goal 340. Case 31 keeps the lists and uses 15 with
            // 420.
            case 30:
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14_15_16");
                No_Of_Orders.Add(297679);//hot_chocolate
                No_Of_Orders.Add(4738);//Chocolate syrup
                No_Of_Orders.Add(408);//milk
                No_Of_Orders.Add(Apple);//Apple
                Goal = 340;
                Total_Customer = 13;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Copy of case 30's lists, with 15 customers and a goal of 420.
            case 31:
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14_15_16");
                No_Of_Orders.Add(297679);//hot_chocolate
                No_Of_Orders.Add(4738);//Chocolate syrup
                No_Of_Orders.Add(408);//milk
                No_Of_Orders.Add(Apple);//Apple
                Goal = 420;
                Total_Customer = 15;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // First level to give the toaster a string. The customer count is 16,
            // with a goal of 450. Case 33 has the same four utensil strings and three orders, with
            // 15 and 480.
            case 32:
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17");
                No_Of_Orders.Add(297679);//hot_chocolate
                No_Of_Orders.Add(1210);
                No_Of_Orders.Add(1818);//bananana
                Goal = 450;
                Total_Customer = 16;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Same lists as case 32, with 15 customers and a goal of 480.
            case 33:
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17");
                No_Of_Orders.Add(297679);//hot_chocolate
                No_Of_Orders.Add(1210);
                No_Of_Orders.Add(1818);//bananana
                Goal = 480;
                Total_Customer = 15;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Six utensils take one string each, with four orders. Cases 34 and 35 share these
            // lists. Here 15 customers come and the goal is 700; in case 35, 14
            // come and the goal is 720.
            case 34:
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("408_1210");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                No_Of_Orders.Add(1818);//tomated toast
                No_Of_Orders.Add(297679);//hot_chocolate
                No_Of_Orders.Add(408);//milk
                No_Of_Orders.Add(173233);//TomatoToast
                Goal = 700;
                Total_Customer = 15;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Same lists as case 34, with 14 customers and a goal of 720.
            case 35:
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("408_1210");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                No_Of_Orders.Add(1818);//tomated toast
                No_Of_Orders.Add(297679);//hot_chocolate
                No_Of_Orders.Add(408);//milk
                No_Of_Orders.Add(173233);//TomatoToast
                Goal = 720;
                Total_Customer = 14;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Two ingredient constants, Apple (14) and Donut (29), sit among the six order codes
            // and are passed on unchanged. There are seven utensil strings. Case 37 is the same
            // apart from 14 customers and 630 coins, against 15 and 650 here.
            case 36://Order Apple Donuts, hot Apple Chocolate
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("408_1210");
                No_Of_Orders.Add(Apple);//Apple
                No_Of_Orders.Add(31727393);//Apple Chocolate Sauce
                No_Of_Orders.Add(1818);//Tomatoed Toast
                No_Of_Orders.Add(173233);//TomatoeToast
                No_Of_Orders.Add(1210);//MilkChocoCake
                No_Of_Orders.Add(Donut);//Donut
                Goal = 650;
                Total_Customer = 15;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Copy of case 36's lists, with 14 customers and a goal of 630.
            case 37://Order Cpple Toast with chocolate Sauce
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("408_1210");
                No_Of_Orders.Add(Apple);//Apple
                No_Of_Orders.Add(31727393);//Apple Chocolate Sauce
                No_Of_Orders.Add(1818);//Tomatoed Toast
                No_Of_Orders.Add(173233);//TomatoeToast
                No_Of_Orders.Add(1210);//MilkChocoCake
                No_Of_Orders.Add(Donut);//Donut
                Goal = 630;
                Total_Customer = 14;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Copies LevelValue into the static valuecontainLevel before configuring. The mixing
            // machine and the pan each accept two strings, with four orders. It ends after 18
            // customers and the goal is 850. Case 39 has the same lists, with 20 and
            // 900.
            case 38:
                valuecontainLevel = LevelValue;
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_18");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2310");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                No_Of_Orders.Add(408);//Milk
                No_Of_Orders.Add(233411);//Cerealfluffedwithcheese
                No_Of_Orders.Add(31727393);//Applecholatesause
                No_Of_Orders.Add(1818);//toamtoToast
                Goal = 850;
                Total_Customer = 18;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Also records valuecontainLevel. Same lists as case 38, with 20 customers
            // and a goal of 900.
            case 39:
                valuecontainLevel = LevelValue;
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_18");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2310");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                No_Of_Orders.Add(408);//Milk
                No_Of_Orders.Add(233411);//Cerealfluffedwithcheese
                No_Of_Orders.Add(31727393);//Applecholatesause
                No_Of_Orders.Add(1818);//toamtoToast
                Goal = 900;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // The last level on the Level_28_40 backdrop and the last customer-count level before
            // a run of time limits through case 73. Ten utensil strings, with the pan, mixing
            // bowl, mixing machine and waffle machine taking two each, and seven orders.
            // It ends after 21 customers and the goal is 1050.
            case 40://Order Cheesy Tomato Chocolate Spaghetti, Toast w Tomato Chcolate, Apple Chocolate Sauce
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_18");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14_15_16");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2310");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                No_Of_Orders.Add(31727393);//Apple Choco Sauce
                No_Of_Orders.Add(4738);//olive oil
                No_Of_Orders.Add(275831);//Cob Mzrilla
                No_Of_Orders.Add(1210);//milkchccocake
                No_Of_Orders.Add(3498);//Tomato Toast with Choco
                No_Of_Orders.Add(297679);//Hot Choco
                No_Of_Orders.Add(233411);//Cereal fluffed with cheese
                Goal = 1050;
                Total_Customer = 21;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Same utensil strings and orders as case 40, but the level ends on time. LevelTime is
            // 180, and that number is what the UI shows. Total_Customer is still set, to
            // 20, though this method does not display it for time-based levels. The
            // goal drops to 770.
            case 41:
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_18");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14_15_16");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2310");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                No_Of_Orders.Add(31727393);//Apple Choco Sauce
                No_Of_Orders.Add(4738);//olive oil
                No_Of_Orders.Add(275831);//Cob Mzrilla
                No_Of_Orders.Add(1210);//milkchccocake
                No_Of_Orders.Add(3498);//Tomato Toast with Choco
                No_Of_Orders.Add(297679);//Hot Choco
                No_Of_Orders.Add(233411);//Cereal fluffed with cheese
                Goal = 770;
                LevelTime = 180f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Five utensils take one string each, with four orders including the Donut constant.
            // The time limit is 210 with a goal of 830. Case 43 shares the lists and uses 180 and
            // 680.
            case 42://Order Toast with TomatoToast/Milk with Cocoa cake/Donut
                 ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_3498");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                No_Of_Orders.Add(297679);//Hot Chocolates
                No_Of_Orders.Add(375998);//TomatoToast with Choco
                No_Of_Orders.Add(Donut);//Donut
                No_Of_Orders.Add(1210);//Milk with cocoa Cake
                Goal = 830;
                LevelTime = 210f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Same lists as case 42, with a shorter limit of 180 and a lower goal of 680.
            case 43://Order ToastWithTomato/MilkCocoaCake/Donut
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_3498");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                No_Of_Orders.Add(297679);//Hot Chocolates
                No_Of_Orders.Add(375998);//TomatoToast with Choco
                No_Of_Orders.Add(Donut);//Donut
                No_Of_Orders.Add(1210);//Milk with cocoa Cake
                Goal = 680;
                LevelTime = 180f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Seven utensil strings, with the mixing machine and pan taking two each, and five
            // orders. The goal is 900, within a 200 limit. Case 45
            // repeats the lists with a goal of 950 and a limit of 220.
            case 44://Order 21Favorite 19cle Cereal fluffed with cheese, 12Ceral, RedCoverInspired TomatoChoco_pasta, 12Ceral,  Toast with TomatoChoco
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_18");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2310");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_3498");
                No_Of_Orders.Add(233411);//cereal w Cheese
                No_Of_Orders.Add(404);//egg
                No_Of_Orders.Add(297679);//hot choco
                No_Of_Orders.Add(3498);//Tomato Toast with Choco
                No_Of_Orders.Add(375998);//MilkCock
                Goal = 900;
                LevelTime = 200f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Same lists as case 44, with a goal of 950 and a limit of 220.
            case 45://Order 21Favorite Cereal fluffed with cheese, 12Ceral, RedCoverInspired TomatoChoco_pasta, 12Ceral,  Toast with TomatoChoco
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_18");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2310");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_3498");
                No_Of_Orders.Add(233411);//cereal w Cheese
                No_Of_Orders.Add(404);//egg
                No_Of_Orders.Add(297679);//hot choco
                No_Of_Orders.Add(3498);//Tomato Toast with Choco
                No_Of_Orders.Add(375998);//MilkCock
                Goal = 950;
                LevelTime = 220f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // The mixing machine accepts a single-number string next to a two-part one, and the
            // pan accepts four strings; there are five orders. The goal is 1000,
            // under a 230 limit. Case 47 keeps the lists and uses 1020 and 205.
            case 46://Order Storage, Cheese Fluffed with Choco, Toast with Choco, Chicken Choco Pasta
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("630");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("16_3498");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_18");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2310");
                No_Of_Orders.Add(376105);//Chicken Choco pasta
                No_Of_Orders.Add(63731);//jam
                No_Of_Orders.Add(233411);//cereal fluffed with Cheese
                No_Of_Orders.Add(1818);//Toast with Choco
                No_Of_Orders.Add(404);//Egg
                Goal = 1000;
                LevelTime = 230f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Same lists as case 46, with a goal of 1020 and a limit of 205.
            case 47://Order 21Favorite Choco Chicken Pasta, 20Favorite Toast w/ Choco, Jam Pasta,19 Cheese Fluffed with Choco,  12Jam Pasta
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("630");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("16_3498");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_18");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2310");
                No_Of_Orders.Add(376105);//Chicken Choco pasta
                No_Of_Orders.Add(63731);//jam
                No_Of_Orders.Add(233411);//cereal fluffed with Cheese
                No_Of_Orders.Add(1818);//Toast with Choco
                No_Of_Orders.Add(404);//Egg
                Goal = 1020;
                LevelTime = 205f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // The smallest time-based setup: three utensil strings and a single order code. It
            // also records valuecontainLevel. The goal is 1050 in 215; case 49 uses 1150 in 235.
            case 48://Order Toast with TomatoToast/Milk with Cocoa cake/Donut/Top Sellers
                 valuecontainLevel = LevelValue;
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("408_1210");
                No_Of_Orders.Add(173233);//tomaotToast
                Goal = 1050;
                LevelTime = 215f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Same three strings and one order as case 48, also recording valuecontainLevel, with
            // a goal of 1150 and a limit of 235.
            case 49:
                valuecontainLevel = LevelValue;
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("408_1210");
                No_Of_Orders.Add(173233);//tomaotToast
                Goal = 1150;
                LevelTime = 235f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Eleven utensil strings and nine orders; it also records valuecontainLevel. Case 51
            // accepts the same strings but leaves out this case's final order code, so it has
            // eight. The goal here is 1190 with a 230 limit.
            case 50://Order Toast with TomatoToast/Milk with Cocoa cake/Donut/Top Sellers
                valuecontainLevel = LevelValue;
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_18");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_3498");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("16_3498");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14_15_16");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2310");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("630");
                No_Of_Orders.Add(1210);//MilkChocoCake
                No_Of_Orders.Add(233411);//cereal fluffed with Cheese
                No_Of_Orders.Add(4738);//olive oil
                No_Of_Orders.Add(404);//egg
                No_Of_Orders.Add(3498);//ToastTomaotOlives
                No_Of_Orders.Add(376105);//chicken choco pasta
                No_Of_Orders.Add(63731);//jam
                No_Of_Orders.Add(375998);//tomatoToast
                No_Of_Orders.Add(1818);//ToastChoco
                Goal = 1190;
                LevelTime = 230f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Plays Mode2Unlock first, then records valuecontainLevel. The utensil strings match
            // case 50, and the orders match case 50 less its last code. The goal is 1050 with the
            // same 230 limit.
            case 51:
                SoundManager.instance.PlayingSound("Mode2Unlock");
                valuecontainLevel = LevelValue;
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_18");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_3498");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("16_3498");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14_15_16");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2310");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("630");
                No_Of_Orders.Add(1210);//MilkChocoCake
                No_Of_Orders.Add(233411);//cereal fluffed with Cheese
                No_Of_Orders.Add(4738);//olive oil
                No_Of_Orders.Add(404);//egg
                No_Of_Orders.Add(3498);//ToastTomaotOlives
                No_Of_Orders.Add(376105);//chicken choco pasta
                No_Of_Orders.Add(63731);//jam
                No_Of_Orders.Add(375998);//tomatoToast
                Goal = 1050;
                LevelTime = 230f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // The water boiler and the pan both accept the same single-number string, so one
            // string can be accepted by several utensils in one level. There are eleven strings
            // and seven orders. Case 53 is identical apart from a goal of 810 in 180, against 1120
            // in 230 here.
            case 52://Order Bakedbean spaghetti, toast with toatoToast, MilkCocoaCake, Jam, TomatoChococlePasta
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("630");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("16_3498");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14_15_16");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("408_1210");
                No_Of_Orders.Add(275831);//bakedBeans
                No_Of_Orders.Add(4738);//olive oil
                No_Of_Orders.Add(173233);//Tomato Toast
                No_Of_Orders.Add(404);//Egg
                No_Of_Orders.Add(63731);//Jam
                No_Of_Orders.Add(376105);//TomatChoco pasta
                No_Of_Orders.Add(3498);//tomatToast
                Goal = 1120;
                LevelTime = 230f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Same lists as case 52, with a goal of 810 and a limit of 180.
            case 53://Order Bakedbean spaghetti, toast with toatoToast, MilkCocoaCake, Jam, TomatoChococlePasta
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("630");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("16_3498");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14_15_16");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("408_1210");
                No_Of_Orders.Add(275831);//bakedBeans
                No_Of_Orders.Add(4738);//olive oil
                No_Of_Orders.Add(173233);//Tomato Toast
                No_Of_Orders.Add(404);//Egg
                No_Of_Orders.Add(63731);//Jam
                No_Of_Orders.Add(376105);//TomatChoco pasta
                No_Of_Orders.Add(3498);//tomatToast
                Goal = 810;
                LevelTime = 180f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // The mixing machine accepts two single-number strings, and there are five orders
            // including the Donut constant. The goal is 1280 in 230. Case 55 shares the lists and
            // asks for 1300 in 210.
            case 54://Order ChocoPasta with Jam, TomatoToast, MilkCocoaCake, Donut
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14_15_16");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("630");
                No_Of_Orders.Add(Donut);//Donut
                No_Of_Orders.Add(1575);//Choco cake
                No_Of_Orders.Add(63731);//Jam
                No_Of_Orders.Add(4738);//Olive Oil
                No_Of_Orders.Add(1818);//ToastChoco
                Goal = 1280;
                LevelTime = 230f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Same lists as case 54, with a higher goal of 1300 and a shorter limit of 210.
            case 55://Order ChocoPasta with Jam, TomatoToast, MilkCocoaCake, Donut
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14_15_16");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("630");
                No_Of_Orders.Add(Donut);//Donut
                No_Of_Orders.Add(1575);//Choco cake
                No_Of_Orders.Add(63731);//Jam
                No_Of_Orders.Add(4738);//Olive Oil
                No_Of_Orders.Add(1818);//ToastChoco
                Goal = 1300;
                LevelTime = 210f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Three strings on the mixing machine, one on the bowl and two on the pan, with four
            // orders. The goal is 940 in 230. Case 57 uses 900 in 190.
            case 56://Order TomatoChocoPasta,MilkCockaCake,BeanSpaghetti OliveOil, TomatoToast
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_18");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("630");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2310");
                No_Of_Orders.Add(1575);//chococake
                No_Of_Orders.Add(3498);//Tomato Toast with Choco
                No_Of_Orders.Add(233411);//Cereal fluffe with Cheese
                No_Of_Orders.Add(63731);//jam
                Goal = 940;
                LevelTime = 230f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Same lists as case 56, with a goal of 900 and a limit of 190.
            case 57://Order TomatoChocoPasta, MilkCockaCake, BeanSpaghetti OliveOil,  TomatoToast
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_18");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("630");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2310");
                No_Of_Orders.Add(1575);//chococake
                No_Of_Orders.Add(3498);//Tomato Toast with Choco
                No_Of_Orders.Add(233411);//Cereal fluffe with Cheese
                No_Of_Orders.Add(63731);//jam
                Goal = 900;
                LevelTime = 190f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Fifteen utensil entries. The mixing bowl receives the same string twice, and its
            // list keeps both. There are nine order codes. The goal is 1090 in 230. Case 59
            // matches this apart from one more repeated string on the mixing machine and a goal of
            // 1120 in 225.
            case 58://Order Apple Toast with Olive Oil, OliveOil CHocopaste,TomatoTost withTomatoJFammm,  MilkCockaCake, TomatoToast
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_18");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("408_1210");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("16_3498");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14_15_16");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2310");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                No_Of_Orders.Add(275831);//BeanSpaghetti
                No_Of_Orders.Add(1575);//chococake
                No_Of_Orders.Add(4738);//Olive oil
                No_Of_Orders.Add(376105);//TomatoJam Pasta
                No_Of_Orders.Add(1210);//MilkCocaCake
                No_Of_Orders.Add(29398777);
                No_Of_Orders.Add(233411);//Cereal fluffe with Cheese
                No_Of_Orders.Add(173233);//tomatotoast
                No_Of_Orders.Add(31727393);
                Goal = 1090;
                LevelTime = 230f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Sixteen utensil entries. The mixing bowl and the mixing machine each receive one
            // string twice, so both lists end with a duplicate pair. The nine orders match case
            // 58.
            case 59://Order Apple Toast with Olive Oil, OliveOil CHocopaste,TomatoTost withTomatoJFammm,  MilkCockaCake, TomatoToast
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_18");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("408_1210");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("16_3498");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14_15_16");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2310");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                No_Of_Orders.Add(275831);//BeanSpaghetti
                No_Of_Orders.Add(1575);//chococake
                No_Of_Orders.Add(4738);//Olive oil
                No_Of_Orders.Add(376105);//TomatoJam Pasta
                No_Of_Orders.Add(1210);//MilkCocaCake
                No_Of_Orders.Add(29398777);
                No_Of_Orders.Add(233411);//Cereal fluffe with Cheese
                No_Of_Orders.Add(173233);//tomatotoast
                No_Of_Orders.Add(31727393);
                Goal = 1120;
                LevelTime = 225f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // The first level on the Level_60_79 backdrop. Nine utensil strings, with the waffle
            // machine and mixing bowl taking two each, and six orders. The goal is
            // 1000 in 230. Case 61 shares the lists and uses 600 in 170.
            case 60:
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14_15_16");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("16_3498");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                No_Of_Orders.Add(1575);//choco cake
                No_Of_Orders.Add(4738);//Chocolate Sauce
                No_Of_Orders.Add(31727393);//Apple Chocolate Sauce
                No_Of_Orders.Add(376105);//Jam
                No_Of_Orders.Add(275831);//Bean with Spagetti
                No_Of_Orders.Add(297679);//hot Choco
                Goal = 1000;
                LevelTime = 230f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Same lists as case 60, with a goal of 600 and a limit of
            // 170.
            case 61:
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14_15_16");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("16_3498");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                No_Of_Orders.Add(1575);//choco cake
                No_Of_Orders.Add(4738);//Chocolate Sauce
                No_Of_Orders.Add(31727393);//Apple Chocolate Sauce
                No_Of_Orders.Add(376105);//Jam
                No_Of_Orders.Add(275831);//Bean with Spagetti
                No_Of_Orders.Add(297679);//hot Choco
                Goal = 600;
                LevelTime = 170f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // The mixing bowl gets the same string twice, so its list ends with two equal entries.
            // The Apple constant is one of four orders. The goal is 680 in 200, and case 63 is the
            // same at 480 in 160.
            case 62://Order HotAppleC:hocolate, TomatoToast(waterboild Milk), TomatoToast
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                No_Of_Orders.Add(31727393);//Apple Choco Sauce
                No_Of_Orders.Add(1210);//Milk choco Sauce
                No_Of_Orders.Add(29398777);//Hot Choco
                No_Of_Orders.Add(Apple);//Apple
                Goal = 680;
                LevelTime = 200f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Same lists as case 62, including the repeated bowl string, with a goal of 480 and a
            // limit of 160.
            case 63://Order HotAppleC:hocolate, TomatoToast(waterboild Milk), TomatoToast
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                No_Of_Orders.Add(31727393);//Apple Choco Sauce
                No_Of_Orders.Add(1210);//Milk choco Sauce
                No_Of_Orders.Add(29398777);//Hot Choco
                No_Of_Orders.Add(Apple);//Apple
                Goal = 480;
                LevelTime = 160f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Thirteen utensil entries; the water boiler receives the same string twice and keeps
            // both. There are nine orders. The goal is 1370 in 230, and case 65 repeats this with
            // 1480 in 240.
            case 64:
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_10_13");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("16_3498");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("408_1210");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2862");
                No_Of_Orders.Add(289163);//MilkHotChoco
                No_Of_Orders.Add(3498);//ToastTomatoJam
                No_Of_Orders.Add(275831);//WithBeansspag
                No_Of_Orders.Add(1575);//chocco cake
                No_Of_Orders.Add(376105);//jam
                No_Of_Orders.Add(408);//milk
                No_Of_Orders.Add(173233);//tomatotoast
                No_Of_Orders.Add(1818);//toastChoco
                No_Of_Orders.Add(404);//Egg
                Goal = 1370;
                LevelTime = 230f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Same lists as case 64, with a higher goal of 1480 and a longer limit of 240.
            case 65:
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_10_13");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("16_3498");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("408_1210");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2862");
                No_Of_Orders.Add(289163);//MilkHotChoco
                No_Of_Orders.Add(3498);//ToastTomatoJam
                No_Of_Orders.Add(275831);//WithBeansspag
                No_Of_Orders.Add(1575);//chocco cake
                No_Of_Orders.Add(376105);//jam
                No_Of_Orders.Add(408);//milk
                No_Of_Orders.Add(173233);//tomatotoast
                No_Of_Orders.Add(1818);//toastChoco
                No_Of_Orders.Add(404);//Egg
                Goal = 1480;
                LevelTime = 240f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Six utensils take one string each, with four orders. The goal is 700 in 200. Case 67
            // shares the lists with 750 in 210.
            case 66://toast with tommatoJam, MilkChocoC:ake,ommandToast
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_10_13");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14_15_16");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2862");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("408_1210");
                No_Of_Orders.Add(173233);//TomatoToast
                No_Of_Orders.Add(289163);//Milk&ChocoCake
                No_Of_Orders.Add(1210);//TomatoToast
                No_Of_Orders.Add(4738);//TomatoToast
                Goal = 700;
                LevelTime = 200f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Same lists as case 66, with a goal of 750 and a limit of 210.
            case 67:
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_10_13");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14_15_16");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2862");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("408_1210");
                No_Of_Orders.Add(173233);//TomatoToast
                No_Of_Orders.Add(289163);//Milk&ChocoCake
                No_Of_Orders.Add(1210);//TomatoToast
                No_Of_Orders.Add(4738);//TomatoToast
                Goal = 750;
                LevelTime = 210f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Twelve utensil strings over six utensils and six orders. The goal is 1080 in 235,
            // and case 69 is the same with 950 in 195.
            case 68:
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_18");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_10_13");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2310");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2862");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("408_1210");
                No_Of_Orders.Add(173233);
                No_Of_Orders.Add(289163);
                No_Of_Orders.Add(275831);
                No_Of_Orders.Add(233411);
                No_Of_Orders.Add(31727393);
                No_Of_Orders.Add(1818);
                Goal = 1080;
                LevelTime = 235f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Same lists as case 68, with a goal of 950 and a limit of 195.
            case 69:
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_18");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_10_13");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2310");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2862");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("408_1210");
                No_Of_Orders.Add(173233);
                No_Of_Orders.Add(289163);
                No_Of_Orders.Add(275831);
                No_Of_Orders.Add(233411);
                No_Of_Orders.Add(31727393);
                No_Of_Orders.Add(1818);
                Goal = 950;
                LevelTime = 195f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Sixteen utensil entries, with the pan taking four strings and the mixing board and
            // bowl three each, plus nine orders. The goal is 1060 in 245. Case 71 shares the lists
            // and uses 1200 in 210.
            case 70:
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("630");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("408_1210");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14_15_16");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("16_2730");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_3498");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("16_3498");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291182");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291182");
                No_Of_Orders.Add(1818);
                No_Of_Orders.Add(173233);
                No_Of_Orders.Add(29398777);
                No_Of_Orders.Add(31738947);
                No_Of_Orders.Add(4738);
                No_Of_Orders.Add(63731);
                No_Of_Orders.Add(375998);
                No_Of_Orders.Add(376105);
                No_Of_Orders.Add(29409483);
                Goal = 1060;
                LevelTime = 245f;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Same lists as case 70. LevelTime is set before Goal here, which changes nothing
            // since neither is read until after the switch.
            case 71:
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3");
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("630");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("408_1210");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14_15_16");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("16_2730");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_3498");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("16_3498");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291182");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291182");
                No_Of_Orders.Add(1818);
                No_Of_Orders.Add(173233);
                No_Of_Orders.Add(29398777);
                No_Of_Orders.Add(31738947);
                No_Of_Orders.Add(4738);
                No_Of_Orders.Add(63731);
                No_Of_Orders.Add(375998);
                No_Of_Orders.Add(376105);
                No_Of_Orders.Add(29409483);
                LevelTime = 210f;
                Goal = 1200;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Six utensil strings and four orders, led by the Bnana constant, 16. The goal is 790
            // in 200. Case 73 uses 850 in 235.
            case 72:
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("16_2730");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291182");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("16_3498");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291182");
                No_Of_Orders.Add(Bnana);//Banana Choco
                No_Of_Orders.Add(376105);//Jam&Pasta
                No_Of_Orders.Add(31738947);//choco donut
                No_Of_Orders.Add(29409483);//owaffle
                LevelTime = 200f;
                Goal = 790;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Same lists as case 72, with a goal of 850 and a limit of 235.
            case 73:
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("16_2730");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291182");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("16_3498");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291182");
                No_Of_Orders.Add(Bnana);//Banana Choco
                No_Of_Orders.Add(376105);//Jam&Pasta
                No_Of_Orders.Add(31738947);//choco donut
                No_Of_Orders.Add(29409483);//owaffle
                LevelTime = 235f;
                Goal = 850;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Returns to a customer-count ending inside the Level_60_79 range. There are fifteen
            // utensil entries; the mixing machine and the mixing bowl each receive one string
            // twice and keep both copies. It ends after 18 customers and the goal is 1600. Case 75
            // keeps the lists and uses 13 and 1400.
            case 74:
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("16_2730");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291182");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291182");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("630");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14_15_16");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("16_3498");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_3498");
                No_Of_Orders.Add(31738947);
                No_Of_Orders.Add(31727393);
                No_Of_Orders.Add(29409483);
                No_Of_Orders.Add(63731);
                No_Of_Orders.Add(4738);
                No_Of_Orders.Add(29398777);
                No_Of_Orders.Add(376105);
                No_Of_Orders.Add(375998);
                Total_Customer = 18;
                Goal = 1600;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Same lists, duplicates included, as case 74, with 13 customers and a goal
            // of 1400.
            case 75:
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("16_2730");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291182");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291182");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("630");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14_15_16");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("16_3498");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_3498");
                No_Of_Orders.Add(31738947);
                No_Of_Orders.Add(31727393);
                No_Of_Orders.Add(29409483);
                No_Of_Orders.Add(63731);
                No_Of_Orders.Add(4738);
                No_Of_Orders.Add(29398777);
                No_Of_Orders.Add(376105);
                No_Of_Orders.Add(375998);
                Total_Customer = 13;
                Goal = 1400;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Twelve utensil strings and seven orders, ending on customer count. It ends after 14
            // customers with a goal of 1560. Case 77 uses 11 and 1015.
            case 76:
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14_15_16");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("16_2730");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291182");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_10_13");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2862");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("16_3498");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("630");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                No_Of_Orders.Add(4738);
                No_Of_Orders.Add(29409483);
                No_Of_Orders.Add(289163);
                No_Of_Orders.Add(3498);
                No_Of_Orders.Add(376105);
                No_Of_Orders.Add(63731);
                No_Of_Orders.Add(31727393);
                Total_Customer = 14;
                Goal = 1560;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Same lists as case 76, with 11 customers and a goal of 1015.
            case 77:
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14_15_16");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("16_2730");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291182");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_10_13");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2862");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("16_3498");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("5");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("630");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                No_Of_Orders.Add(4738);
                No_Of_Orders.Add(29409483);
                No_Of_Orders.Add(289163);
                No_Of_Orders.Add(3498);
                No_Of_Orders.Add(376105);
                No_Of_Orders.Add(63731);
                No_Of_Orders.Add(31727393);
                Total_Customer = 11;
                Goal = 1015;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Plays Mode3Unlock, then sets up a time-based level in which the mixing machine
            // receives one string twice. The limit is 150 and the goal 890. Case 79 has the same
            // lists with a limit of 80 and a goal of 500.
            case 78:
                SoundManager.instance.PlayingSound("Mode3Unlock");
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14_15_16");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_18");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2310");
                No_Of_Orders.Add(31727393);//Choco Toast
                No_Of_Orders.Add(4738);//olive oil
                No_Of_Orders.Add(275831);//BeanSpag
                No_Of_Orders.Add(1210);//MilkChocoCake
                No_Of_Orders.Add(3498);//ToatTomatoJam
                No_Of_Orders.Add(297679);//HotChoco
                No_Of_Orders.Add(233411);//Cereal With cheese
                LevelTime = 150f;
                Goal = 890;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Same lists as case 78, without the unlock sound, with the shortest limit in this
            // range, 80, and a goal of 500.
            case 79:
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14_15_16");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_18");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2310");
                No_Of_Orders.Add(31727393);//Choco Toast
                No_Of_Orders.Add(4738);//olive oil
                No_Of_Orders.Add(275831);//BeanSpag
                No_Of_Orders.Add(1210);//MilkChocoCake
                No_Of_Orders.Add(3498);//ToatTomatoJam
                No_Of_Orders.Add(297679);//HotChoco
                No_Of_Orders.Add(233411);//Cereal With cheese
                LevelTime = 80f;
                Goal = 500;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // The first level on the Level_80_96 backdrop. Its utensil strings are those of case
            // 78, added in a different sequence, with the same seven orders. It ends after 12
            // customers with a goal of 1010. Case 81 uses 10 and 900.
            case 80:
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14_15_16");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_18");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2310");
                No_Of_Orders.Add(31727393);//Choco Toast
                No_Of_Orders.Add(4738);//olive oil
                No_Of_Orders.Add(275831);//BeanSpag
                No_Of_Orders.Add(1210);//MilkChocoCake
                No_Of_Orders.Add(3498);//ToatTomatoJam
                No_Of_Orders.Add(297679);//HotChoco
                No_Of_Orders.Add(233411);//Cereal With cheese
                Total_Customer = 12;
                Goal = 1010;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Same lists as case 80, with 10 customers and a goal of 900.
            case 81:
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("15_2730");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("291076");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("14_15_16");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_9_13");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                ToasterObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("10");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("13_19");
                WaffleMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2730");
                MixingMachineObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("3_18");
                PanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2310");
                No_Of_Orders.Add(31727393);//Choco Toast
                No_Of_Orders.Add(4738);//olive oil
                No_Of_Orders.Add(275831);//BeanSpag
                No_Of_Orders.Add(1210);//MilkChocoCake
                No_Of_Orders.Add(3498);//ToatTomatoJam
                No_Of_Orders.Add(297679);//HotChoco
                No_Of_Orders.Add(233411);//Cereal With cheese
                Total_Customer = 10;
                Goal = 900;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // The first level to give the sauce pan an accepted string. There are four utensil
            // strings and two orders. It ends after 13 customers, with a goal of 1539. Case 83 shares
            // the lists but ends on a time of 150 with a goal of 800.
            case 82:
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("20");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_22");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2142_2442");
                No_Of_Orders.Add(490595);
                No_Of_Orders.Add(2675);
                Total_Customer = 13;
                Goal = 1539;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Same lists as case 82, switched to a time-based ending: limit 150, goal 800.
            case 83:
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("20");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_22");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2142_2442");
                No_Of_Orders.Add(490595);
                No_Of_Orders.Add(2675);
                LevelTime = 150f;
                Goal = 800;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // The sauce pan and the water boiler each accept two strings, with seven strings and
            // four orders in all. The limit is 170 and the goal 1100. Case 85 repeats the lists
            // with 135 and 1050.
            case 84:
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("20");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_6_2448");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_22");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2142_2442");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("23");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_24_25");
                No_Of_Orders.Add(2675);
                No_Of_Orders.Add(490595);
                No_Of_Orders.Add(272727);
                No_Of_Orders.Add(5406);
                LevelTime = 170f;
                Goal = 1100;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Same lists as case 84, with a limit of 135 and a goal of 1050.
            case 85:
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("20");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_6_2448");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_22");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2142_2442");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("23");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_24_25");
                No_Of_Orders.Add(2675);
                No_Of_Orders.Add(490595);
                No_Of_Orders.Add(272727);
                No_Of_Orders.Add(5406);
                LevelTime = 135f;
                Goal = 1050;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Eight utensil strings, with the mixing board taking three, and four orders. The
            // limit is 165 and the goal 1360. Case 87 keeps the lists and switches to a customer
            // count of 11, with a goal of 1275.
            case 86:
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("20");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_22");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_24_25");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("24_309");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_2142");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2142_2442");
                No_Of_Orders.Add(34736);
                No_Of_Orders.Add(5406);
                No_Of_Orders.Add(490595);
                No_Of_Orders.Add(2675);
                LevelTime = 165f;
                Goal = 1360;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Same lists as case 86, ending after 11 customers with a goal of 1275.
            case 87:
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("20");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_22");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_24_25");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("24_309");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_2142");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2142_2442");
                No_Of_Orders.Add(34736);
                No_Of_Orders.Add(5406);
                No_Of_Orders.Add(490595);
                No_Of_Orders.Add(2675);
                Total_Customer = 11;
                Goal = 1275;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Six utensils take one string each, with three orders. It ends after 13 customers and
            // the goal is 1880. Case 89 uses 16 and 1985.
            case 88:
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("20");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_24_25");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("24_309");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2142_2442");
                No_Of_Orders.Add(34736);
                No_Of_Orders.Add(490595);
                No_Of_Orders.Add(5406);
                Total_Customer = 13;
                Goal = 1880;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Same lists as case 88, with 16 customers and a goal of 1985.
            case 89:
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("20");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_24_25");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("24_309");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2142_2442");
                No_Of_Orders.Add(34736);
                No_Of_Orders.Add(490595);
                No_Of_Orders.Add(5406);
                Total_Customer = 16;
                Goal = 1985;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Four utensil strings and three orders. The level ends after 12 customers with a goal
            // of 1600. Case 91 shares the lists and ends on a 165 limit with a goal of 1300.
            case 90:
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_24_25");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_22");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("23");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_6_2448");
                No_Of_Orders.Add(5406);
                No_Of_Orders.Add(2675);
                No_Of_Orders.Add(272727);
                Total_Customer = 12;
                Goal = 1600;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Same lists as case 90, ending on time: limit 165, goal 1300.
            case 91:
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_24_25");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_22");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("23");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_6_2448");
                No_Of_Orders.Add(5406);
                No_Of_Orders.Add(2675);
                No_Of_Orders.Add(272727);
                LevelTime = 165f;
                Goal = 1300;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Eleven utensil strings, with four on the mixing board and two each on the water
            // boiler, sauce pan and oven, plus five orders. The level ends after 12 customers with
            // a goal of 900. Case 93 keeps the lists and uses 13 with
            // 1120.
            case 92:
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("20");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("23");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_6_2448");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_22");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21_22_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7597");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("24_309");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_2142");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2142_2442");
                No_Of_Orders.Add(2675);
                No_Of_Orders.Add(790192);
                No_Of_Orders.Add(34736);
                No_Of_Orders.Add(490595);
                No_Of_Orders.Add(272727);
                Total_Customer = 12;
                Goal = 900;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Same lists as case 92, with 13 customers and a goal of 1120.
            case 93:
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("20");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("23");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_6_2448");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_22");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21_22_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7597");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("24_309");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_2142");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2142_2442");
                No_Of_Orders.Add(2675);
                No_Of_Orders.Add(790192);
                No_Of_Orders.Add(34736);
                No_Of_Orders.Add(490595);
                No_Of_Orders.Add(272727);
                Total_Customer = 13;
                Goal = 1120;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Nine utensil strings and four orders, with the same goal of 2040 as case 95. This
            // level ends after 19 customers, while case 95 ends on a limit of 280.
            case 94:
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("23");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_6_2448");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("24_309");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21_22_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7597");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("20");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2142_2442");
                No_Of_Orders.Add(34736);
                No_Of_Orders.Add(272727);
                No_Of_Orders.Add(790192);
                No_Of_Orders.Add(490595);
                Total_Customer = 19;
                Goal = 2040;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Same lists and goal as case 94, ending instead on a time limit of 280.
            case 95:
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("23");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_6_2448");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("24_309");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21_22_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7597");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("20");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2142_2442");
                No_Of_Orders.Add(34736);
                No_Of_Orders.Add(272727);
                No_Of_Orders.Add(790192);
                No_Of_Orders.Add(490595);
                LevelTime = 280f;
                Goal = 2040;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Nine utensil strings, with four on the mixing board and two on the oven, plus five
            // orders. The limit is 330 with a goal of 2200. Case 97 has the same lists with 135
            // and 1100.
            case 96:
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("20");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_22");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_24_25");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_21_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7062");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2142_2442");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21_22_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7597");
                No_Of_Orders.Add(734552);
                No_Of_Orders.Add(490595);
                No_Of_Orders.Add(2675);
                No_Of_Orders.Add(5406);
                No_Of_Orders.Add(790192);
                LevelTime = 330f;
                Goal = 2200;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Same lists as case 96, with a limit of 135 and a goal of 1100. This is the first
            // level on the Level_97_115 backdrop.
            case 97:
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("20");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_22");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_24_25");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_21_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7062");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2142_2442");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21_22_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7597");
                No_Of_Orders.Add(734552);
                No_Of_Orders.Add(490595);
                No_Of_Orders.Add(2675);
                No_Of_Orders.Add(5406);
                No_Of_Orders.Add(790192);
                LevelTime = 135f;
                Goal = 1100;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Twelve utensil strings, with five on the mixing board, and seven orders. The limit
            // is 180 and the goal is 1200. Case 99 shares the lists
            // and ends after 15 customers with a goal of 1730.
            case 98:
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("20");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("23");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_24_25");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2442_2448");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_22");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2142_2442");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_21_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7062");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_2142");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21_22_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7597");
                No_Of_Orders.Add(5406);
                No_Of_Orders.Add(518446);
                No_Of_Orders.Add(2675);
                No_Of_Orders.Add(490595);
                No_Of_Orders.Add(734552);
                No_Of_Orders.Add(232083);
                No_Of_Orders.Add(790192);
                LevelTime = 180f;
                Goal = 1200;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Same lists as case 98, ending after 15 customers with a goal of 1730.
            case 99:
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("20");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("23");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_24_25");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2442_2448");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_22");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2142_2442");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_21_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7062");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_2142");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21_22_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7597");
                No_Of_Orders.Add(5406);
                No_Of_Orders.Add(518446);
                No_Of_Orders.Add(2675);
                No_Of_Orders.Add(490595);
                No_Of_Orders.Add(734552);
                No_Of_Orders.Add(232083);
                No_Of_Orders.Add(790192);
                Total_Customer = 15;
                Goal = 1730;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Nine utensil strings, with three on the oven and three on the mixing board, plus
            // five orders; cases 101 to 103 reuse these lists. This level ends after 23
            // customers with a goal of 1980.
            case 100:
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("23");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_22");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_6_2448");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_21_27");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_22_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7169");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7062");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("24_309");
                No_Of_Orders.Add(745680);
                No_Of_Orders.Add(2675);
                No_Of_Orders.Add(734552);
                No_Of_Orders.Add(34736);
                No_Of_Orders.Add(272727);
                Total_Customer = 23;
                Goal = 1980;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Same lists as case 100, but time-based: limit 240, goal 1600.
            case 101:
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("23");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_22");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_6_2448");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_21_27");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_22_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7169");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7062");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("24_309");
                No_Of_Orders.Add(745680);
                No_Of_Orders.Add(2675);
                No_Of_Orders.Add(734552);
                No_Of_Orders.Add(34736);
                No_Of_Orders.Add(272727);
                LevelTime = 240f;
                Goal = 1600;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // The same accepted strings and orders as case 100, with the utensil strings added in
            // a different sequence. The limit is 235 and the goal 2300.
            case 102:
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("23");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_6_2448");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_22");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("24_309");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_21_27");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_22_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7062");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7169");
                No_Of_Orders.Add(745680);
                No_Of_Orders.Add(2675);
                No_Of_Orders.Add(734552);
                No_Of_Orders.Add(34736);
                No_Of_Orders.Add(272727);
                LevelTime = 235f;
                Goal = 2300;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Identical to case 102 except for a limit of 130 and a goal of 800.
            case 103:
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("23");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_6_2448");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_22");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("24_309");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_21_27");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_22_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7062");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7169");
                No_Of_Orders.Add(745680);
                No_Of_Orders.Add(2675);
                No_Of_Orders.Add(734552);
                No_Of_Orders.Add(34736);
                No_Of_Orders.Add(272727);
                LevelTime = 130f;
                Goal = 800;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Nine utensil strings, with four on the oven and three on the mixing board, plus five
            // orders. It ends after 24 customers and the goal is 2280. Case 105 keeps the
            // lists and uses 28 with 3290.
            case 104:
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_24_25");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_22_27");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21_22_27");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_21_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("24_309");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7169");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7597");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7062");
                No_Of_Orders.Add(5406);
                No_Of_Orders.Add(34736);
                No_Of_Orders.Add(745680);
                No_Of_Orders.Add(790192);
                No_Of_Orders.Add(734552);
                Total_Customer = 24;
                Goal = 2280;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Same lists as case 104, with the customer count written as a literal 28 and a goal
            // of 3290.
            case 105:
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_24_25");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_22_27");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21_22_27");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_21_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("24_309");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7169");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7597");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7062");
                No_Of_Orders.Add(5406);
                No_Of_Orders.Add(34736);
                No_Of_Orders.Add(745680);
                No_Of_Orders.Add(790192);
                No_Of_Orders.Add(734552);
                Total_Customer = 28;
                Goal = 3290;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Eight utensil strings, with the water boiler and the mixing bowl taking two each,
            // plus four orders. It ends after 16 customers and the goal is 1690. Case 107 uses 32
            // and 3500.
            case 106:
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("20");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("23");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_24_25");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_22_27");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2142_2442");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7169");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_2448");
                No_Of_Orders.Add(5406);
                No_Of_Orders.Add(745680);
                No_Of_Orders.Add(262350);
                No_Of_Orders.Add(490595);
                Total_Customer = 16;
                Goal = 1690;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Same lists as case 106, with 32 customers and a goal of 3500.
            case 107:
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("20");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("23");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_24_25");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_22_27");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2142_2442");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7169");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_2448");
                No_Of_Orders.Add(5406);
                No_Of_Orders.Add(745680);
                No_Of_Orders.Add(262350);
                No_Of_Orders.Add(490595);
                Total_Customer = 32;
                Goal = 3500;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Seven utensil strings and four orders. This level is time-based, with a limit of 380
            // and a goal of 4420. Case 109 keeps the lists and ends after 10 customers
            // with a goal of 900.
            case 108:
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("20");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("23");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_24_25");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_21_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7062");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_2448");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_2142");
                No_Of_Orders.Add(734552);
                No_Of_Orders.Add(262350);
                No_Of_Orders.Add(232083);
                No_Of_Orders.Add(5406);
                LevelTime = 380f;
                Goal = 4420;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Same lists as case 108, ending after 10 customers with a goal of 900.
            case 109:
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("20");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("23");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_24_25");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_21_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7062");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_2448");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_2142");
                No_Of_Orders.Add(734552);
                No_Of_Orders.Add(262350);
                No_Of_Orders.Add(232083);
                No_Of_Orders.Add(5406);
                Total_Customer = 10;
                Goal = 900;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Eight utensil strings, with two each on the water boiler, sauce pan, mixing bowl and
            // mixing board, plus five orders. The limit is 400 with a goal of 4950. Case 111 uses
            // 120 and 800.
            case 110:
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("20");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("23");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_6_2448");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_2448");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2142_2442");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_2142");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2442_2448");
                No_Of_Orders.Add(262350);
                No_Of_Orders.Add(490595);
                No_Of_Orders.Add(232083);
                No_Of_Orders.Add(272727);
                No_Of_Orders.Add(518446);
                LevelTime = 400f;
                Goal = 4950;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Same lists as case 110, with a limit of 120 and a goal of 800.
            case 111:
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("20");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("23");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_6_2448");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_2448");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2142_2442");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_2142");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2442_2448");
                No_Of_Orders.Add(262350);
                No_Of_Orders.Add(490595);
                No_Of_Orders.Add(232083);
                No_Of_Orders.Add(272727);
                No_Of_Orders.Add(518446);
                LevelTime = 120f;
                Goal = 800;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Eleven utensil strings, with five on the oven and four on the mixing board, plus six
            // orders. The limit is 450 and the goal 5200. Case 113 keeps the lists and ends after
            // 35 customers with a goal of 4100.
            case 112:
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_24_25");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_27_309");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_21_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7169");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_22_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("24_309");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21_22_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7597");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7062");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("38841");
                No_Of_Orders.Add(745680);
                No_Of_Orders.Add(734552);
                No_Of_Orders.Add(4039568);
                No_Of_Orders.Add(34736);
                No_Of_Orders.Add(5406);
                No_Of_Orders.Add(790192);
                LevelTime = 450f;
                Goal = 5200;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Same lists as case 112, ending after 35 customers with a goal of 4100.
            case 113:
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_24_25");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_27_309");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_21_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7169");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_22_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("24_309");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21_22_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7597");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7062");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("38841");
                No_Of_Orders.Add(745680);
                No_Of_Orders.Add(734552);
                No_Of_Orders.Add(4039568);
                No_Of_Orders.Add(34736);
                No_Of_Orders.Add(5406);
                No_Of_Orders.Add(790192);
                Total_Customer = 35;
                Goal = 4100;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Ten utensil strings and five orders. The limit is 500 with a goal of 4830. Case 115
            // keeps the lists and ends instead after 51 customers with a goal of 5786.
            case 114:
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("20");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("23");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_2448");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2442_2448");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_2142");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("38841");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_27_309");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2142_2442");
                No_Of_Orders.Add(518446);
                No_Of_Orders.Add(490595);
                No_Of_Orders.Add(232083);
                No_Of_Orders.Add(4039568);
                No_Of_Orders.Add(262350);
                LevelTime = 500f;
                Goal = 4830;
                Total_Customer = 20;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Same lists as case 114, with the largest customer count and goal in the switch: 51
            // and 5786. This is the last level inside SetModeBackground's ranges, which stop at
            // 115.
            case 115:
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("20");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("23");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_2448");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2442_2448");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_2142");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("38841");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_27_309");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2142_2442");
                No_Of_Orders.Add(518446);
                No_Of_Orders.Add(490595);
                No_Of_Orders.Add(232083);
                No_Of_Orders.Add(4039568);
                No_Of_Orders.Add(262350);
                Total_Customer = 51;
                Goal = 5786;
                Level_Finish = LevelFinish.Total_Customer_Based;
                break;
            // Fourteen utensil strings and eight orders, under a 225 limit with a goal of 1120;
            // case 117 is an exact copy. Neither assigns Total_Customer, which keeps its previous
            // value. No range in SetModeBackground covers levels above 115.
            case 116:
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_22");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("6");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21_22_27");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_27_721");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_6_2448");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("24_309");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("82925");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("23");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2442_2448");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_24_25");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7597");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_2448");
                No_Of_Orders.Add(2675);
                No_Of_Orders.Add(8624304);
                No_Of_Orders.Add(518446);
                No_Of_Orders.Add(5406);
                No_Of_Orders.Add(790192);
                No_Of_Orders.Add(262350);
                No_Of_Orders.Add(34736);
                No_Of_Orders.Add(272727);
                LevelTime = 225f;
                Goal = 1120;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Same statements as case 116, line for line, including the 225 limit and the goal of
            // 1120.
            case 117:
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_22");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("6");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21_22_27");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_27_721");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2_6_2448");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("24_309");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("82925");
                SaucePanObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21");
                WaterBoilerObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("23");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2442_2448");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("1_24_25");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7597");
                MixingBowlObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_2448");
                No_Of_Orders.Add(2675);
                No_Of_Orders.Add(8624304);
                No_Of_Orders.Add(518446);
                No_Of_Orders.Add(5406);
                No_Of_Orders.Add(790192);
                No_Of_Orders.Add(262350);
                No_Of_Orders.Add(34736);
                No_Of_Orders.Add(272727);
                LevelTime = 225f;
                Goal = 1120;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Thirteen utensil strings, with six on the oven and five on the mixing board, plus
            // six orders. LevelTime is 20 and the goal is 1000. Case 119
            // copies it exactly.
            case 118:
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("6");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_22_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7597");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21_22_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("82925");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_21_27");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_27_309");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7062");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7169");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("38841");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_27_721");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("24_309");
                No_Of_Orders.Add(8624304);
                No_Of_Orders.Add(790192);
                No_Of_Orders.Add(745680);
                No_Of_Orders.Add(4039568);
                No_Of_Orders.Add(34736);
                No_Of_Orders.Add(734552);
                LevelTime = 20f;
                Goal = 1000;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // Same statements as case 118: a limit of 20 and a goal of 1000.
            case 119:
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("6");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_22_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7597");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21_22_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("82925");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_21_27");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_27_309");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7062");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7169");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("38841");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_27_721");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("24_309");
                No_Of_Orders.Add(8624304);
                No_Of_Orders.Add(790192);
                No_Of_Orders.Add(745680);
                No_Of_Orders.Add(4039568);
                No_Of_Orders.Add(34736);
                No_Of_Orders.Add(734552);
                LevelTime = 20f;
                Goal = 1000;
                Level_Finish = LevelFinish.Time_Based;
                break;
            // The only case that ends on lost customers. Lost_Customer is 4, and that is the
            // number the UI shows. The utensil strings and orders are those of cases 118 and 119,
            // and the goal is 1020. LevelTime is not assigned, so the static keeps its earlier
            // value.
            case 120:
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("6");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_22_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7597");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("21_22_27");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("82925");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("17_21_27");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_27_309");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7062");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("7169");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("38841");
                ChoppingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("2");
                MixingBoardObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("26_27_721");
                OvenObject.GetComponent<UtensilHandler>().ItemIsThisForNot.Add("24_309");
                No_Of_Orders.Add(8624304);
                No_Of_Orders.Add(790192);
                No_Of_Orders.Add(745680);
                No_Of_Orders.Add(4039568);
                No_Of_Orders.Add(34736);
                No_Of_Orders.Add(734552);
                Lost_Customer = 4;
                Goal = 1020;
                Level_Finish = LevelFinish.Customer_Lost_Based;
                break;
        }
        // Runs after the switch, so Recipe_Process sees the complete order list. If LevelValue
        // matched no case, No_Of_Orders is still empty from Awake and the loop does nothing.
        Recipe_Process();
        // Level_Finish decides what TotalCust_Text shows: the customer count, the lost-customer
        // count or LevelTime. Concatenating with an empty string turns the number into text, so a
        // float of 180 prints as 180. With Level_Finish at Null, no branch runs and the text keeps
        // its scene value.
        if (Level_Finish == LevelFinish.Total_Customer_Based)
            UIManager.Instance.TotalCust_Text.GetComponent<Text>().text = "" + Total_Customer;
        else if (Level_Finish == LevelFinish.Customer_Lost_Based)
            UIManager.Instance.TotalCust_Text.GetComponent<Text>().text = "" + Lost_Customer;
        else if (Level_Finish == LevelFinish.Time_Based)
            UIManager.Instance.TotalCust_Text.GetComponent<Text>().text = "" + LevelTime;
        // Written for every ending rule, after the limit text. It shows the static Goal that the
        // switch just set, or the previous level's goal if no case matched.
        UIManager.Instance.Gaol_Text.GetComponent<Text>().text = "" + Goal;
    }

    /// <summary>
    /// Hands each order code, in list order, to FoodPreparation on the FoodID component, together
    /// with this component's GameObject. It expects No_Of_Orders to have been filled by the switch
    /// in FetchLevelValue and does not check the codes itself.
    /// </summary>
    void Recipe_Process()
    {
        // No_Of_Orders.Count is read on every pass, and nothing in the loop body adds to or
        // removes from the list.
        for (int i = 0; i < No_Of_Orders.Count; i++)
        {
            // GameObject.Find searches by name on each pass. If no active object named FoodID
            // exists, it returns null and GetComponent throws on the first order, so the remaining
            // codes are never handed on.
            GameObject.Find("FoodID").GetComponent<FoodID>().FoodPreparation(No_Of_Orders[i], gameObject);
        
        }
    }

    /// <summary>
    /// Raises the price of every ingredient listed in gamedata.No_Of_Premium_Ingredients_added by
    /// 60 percent, using integer arithmetic on the Items_Price fields themselves. An id with no
    /// case, such as 12, is skipped. A repeated id compounds: a price of 25 becomes 40 on the first
    /// pass and 64 on the second. Apple, Bnana and Donut also record their new price in dict_Cost.
    /// Awake calls this after gamedata and itemPrice are assigned, which it needs.
    /// </summary>
    void SetItemPrice()//Set All Price Here
    {
        // Walks the premium list by index. An empty list leaves every price, and percent,
        // unchanged.
        for (int i = 0; i < gamedata.No_Of_Premium_Ingredients_added.Count; i++)
        {
            // The case labels are the ingredient constants, so each constant's value decides which
            // price a premium id marks up.
            switch (gamedata.No_Of_Premium_Ingredients_added[i])
            {
                case Lettuce:
                    // Integer division truncates: a price of 7 gives 7 * 60 = 420 and 420 / 100 =
                    // 4, so the price becomes 11 rather than 11.2. A price of 1 gives a markup of
                    // 0 and stays 1. The product is computed in int, so a price above int.MaxValue
                    // / 60 would overflow before the division.
                    percent = (itemPrice.Lettuce_Price * 60) / 100;
                    itemPrice.Lettuce_Price = itemPrice.Lettuce_Price + percent;
                    break;
                case Tomato:
                    percent = (itemPrice.Tomato_Price * 60) / 100;
                    itemPrice.Tomato_Price = itemPrice.Tomato_Price + percent;
                    break;
                case Egg:
                    percent = (itemPrice.Egg_Price * 60) / 100;
                    itemPrice.Egg_Price = itemPrice.Egg_Price + percent;
                    break;
                case Bacon:
                    percent = (itemPrice.Bacon_Price * 60) / 100;
                    itemPrice.Bacon_Price = itemPrice.Bacon_Price + percent;
                    break;
                case Potato:
                    percent = (itemPrice.Potato_Price * 60) / 100;
                    itemPrice.Potato_Price = itemPrice.Potato_Price + percent;
                    break;
                case Onion:
                    percent = (itemPrice.Onion_Price * 60) / 100;
                    itemPrice.Onion_Price = itemPrice.Onion_Price + percent;
                    break;
                case Beef:
                    percent = (itemPrice.Beef_Price * 60) / 100;
                    itemPrice.Beef_Price = itemPrice.Beef_Price + percent;
                    break;
                case Bun:
                    percent = (itemPrice.Bun_Price * 60) / 100;
                    itemPrice.Bun_Price = itemPrice.Bun_Price + percent;
                    break;
                case Flour:
                    percent = (itemPrice.Flour_Price * 60) / 100;
                    itemPrice.Flour_Price = itemPrice.Flour_Price + percent;
                    break;
                case Bread:
                    percent = (itemPrice.Bread_Price * 60) / 100;
                    itemPrice.Bread_Price = itemPrice.Bread_Price + percent;
                    break;
                case Meat:
                    percent = (itemPrice.Meat_Price * 60) / 100;
                    itemPrice.Meat_Price = itemPrice.Meat_Price + percent;
                    break;
                case Milk:
                    percent = (itemPrice.Milk_Price * 60) / 100;
                    itemPrice.Milk_Price = itemPrice.Milk_Price + percent;
                    break;
                case Apple:
                    percent = (itemPrice.Apple_Price * 60) / 100;
                    itemPrice.Apple_Price = itemPrice.Apple_Price + percent;
                    // Dictionary.Add throws on a key that is already present, and the ContainsKey
                    // check avoids that. A second Apple entry still raises the price, but
                    // dict_Cost keeps the value stored first.
                    if (!dict_Cost.ContainsKey("14"))
                        dict_Cost.Add("14", itemPrice.Apple_Price.ToString());
                    break;
                case Blueberry:
                    percent = (itemPrice.Blueberry_Price * 60) / 100;
                    itemPrice.Blueberry_Price = itemPrice.Blueberry_Price + percent;
                    break;
                case Bnana:
                    percent = (itemPrice.Bnana_Price * 60) / 100;
                    itemPrice.Bnana_Price = itemPrice.Bnana_Price + percent;
                  
                    // Same guard as the apple case, keyed by "16", the Bnana constant's value as
                    // text. The stored price is the one after this markup.
                    if (!dict_Cost.ContainsKey("16"))
                        dict_Cost.Add("16", itemPrice.Bnana_Price.ToString());
                    break;
                case Sausage:
                    percent = (itemPrice.Sausage_Price * 60) / 100;
                    itemPrice.Sausage_Price = itemPrice.Sausage_Price + percent;
                    break;
                case Cheese:
                    percent = (itemPrice.Cheese_Price * 60) / 100;
                    itemPrice.Cheese_Price = itemPrice.Cheese_Price + percent;
                    break;
                case Cereals:
                    percent = (itemPrice.Cereals_Price * 60) / 100;
                    itemPrice.Cereals_Price = itemPrice.Cereals_Price + percent;
                    break;
                case Spaghetti:
                    percent = (itemPrice.Spaghetti_Price * 60) / 100;
                    itemPrice.Spaghetti_Price = itemPrice.Spaghetti_Price + percent;
                    break;
                case TomatoSauce:
                    percent = (itemPrice.TomatoSauce_Price * 60) / 100;
                    itemPrice.TomatoSauce_Price = itemPrice.TomatoSauce_Price + percent;
                    break;
                case Mozzarella:
                    percent = (itemPrice.Mozzarella_Price * 60) / 100;
                    itemPrice.Mozzarella_Price = itemPrice.Mozzarella_Price + percent; ;
                    break;
                case Pasta:
                    percent = (itemPrice.Pasta_Price * 60) / 100;
                    itemPrice.Pasta_Price = itemPrice.Pasta_Price + percent;
                    break;
                case Grilled_bread:
                    percent = (itemPrice.Grilled_bread_Price * 60) / 100;
                    itemPrice.Grilled_bread_Price = itemPrice.Grilled_bread_Price + percent;
                    break;
                case Olive_Oil:
                    percent = (itemPrice.Olive_Oil_Price * 60) / 100;
                    itemPrice.Olive_Oil_Price = itemPrice.Olive_Oil_Price + percent;
                    break;
                case Pesto_Sauce:
                    percent = (itemPrice.Pesto_Sauce_Price * 60) / 100;
                    itemPrice.Pesto_Sauce_Price = itemPrice.Pesto_Sauce_Price + percent;
                    break;
                case Pizza_crust:
                    percent = (itemPrice.Pizza_crust_Price * 60) / 100;
                    itemPrice.Pizza_crust_Price = itemPrice.Pizza_crust_Price + percent;
                    break;
                case Donut:
                    percent = (itemPrice.Donut_Price * 60) / 100;
                    itemPrice.Donut_Price = itemPrice.Donut_Price + percent;
                    // Keyed by "29", matching the Donut constant. On a repeated Donut id, only the
                    // first marked-up price is stored.
                    if (!dict_Cost.ContainsKey("29"))
                        dict_Cost.Add("29", itemPrice.Donut_Price.ToString());
                    break;
            }
        }
    }

    

    /// <summary>
    /// Shows exactly one of the seven backdrop objects, chosen by LevelValue range, and hides the
    /// other six. A LevelValue of 13 or below, including 0 or a negative number, falls in
    /// the first range. Above 115 no branch matches and no backdrop is switched, so the objects
    /// keep their scene state.
    /// </summary>
    void SetModeBackground()
    {
        // Every LevelValue up to and including 13.
        if (LevelValue <= 13)
        {
            Level_1_13.SetActive(true);
            Level_14_27.SetActive(false);
            Level_28_40.SetActive(false);
            Level_41_59.SetActive(false);
            Level_60_79.SetActive(false);
            Level_80_96.SetActive(false);
            Level_97_115.SetActive(false);
        }
        else if (LevelValue > 13 && LevelValue <= 27)
        {
            // LevelValue 14 to 27. The lower test repeats what the failed first branch already
            // guarantees.
            Level_1_13.SetActive(false);
            Level_14_27.SetActive(true);
            Level_28_40.SetActive(false);
            Level_41_59.SetActive(false);
            Level_60_79.SetActive(false);
            Level_80_96.SetActive(false);
            Level_97_115.SetActive(false);
        }
        else if (LevelValue > 27 && LevelValue <= 40)
        {
            // LevelValue 28 to 40.
            Level_1_13.SetActive(false);
            Level_14_27.SetActive(false);
            Level_28_40.SetActive(true);
            Level_41_59.SetActive(false);
            Level_60_79.SetActive(false);
            Level_80_96.SetActive(false);
            Level_97_115.SetActive(false);
        }
        else if (LevelValue > 40 && LevelValue <= 59)
        {
            // LevelValue 41 to 59.
            Level_1_13.SetActive(false);
            Level_14_27.SetActive(false);
            Level_28_40.SetActive(false);
            Level_41_59.SetActive(true);
            Level_60_79.SetActive(false);
            Level_80_96.SetActive(false);
            Level_97_115.SetActive(false);
        }
        else if (LevelValue > 59 && LevelValue <= 79)
        {
            // LevelValue 60 to 79.
            Level_1_13.SetActive(false);
            Level_14_27.SetActive(false);
            Level_28_40.SetActive(false);
            Level_41_59.SetActive(false);
            Level_60_79.SetActive(true);
            Level_80_96.SetActive(false);
            Level_97_115.SetActive(false);
        }
        else if (LevelValue > 79 && LevelValue <= 96)
        {
            // LevelValue 80 to 96.
            Level_1_13.SetActive(false);
            Level_14_27.SetActive(false);
            Level_28_40.SetActive(false);
            Level_41_59.SetActive(false);
            Level_60_79.SetActive(false);
            Level_80_96.SetActive(true);
            Level_97_115.SetActive(false);
        }
        else if (LevelValue > 96 && LevelValue <= 115)
        {
            // LevelValue 97 to 115, the last range. Levels 116 to 120 from the switch fall outside
            // it.
            Level_1_13.SetActive(false);
            Level_14_27.SetActive(false);
            Level_28_40.SetActive(false);
            Level_41_59.SetActive(false);
            Level_60_79.SetActive(false);
            Level_80_96.SetActive(false);
            Level_97_115.SetActive(true);
        }
    }
}
