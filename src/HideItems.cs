/*
 * Sets up the kitchen scene for the level being played. Every ingredient and utensil starts
 * hidden, and only the ones that level needs are shown again, with the ingredients moved to fixed
 * world positions. Start first fetches the shared GameData and AccessVariables components and
 * writes a PosID on each object's handler through SetPosID. It then hides everything except
 * Storage, decides from saved data whether Storage is shown, reads the highest level saved so far,
 * and hands over to CheckLevelLoad. CheckLevelLoad picks one branch from the static
 * AccessVariables.LevelValue, lists first-time items in access_var.NewItems, then saves progress
 * and plays the start sound. All of this happens once, inside Start; Update does nothing.
 */
using UnityEngine;

public class HideItems : MonoBehaviour
{
    /// <summary>
    /// Ingredient objects assigned in the Inspector. SetPosID reads an ItemHandler component from
    /// each one, so every field here must be assigned and must carry that component. Otherwise
    /// Start throws before any object is hidden or placed, and the scene keeps whatever its default
    /// visibility was.
    /// </summary>
    public GameObject Lettuce, Tomato, Egg, Bacon, Potato, Onion, Beef, Bun, Flour, Bread, Meat, Milk, Apple, Bnana, Blueberry, Sausage, Cheese, Cereals;
    /// <summary>
    /// Utensil objects. All of them except Storage need a UtensilHandler, which SetPosID writes to;
    /// Storage needs a StorageHandler instead. Storage is also the only object that Start does not
    /// hide outright: its visibility comes from a saved value, and levels 26 and 27 switch it on
    /// regardless.
    /// </summary>
    public GameObject ChoppingBoard, Pan, Oven, Boiler, MixingMachine, MixingBowl, MixingBoard, Storage, WaffleMachine;// Storage is a ballon.
    /// <summary>
    /// Spaghetti, TomatoSauce, SaucePan, mozzarella, GrilledBread, Pesto_Sauce, Olive_Oil, Pasta
    /// and Pizza_crust are first shown at level 82 or later, while Toaster already appears from
    /// level 32. SetPosID treats Toaster and SaucePan as utensils through UtensilHandler and treats
    /// the others as items through ItemHandler.
    /// </summary>
    public GameObject Toaster, Spaghetti, TomatoSauce, SaucePan, mozzarella, GrilledBread, Pesto_Sauce, Olive_Oil, Pasta, Pizza_crust;
    /// <summary>
    /// First shown and listed as new at level 36. Like the other ingredients, it carries an
    /// ItemHandler and receives a PosID in SetPosID.
    /// </summary>
    public GameObject Donut;
    /// <summary>
    /// Save-data component taken from the scene object named GameData. It supplies the value that
    /// decides whether Storage is shown and the last level played. It also receives the new highest
    /// level at the end of CheckLevelLoad.
    /// </summary>
    GameData gamedata;
    /// <summary>
    /// Component on the scene object named PositionController. Only its NewItems collection is used
    /// here, to collect items the player meets for the first time. The level number is read from
    /// the static AccessVariables.LevelValue, not through this instance.
    /// </summary>
    AccessVariables access_var;
    /// <summary>
    /// Highest level recorded as played before this scene opened. It is loaded in Start and only
    /// ever raised at the end of CheckLevelLoad. Every "is this item new" test compares the current
    /// level against it, so it has to hold the loaded value before CheckLevelLoad starts.
    /// </summary>
    int LastLevelPlayed;
    // Start is called before the first frame update
    void Start()
    {
        // GameObject.Find only matches active objects. An active object named GameData must
        // therefore exist when this Start runs; otherwise GetComponent is called on null and Start
        // stops with an exception before any level object is touched.
        gamedata = GameObject.Find("GameData").GetComponent<GameData>();
        // The same requirement applies to the PositionController object, which must hold an
        // AccessVariables component. CheckLevelLoad adds first-time items to that component's
        // NewItems and would throw if it were missing.
        access_var = GameObject.Find("PositionController").GetComponent<AccessVariables>();
        // PosIDs are written before anything is hidden or placed, so every handler has its ID
        // whether or not the level ends up showing that object. A missing handler component throws
        // here and aborts the rest of Start, so nothing below runs.
        SetPosID();
        // Every item and utensil except Storage is hidden in this block. This gives CheckLevelLoad
        // a blank kitchen in which only the objects it turns back on are visible. Any object that
        // the current level's branch does not mention stays hidden for the whole level, because
        // nothing else in this class shows it.
        Lettuce.SetActive(false);
        Tomato.SetActive(false);
        Egg.SetActive(false);
        Bacon.SetActive(false);
        Potato.SetActive(false);
        Onion.SetActive(false);
        Beef.SetActive(false);
        // Boiler is a utensil but is hidden in the same pass as the ingredients. These hide calls
        // do not depend on one another, so their order does not matter; nothing becomes visible
        // until CheckLevelLoad runs.
        Boiler.SetActive(false);
        Bun.SetActive(false);
        Flour.SetActive(false);

        // Bread and Meat are first shown at levels 20 and 22, and each is listed as new on the
        // first visit to that level.
        Bread.SetActive(false);
        Meat.SetActive(false);

        // Utensils are hidden exactly like ingredients. CheckLevelLoad only switches utensils on
        // and never moves them, so each one reappears at the position it already has in the scene.
        ChoppingBoard.SetActive(false);
        Pan.SetActive(false);
        Oven.SetActive(false);
        MixingMachine.SetActive(false);
        MixingBowl.SetActive(false);
        MixingBoard.SetActive(false);

        // Milk and WaffleMachine are first shown at level 28, and Bnana, Blueberry and Apple at
        // level 30. Until a branch turns them on, they stay hidden.
        Milk.SetActive(false);
        Bnana.SetActive(false);
        Blueberry.SetActive(false);
        Apple.SetActive(false);
        WaffleMachine.SetActive(false);

        // Continue level 2
        Sausage.SetActive(false);
        // Sausage and Toaster are first shown at level 32, Cheese at 38 and Cereals at 40.
        // Sausage, Cheese and Cereals are listed as new on those levels; Toaster, being a utensil,
        // never is.
        Cheese.SetActive(false);
        Toaster.SetActive(false);
        Cereals.SetActive(false);

        // Continue level 3
        Spaghetti.SetActive(false);
        // No branch below level 82 shows any of this group, so on earlier levels these objects
        // stay hidden from this point on.
        TomatoSauce.SetActive(false);
        SaucePan.SetActive(false);
        mozzarella.SetActive(false);
        GrilledBread.SetActive(false);
        Pesto_Sauce.SetActive(false);
        Olive_Oil.SetActive(false);
        Pasta.SetActive(false);
        Pizza_crust.SetActive(false);

        // Continue level 4
        Donut.SetActive(false);
   
        // Storage's visibility is settled before the level branch runs. LoadLevelUtensil is asked
        // for the value stored under the key "108", and Storage is shown only when that value
        // equals 108. Because CheckLevelLoad runs afterwards, levels 26 and 27 can still switch it
        // on whatever this test decided.
        if (gamedata.LoadLevelUtensil("108") == 108)
        {
            // Once shown here, Storage is never hidden by any level branch, so it stays visible
            // for the whole level whenever the saved value matches.
            Storage.SetActive(true);
        }
        else
        {
            // This explicit hide is needed because Storage is left out of the hide list above.
            // Without this else branch, Storage would keep whatever active state it has in the
            // scene.
            Storage.SetActive(false);
        }
        // This is doly for the progression of the game, crucial.
        LastLevelPlayed = gamedata.LoadLastLevelPlayed();
        // CheckLevelLoad must come after LastLevelPlayed is loaded, because it compares against
        // that value to decide which items are new and may then overwrite it. Example: with 3
        // saved and level 4 selected, 3 < 4, so Lettuce and Tomato are added to NewItems and 4 is
        // saved.
        CheckLevelLoad();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Chooses exactly one branch from AccessVariables.LevelValue; levels 1 to 115 each have one. A
    /// branch shows the items and utensils its level uses and moves the items to fixed world
    /// positions, keeping z at 0. When a level introduces an ingredient, the branch also adds it to
    /// access_var.NewItems, but only if the level is above LastLevelPlayed. A value outside 1 to
    /// 115 matches no branch, so the kitchen stays empty, yet the progress save and the start sound
    /// below still run.
    /// </summary>
    void CheckLevelLoad()
    {
        // LevelValue is only read in this class, never changed, so this else-if chain behaves like
        // a switch with one case per level. Each test reads the static value again, so the
        // branches must stay mutually exclusive on distinct level numbers.
        if (AccessVariables.LevelValue == 1)
        {
            // Level 1 shows only the egg and the pan; every other object stays hidden from Start.
            Egg.SetActive(true);
            Pan.SetActive(true);
            // Assigning transform.position places the object in world coordinates and overrides
            // where it sits in the scene. Later branches that place the egg reuse this same spot,
            // (0.69, 1.87, 0).
            Egg.transform.position = new Vector3(0.69f,1.87f,0f);
            // Items are listed as new only on a first visit. With nothing above 0 saved, choosing
            // level 1 gives 0 < 1, so Egg is added. Replaying level 1 afterwards gives 1 < 1,
            // which is false, so nothing is added.
            if (LastLevelPlayed < AccessVariables.LevelValue)
            {
                // Only Egg is listed at level 1. Pan is a utensil, and no branch ever adds a
                // utensil to NewItems.
                access_var.NewItems.Add(Egg);
            }
        }
        else if(AccessVariables.LevelValue == 2) 
        {
            // Level 2 keeps the level 1 setup and adds the potato and the oven.
            Egg.SetActive(true);
            Pan.SetActive(true);
            Potato.SetActive(true);
            Oven.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            // Every branch that places Potato uses this same spot, (7.2, 4.23, 0), so its starting
            // position does not change from level to level.
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            // Only Potato is added here. Egg is listed solely by the level 1 branch, so a player
            // whose first level is 2 never gets Egg in NewItems.
            if (LastLevelPlayed < AccessVariables.LevelValue)
            {
                access_var.NewItems.Add(Potato);
            }
        }
        else if(AccessVariables.LevelValue == 3)
        {
            // Level 3 repeats level 2's objects and positions but has no NewItems block. A first
            // visit here announces nothing, although the save at the end still records 3.
            Egg.SetActive(true);
            Pan.SetActive(true);
            Potato.SetActive(true);
            Oven.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
        }
        else if(AccessVariables.LevelValue == 4)
        {
            // Level 4 adds Tomato, Lettuce and the chopping board to the level 3 setup.
            Egg.SetActive(true);
            Pan.SetActive(true);
            Potato.SetActive(true);
            Oven.SetActive(true);
            Tomato.SetActive(true);
            Lettuce.SetActive(true);
            ChoppingBoard.SetActive(true);
            // Tomato at (-0.45, 1.8) and Lettuce at (-0.38, 2.8) are the spots that every later
            // branch placing these two items reuses.
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            // Two items are listed at once. They enter NewItems in the order of the Add calls:
            // Lettuce first, then Tomato.
            if (LastLevelPlayed < AccessVariables.LevelValue)
            {
                access_var.NewItems.Add(Lettuce);
                access_var.NewItems.Add(Tomato);
            }
        }
        else if(AccessVariables.LevelValue == 5)
        {
            // Level 5 shows the same kitchen as level 4 at the same spots and lists nothing as
            // new.
            Egg.SetActive(true);
            Pan.SetActive(true);
            Potato.SetActive(true);
            Oven.SetActive(true);
            Tomato.SetActive(true);
            Lettuce.SetActive(true);
            ChoppingBoard.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
        }
        else if(AccessVariables.LevelValue == 6)
        {
            // Level 6 swaps the egg for bacon and otherwise keeps the level 5 objects. Egg stays
            // hidden simply because Start hid it and this branch does not turn it back on.
            Bacon.SetActive(true);
            Pan.SetActive(true);
            Potato.SetActive(true);
            Oven.SetActive(true);
            Tomato.SetActive(true);
            Lettuce.SetActive(true);
            ChoppingBoard.SetActive(true);
            // Bacon sits at (0.48, 0.74) here. The burger branches at levels 16 and 17 use (0.629,
            // 0.74) instead.
            Bacon.transform.position = new Vector3(0.48f, 0.74f, 0f);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            // Bacon is the only item listed as new at level 6.
            if (LastLevelPlayed < AccessVariables.LevelValue)
            {
                access_var.NewItems.Add(Bacon);
            }
        }
        else if(AccessVariables.LevelValue == 7)
        {
            // Level 7 repeats level 6's objects and spots, without the NewItems block.
            Bacon.SetActive(true);
            Pan.SetActive(true);
            Potato.SetActive(true);
            Oven.SetActive(true);
            Tomato.SetActive(true);
            Lettuce.SetActive(true);
            ChoppingBoard.SetActive(true);
            Bacon.transform.position = new Vector3(0.48f, 0.74f, 0f);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
        }
        else if(AccessVariables.LevelValue == 8)
        {
            // Level 8 brings back the egg, drops lettuce, bacon and the chopping board, and adds
            // the onion and the boiler.
            Pan.SetActive(true);
            Potato.SetActive(true);
            Oven.SetActive(true);
            Tomato.SetActive(true);
            Egg.SetActive(true);
            Onion.SetActive(true);
            Boiler.SetActive(true);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            // Onion's spot (7.2, 2.86) shares its x with Potato's (7.2, 4.23), so the two sit one
            // above the other. Every branch that places Onion uses this same spot.
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            // Onion is listed as new only here, on a first visit to level 8.
            if (LastLevelPlayed < AccessVariables.LevelValue)
            {
                access_var.NewItems.Add(Onion);
            }
        }
        else if (AccessVariables.LevelValue == 9)
        {
            // Level 9 repeats level 8 without listing anything as new.
            Pan.SetActive(true);
            Potato.SetActive(true);
            Oven.SetActive(true);
            Tomato.SetActive(true);
            Egg.SetActive(true);
            Onion.SetActive(true);
            Boiler.SetActive(true);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
        }
        else if(AccessVariables.LevelValue == 10)
        {
            // Level 10 shows exactly level 6's objects at the same positions, but without the
            // bacon announcement.
            Pan.SetActive(true);
            Bacon.SetActive(true);
            Potato.SetActive(true);
            Oven.SetActive(true);
            Tomato.SetActive(true);
            Lettuce.SetActive(true);
            ChoppingBoard.SetActive(true);
            Bacon.transform.position = new Vector3(0.48f, 0.74f, 0f);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
        }
        else if (AccessVariables.LevelValue == 11)
        {
            // Level 11 repeats level 10.
            Pan.SetActive(true);
            Bacon.SetActive(true);
            Potato.SetActive(true);
            Oven.SetActive(true);
            Tomato.SetActive(true);
            Lettuce.SetActive(true);
            ChoppingBoard.SetActive(true);
            Bacon.transform.position = new Vector3(0.48f, 0.74f, 0f);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
        }
        else if (AccessVariables.LevelValue == 12)
        {
            // Level 12 is level 8's kitchen plus the mixing machine and the chopping board. Level
            // 12 is the first branch to show the mixing machine.
            Pan.SetActive(true);
            Potato.SetActive(true);
            Oven.SetActive(true);
            Tomato.SetActive(true);
            Onion.SetActive(true);
            Egg.SetActive(true);
            Boiler.SetActive(true);
            MixingMachine.SetActive(true);
            ChoppingBoard.SetActive(true);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
        }
        else if (AccessVariables.LevelValue == 13)
        {
            // Level 13 repeats level 12.
            Pan.SetActive(true);
            Potato.SetActive(true);
            Oven.SetActive(true);
            Tomato.SetActive(true);
            Onion.SetActive(true);
            Egg.SetActive(true);
            Boiler.SetActive(true);
            MixingMachine.SetActive(true);
            ChoppingBoard.SetActive(true);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
        }
        else if (AccessVariables.LevelValue == 14)
        {
            // Level 14 shows potato, tomato, onion and lettuce with the pan, oven, boiler and
            // chopping board; the egg stays hidden.
            Potato.SetActive(true);
            Oven.SetActive(true);
            Tomato.SetActive(true);
            Onion.SetActive(true);
            Lettuce.SetActive(true);
            Pan.SetActive(true);
            Oven.SetActive(true);
            Boiler.SetActive(true);
            ChoppingBoard.SetActive(true);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
        }
        else if (AccessVariables.LevelValue == 15)
        {
            // Level 15 shows the same set as level 14 at the same positions.
            Potato.SetActive(true);
            Tomato.SetActive(true);
            Onion.SetActive(true);
            Lettuce.SetActive(true);
            Pan.SetActive(true);
            Oven.SetActive(true);
            Boiler.SetActive(true);
            ChoppingBoard.SetActive(true);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
        }
        else if (AccessVariables.LevelValue == 16)
        {
            // Mixingmachine + Items for burger
            MixingMachine.SetActive(true);
            // Levels 16 and 17 are the first to show Beef, Bun and the mixing board. They appear
            // together with the egg, bacon, lettuce, tomato, onion, pan, mixing machine and
            // chopping board.
            Egg.SetActive(true);
            Beef.SetActive(true);
            Pan.SetActive(true);
            Bun.SetActive(true);
            MixingBoard.SetActive(true);
            Lettuce.SetActive(true);
            Bacon.SetActive(true);
            Tomato.SetActive(true);
            Onion.SetActive(true);
            ChoppingBoard.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            // Beef at (0.797, 2.811) and Bun at (-0.586, 0.794) are the spots reused by every
            // later branch that shows them.
            Beef.transform.position = new Vector3(0.797f, 2.811f, 0f);
            Bun.transform.position = new Vector3(-0.586f, 0.794f, 0f);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            // Bacon sits at x 0.629 here, rather than the 0.48 used at levels 6, 7, 10, 11 and
            // from 18 onward.
            Bacon.transform.position = new Vector3(0.629f, 0.74f, 0f);
            // Bun and Beef are listed together. With 1 saved and level 16 chosen, only these two
            // are added; items introduced at the skipped levels, such as Lettuce at 4, are not.
            if (LastLevelPlayed < AccessVariables.LevelValue)
            {
                access_var.NewItems.Add(Bun);
                access_var.NewItems.Add(Beef);
            }
        }
        else if (AccessVariables.LevelValue == 17)
        {
            // Level 17 repeats level 16 without listing anything as new.
            MixingMachine.SetActive(true);
            Egg.SetActive(true);
            Beef.SetActive(true);
            Pan.SetActive(true);
            Bun.SetActive(true);
            MixingBoard.SetActive(true);
            Lettuce.SetActive(true);
            Bacon.SetActive(true);
            Tomato.SetActive(true);
            Onion.SetActive(true);
            ChoppingBoard.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Beef.transform.position = new Vector3(0.797f, 2.811f, 0f);
            Bun.transform.position = new Vector3(-0.586f, 0.794f, 0f);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            Bacon.transform.position = new Vector3(0.629f, 0.74f, 0f);
        }
        else if (AccessVariables.LevelValue == 18)
        {
            // Level 18 adds Flour and the mixing bowl and drops beef, bun and the mixing board. It
            // keeps egg, bacon, tomato, onion, lettuce, the pan, boiler, mixing machine and
            // chopping board.
            Tomato.SetActive(true);
            Onion.SetActive(true);
            Boiler.SetActive(true);
            Lettuce.SetActive(true);
            ChoppingBoard.SetActive(true);
            MixingBowl.SetActive(true);
            Flour.SetActive(true);
            Egg.SetActive(true);
            Pan.SetActive(true);
            Bacon.SetActive(true);
            MixingMachine.SetActive(true);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Bacon.transform.position = new Vector3(0.48f, 0.74f, 0f);
            // Every branch that places Flour uses this spot, (8.53, 4.4, 0).
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            // Flour is the only item listed as new at level 18.
            if (LastLevelPlayed < AccessVariables.LevelValue)
            {
                access_var.NewItems.Add(Flour);
            }
        }
        else if (AccessVariables.LevelValue == 19)
        {
            // Level 19 repeats level 18.
            Tomato.SetActive(true);
            Onion.SetActive(true);
            Boiler.SetActive(true);
            Lettuce.SetActive(true);
            ChoppingBoard.SetActive(true);
            MixingBowl.SetActive(true);
            Flour.SetActive(true);
            Egg.SetActive(true);
            Pan.SetActive(true);
            Bacon.SetActive(true);
            MixingMachine.SetActive(true);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Bacon.transform.position = new Vector3(0.48f, 0.74f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
        }
        else if (AccessVariables.LevelValue == 20)
        {
            // all items for sandwich
            Tomato.SetActive(true);
            // Level 20 merges the level 16 and level 18 kitchens, adds Bread, brings back the
            // potato and oven, and leaves the boiler hidden. That makes sixteen objects in all.
            Onion.SetActive(true);
            ChoppingBoard.SetActive(true);
            MixingBowl.SetActive(true);
            Flour.SetActive(true);
            Egg.SetActive(true);
            Pan.SetActive(true);
            MixingBoard.SetActive(true);
            Lettuce.SetActive(true);
            Bread.SetActive(true);
            // and all items from burger.
            Bacon.SetActive(true);
            Beef.SetActive(true);
            Bun.SetActive(true);
            Potato.SetActive(true);
            Oven.SetActive(true);
            MixingMachine.SetActive(true);
            // All ten items shown here are placed. Bread's spot (8.28, 2.43) is reused by several
            // later levels, though others shift it slightly.
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            Bread.transform.position = new Vector3(8.28f, 2.43f, 0f);
            Bacon.transform.position = new Vector3(0.48f, 0.74f, 0f);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Beef.transform.position = new Vector3(0.797f, 2.811f, 0f);
            Bun.transform.position = new Vector3(-0.586f, 0.794f, 0f);
            // Bread is the only item listed as new at level 20.
            if (LastLevelPlayed < AccessVariables.LevelValue)
            {
                access_var.NewItems.Add(Bread);
            }
        }
        else if (AccessVariables.LevelValue == 21)
        {
            // all items for sandwich
            Tomato.SetActive(true);
            // Level 21 repeats level 20.
            Onion.SetActive(true);
            ChoppingBoard.SetActive(true);
            MixingBowl.SetActive(true);
            Flour.SetActive(true);
            Egg.SetActive(true);
            Pan.SetActive(true);
            MixingBoard.SetActive(true);
            Lettuce.SetActive(true);
            Bread.SetActive(true);
            // and all items from burger.
            Bacon.SetActive(true);
            Beef.SetActive(true);
            Bun.SetActive(true);
            Potato.SetActive(true);
            Oven.SetActive(true);
            MixingMachine.SetActive(true);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            Bread.transform.position = new Vector3(8.28f, 2.43f, 0f);
            Bacon.transform.position = new Vector3(0.48f, 0.74f, 0f);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Beef.transform.position = new Vector3(0.797f, 2.811f, 0f);
            Bun.transform.position = new Vector3(-0.586f, 0.794f, 0f);
        }
        else if (AccessVariables.LevelValue == 22)
        {
            // Meat Ball
            Onion.SetActive(true);
            // Level 22 shows a small kitchen: onion, egg and Meat with the chopping board, mixing
            // bowl and oven.
            ChoppingBoard.SetActive(true);
            Egg.SetActive(true);
            Meat.SetActive(true);
            MixingBowl.SetActive(true);
            Oven.SetActive(true);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            // Meat gets this same spot here and at levels 23, 26 and 27, the only other branches
            // that show it.
            Meat.transform.position = new Vector3(0.21f, -0.03f, 0f);
            // Meat is listed as new on a first visit to level 22.
            if (LastLevelPlayed < AccessVariables.LevelValue)
            {
                access_var.NewItems.Add(Meat);
            }
        }
        else if (AccessVariables.LevelValue == 23)
        {
            // Level 23 repeats level 22.
            Onion.SetActive(true);
            ChoppingBoard.SetActive(true);
            Egg.SetActive(true);
            Meat.SetActive(true);
            MixingBowl.SetActive(true);
            Oven.SetActive(true);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Meat.transform.position = new Vector3(0.21f, -0.03f, 0f);
        }
        else if (AccessVariables.LevelValue == 24)
        {
            // Meattball + burger + sandwich
            Lettuce.SetActive(true);
            // Level 24 shows the same sixteen objects as level 20 at the same positions; Meat
            // stays hidden.
            Tomato.SetActive(true);
            ChoppingBoard.SetActive(true);
            Oven.SetActive(true);
            Potato.SetActive(true);
            Onion.SetActive(true);
            MixingBowl.SetActive(true);
            Egg.SetActive(true);
            Flour.SetActive(true);
            Pan.SetActive(true);
            Bacon.SetActive(true);
            Beef.SetActive(true);
            Bun.SetActive(true);
            MixingBoard.SetActive(true);
            Bread.SetActive(true);
            MixingMachine.SetActive(true);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Beef.transform.position = new Vector3(0.797f, 2.811f, 0f);
            Bun.transform.position = new Vector3(-0.586f, 0.794f, 0f);
            Bacon.transform.position = new Vector3(0.48f, 0.74f, 0f);
            Bread.transform.position = new Vector3(8.28f, 2.43f, 0f);
        }
        else if (AccessVariables.LevelValue == 25)
        {
            // Meattball + burger + sandwich
            Lettuce.SetActive(true);
            // Level 25 repeats level 24.
            Tomato.SetActive(true);
            ChoppingBoard.SetActive(true);
            Oven.SetActive(true);
            Potato.SetActive(true);
            Onion.SetActive(true);
            MixingBowl.SetActive(true);
            Egg.SetActive(true);
            Flour.SetActive(true);
            Pan.SetActive(true);
            Bacon.SetActive(true);
            Beef.SetActive(true);
            Bun.SetActive(true);
            MixingBoard.SetActive(true);
            Bread.SetActive(true);
            MixingMachine.SetActive(true);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Beef.transform.position = new Vector3(0.797f, 2.811f, 0f);
            Bun.transform.position = new Vector3(-0.586f, 0.794f, 0f);
            Bacon.transform.position = new Vector3(0.48f, 0.74f, 0f);
            Bread.transform.position = new Vector3(8.28f, 2.43f, 0f);
        }
        else if (AccessVariables.LevelValue == 26)
        {
            // ballon
            Storage.SetActive(true);
            // burger
            Tomato.SetActive(true);
            // Levels 26 and 27 switch Storage on directly, so it appears even when the saved check
            // in Start left it hidden. Around it, this branch shows the burger, sandwich and Meat
            // ingredients with the boiler, oven, pan, mixing board, chopping board and mixing
            // bowl; the mixing machine is not among them.
            Onion.SetActive(true);
            Boiler.SetActive(true);
            Potato.SetActive(true);
            Oven.SetActive(true);
            Egg.SetActive(true);
            Pan.SetActive(true);
            Bacon.SetActive(true);
            MixingBoard.SetActive(true);
            Beef.SetActive(true);
            Bun.SetActive(true);
            // sandwich
            ChoppingBoard.SetActive(true);
            Flour.SetActive(true);
            MixingBowl.SetActive(true);
            Lettuce.SetActive(true);
            // meatball
            Meat.SetActive(true);
            // positions
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            // Except for Meat, which keeps its level 22 spot, the item spots here match those used
            // at levels 20 to 25.
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Bacon.transform.position = new Vector3(0.48f, 0.74f, 0f);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Beef.transform.position = new Vector3(0.797f, 2.811f, 0f);
            Bun.transform.position = new Vector3(-0.586f, 0.794f, 0f);
            Bread.transform.position = new Vector3(8.28f, 2.43f, 0f);
            Meat.transform.position = new Vector3(0.21f, -0.03f, 0f);
        }
        else if (AccessVariables.LevelValue == 27)
        {
            // ballon
            Storage.SetActive(true);
            // burger
            Tomato.SetActive(true);
            // Level 27 repeats level 26, including the forced Storage.
            Onion.SetActive(true);
            Boiler.SetActive(true);
            Potato.SetActive(true);
            Oven.SetActive(true);
            Egg.SetActive(true);
            Pan.SetActive(true);
            Bacon.SetActive(true);
            MixingBoard.SetActive(true);
            Beef.SetActive(true);
            Bun.SetActive(true);
            // sandwich
            ChoppingBoard.SetActive(true);
            Flour.SetActive(true);
            MixingBowl.SetActive(true);
            Lettuce.SetActive(true);
            // meatball
            Meat.SetActive(true);
            // positions
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Bacon.transform.position = new Vector3(0.48f, 0.74f, 0f);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Beef.transform.position = new Vector3(0.797f, 2.811f, 0f);
            Bun.transform.position = new Vector3(-0.586f, 0.794f, 0f);
            Bread.transform.position = new Vector3(8.28f, 2.43f, 0f);
            Meat.transform.position = new Vector3(0.21f, -0.03f, 0f);
        }
        else if (AccessVariables.LevelValue == 28)
        {
            // Waffle machine
            Boiler.SetActive(true);
            // Level 28 shows only boiler, egg, Milk, flour, the mixing machine and WaffleMachine.
            // It is the first branch to show the waffle machine.
            Egg.SetActive(true);
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            WaffleMachine.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            // Milk sits at (-0.26, 3.03), the spot used everywhere Milk is placed except level 36,
            // which uses x 0.79.
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            // Milk is listed as new at level 28.
            if (LastLevelPlayed < AccessVariables.LevelValue)
            {
                access_var.NewItems.Add(Milk);
            }
        }
        else if (AccessVariables.LevelValue == 29)
        {
            // Waffle machine
            Boiler.SetActive(true);
            // Level 29 repeats level 28.
            Egg.SetActive(true);
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            WaffleMachine.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
        }
        else if (AccessVariables.LevelValue == 30)
        {
            // Waffle machine + items for waffle
            Egg.SetActive(true);
            // Level 30 adds Bnana, Blueberry, Apple and the chopping board to the level 28
            // kitchen.
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            WaffleMachine.SetActive(true);
            Bnana.SetActive(true);
            Blueberry.SetActive(true);
            Apple.SetActive(true);
            ChoppingBoard.SetActive(true);
            Boiler.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            // Every branch that places Blueberry uses this spot, (-4.14, -0.47). The Bnana and
            // Apple spots, by contrast, shift slightly between later levels.
            Bnana.transform.position = new Vector3(7.67f, 2.65f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Apple.transform.position = new Vector3(8.93f, 2.35f, 0f);
            // Three items are listed together, in the order Blueberry, Bnana, Apple.
            if (LastLevelPlayed < AccessVariables.LevelValue)
            {
                access_var.NewItems.Add(Blueberry);
                access_var.NewItems.Add(Bnana);
                access_var.NewItems.Add(Apple);
            }
        }
        else if (AccessVariables.LevelValue == 31)
        {
            // Waffle machine + items for waffle
            Egg.SetActive(true);
            // Level 31 repeats level 30.
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            WaffleMachine.SetActive(true);
            Bnana.SetActive(true);
            Blueberry.SetActive(true);
            Apple.SetActive(true);
            ChoppingBoard.SetActive(true);
            Boiler.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Bnana.transform.position = new Vector3(7.67f, 2.65f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Apple.transform.position = new Vector3(8.93f, 2.35f, 0f);
        }
        else if (AccessVariables.LevelValue == 32)
        {
            // waffle machine
            Egg.SetActive(true);
            // Level 32 pairs egg, milk, flour, the mixing machine and the waffle machine with
            // Bread, the Toaster, the pan and Sausage. It is the first branch to show the toaster
            // and the sausage.
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            WaffleMachine.SetActive(true);
            // Sausage and bread.
            Bread.SetActive(true);
            Toaster.SetActive(true);
            Pan.SetActive(true);
            Sausage.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Bread.transform.position = new Vector3(8.28f, 2.43f, 0f);
            // Sausage at (-0.391, 1.85) is the spot reused by the levels up to 71. The levels from
            // 96 onward use nearby spots of their own, several with y near 0.8.
            Sausage.transform.position = new Vector3(-0.391f, 1.85f, 0f);
            // Only Sausage is listed here. Bread was already listed at level 20, and the Toaster
            // is a utensil.
            if (LastLevelPlayed < AccessVariables.LevelValue)
            {
                access_var.NewItems.Add(Sausage);
            }
        }
        else if (AccessVariables.LevelValue == 33)
        {
            // Level 33 repeats level 32.
            Egg.SetActive(true);
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            WaffleMachine.SetActive(true);
            // Sausage and bread.
            Bread.SetActive(true);
            Toaster.SetActive(true);
            Pan.SetActive(true);
            Sausage.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Bread.transform.position = new Vector3(8.28f, 2.43f, 0f);
            Sausage.transform.position = new Vector3(-0.391f, 1.85f, 0f);
        }
        else if (AccessVariables.LevelValue == 34)
        {
            // waffle machine
            Egg.SetActive(true);
            // Level 34 adds the boiler and the mixing board to the level 32 kitchen.
            Bread.SetActive(true);
            Boiler.SetActive(true);
            Toaster.SetActive(true);
            MixingBoard.SetActive(true);
            Pan.SetActive(true);
            Sausage.SetActive(true);
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            WaffleMachine.SetActive(true);
            // Sausage and bread.
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Bread.transform.position = new Vector3(8.28f, 2.43f, 0f);
            Sausage.transform.position = new Vector3(-0.391f, 1.85f, 0f);
        }
        else if (AccessVariables.LevelValue == 35)
        {
            // Level 35 repeats level 34.
            Egg.SetActive(true);
            Bread.SetActive(true);
            Boiler.SetActive(true);
            Toaster.SetActive(true);
            MixingBoard.SetActive(true);
            Pan.SetActive(true);
            Sausage.SetActive(true);
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            WaffleMachine.SetActive(true);
            // Sausage and bread.
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Bread.transform.position = new Vector3(8.28f, 2.43f, 0f);
            Sausage.transform.position = new Vector3(-0.391f, 1.85f, 0f);
        }
        else if (AccessVariables.LevelValue == 36)
        {
            // Donut
            Donut.SetActive(true);
            // Level 36 is the first to show Donut. It appears alongside the waffle set, sausage,
            // bread with the toaster, Blueberry, Apple, the boiler, mixing bowl and mixing board.
            Egg.SetActive(true);
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            Blueberry.SetActive(true);
            MixingBowl.SetActive(true);
            WaffleMachine.SetActive(true);
            Pan.SetActive(true);
            Sausage.SetActive(true);
            Apple.SetActive(true);
            Bread.SetActive(true);
            Boiler.SetActive(true);
            Toaster.SetActive(true);
            MixingBoard.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            // Milk is placed at x 0.79 here, unlike the -0.26 used elsewhere, and Bread and Apple
            // also get spots of their own.
            Milk.transform.position = new Vector3(0.79f, 3.03f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Bread.transform.position = new Vector3(7.8f, 2.62f, 0f);
            Sausage.transform.position =new Vector3(-0.391f, 1.85f, 0f);
            // Donut's x is -0.616 here but 0.5 at level 37. As a result, the two levels of this
            // pair differ in placement even though they show the same objects.
            Donut.transform.position =new Vector3(-0.616f, 2.906f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Apple.transform.position = new Vector3(9.41f, 2.12f, 0f);
            // Donut is listed as new on a first visit to level 36.
            if (LastLevelPlayed < AccessVariables.LevelValue)
            {
                access_var.NewItems.Add(Donut);
            }
        }
        else if (AccessVariables.LevelValue == 37)
        {
            // Level 37 shows the same fifteen objects as level 36; only Milk and Donut are placed
            // differently.
            Donut.SetActive(true);
            Egg.SetActive(true);
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            Blueberry.SetActive(true);
            MixingBowl.SetActive(true);
            WaffleMachine.SetActive(true);
            Pan.SetActive(true);
            Sausage.SetActive(true);
            Apple.SetActive(true);
            Bread.SetActive(true);
            Boiler.SetActive(true);
            Toaster.SetActive(true);
            MixingBoard.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Bread.transform.position = new Vector3(7.8f, 2.62f, 0f);
            Sausage.transform.position = new Vector3(-0.391f, 1.85f, 0f);
            Donut.transform.position = new Vector3(0.5f, 2.906f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Apple.transform.position = new Vector3(9.41f, 2.12f, 0f);
        }
        else if (AccessVariables.LevelValue == 38)
        {
            // Cheeze + sausage
            Egg.SetActive(true);
            // Level 38 introduces Cheese, alongside egg, milk, flour, Blueberry and sausage with
            // the pan, boiler, mixing machine, mixing bowl and waffle machine.
            Cheese.SetActive(true);
            MixingMachine.SetActive(true);
            Pan.SetActive(true);
            Boiler.SetActive(true);
            Milk.SetActive(true);
            Flour.SetActive(true);
            Blueberry.SetActive(true);
            MixingBowl.SetActive(true);
            WaffleMachine.SetActive(true);
            Sausage.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Sausage.transform.position = new Vector3(-0.391f, 1.85f, 0f);
            // Every later branch that places Cheese uses this spot, (0.65, 0.8).
            Cheese.transform.position = new Vector3(0.65f, 0.8f, 0f);
            // Cheese is listed as new at level 38.
            if (LastLevelPlayed < AccessVariables.LevelValue)
            {
                access_var.NewItems.Add(Cheese);
            }
        }
        else if (AccessVariables.LevelValue == 39)
        {
            // Cheeze + sausage
            Egg.SetActive(true);
            // Level 39 repeats level 38.
            Cheese.SetActive(true);
            MixingMachine.SetActive(true);
            Pan.SetActive(true);
            Boiler.SetActive(true);
            Milk.SetActive(true);
            Flour.SetActive(true);
            Blueberry.SetActive(true);
            MixingBowl.SetActive(true);
            WaffleMachine.SetActive(true);
            Sausage.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Sausage.transform.position = new Vector3(-0.391f, 1.85f, 0f);
            Cheese.transform.position = new Vector3(0.65f, 0.8f, 0f);
        }
        else if (AccessVariables.LevelValue == 40)
        {
            // Cereals.
            Cereals.SetActive(true);
            // Level 40 introduces Cereals and shows sixteen objects, including bread with the
            // toaster, the three fruits, cheese and the chopping board.
            Milk.SetActive(true);
            Boiler.SetActive(true);
            Egg.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            Blueberry.SetActive(true);
            MixingBowl.SetActive(true);
            WaffleMachine.SetActive(true);
            Bread.SetActive(true);
            Toaster.SetActive(true);
            Bnana.SetActive(true);
            Apple.SetActive(true);
            ChoppingBoard.SetActive(true);
            Cheese.SetActive(true);
            Pan.SetActive(true);
            // Every branch that places Cereals uses this spot, (-3.19, 0.12).
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Bnana.transform.position = new Vector3(7.05f, 2.85f, 0f);
            Apple.transform.position = new Vector3(9.35f, 2.06f, 0f);
            Cheese.transform.position = new Vector3(0.65f, 0.8f, 0f);
            Bread.transform.position = new Vector3(8.03f, 2.42f, 0f);
            // Cereals is listed as new at level 40.
            if (LastLevelPlayed < AccessVariables.LevelValue)
            {
                access_var.NewItems.Add(Cereals);
            }
        }
        else if (AccessVariables.LevelValue == 41)
        {
            // Cereals.
            Cereals.SetActive(true);
            // Level 41 repeats level 40.
            Milk.SetActive(true);
            Boiler.SetActive(true);
            Egg.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            Blueberry.SetActive(true);
            MixingBowl.SetActive(true);
            WaffleMachine.SetActive(true);
            Bread.SetActive(true);
            Toaster.SetActive(true);
            Bnana.SetActive(true);
            Apple.SetActive(true);
            ChoppingBoard.SetActive(true);
            Cheese.SetActive(true);
            Pan.SetActive(true);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Bnana.transform.position = new Vector3(7.05f, 2.85f, 0f);
            Apple.transform.position = new Vector3(9.35f, 2.06f, 0f);
            Cheese.transform.position = new Vector3(0.65f, 0.8f, 0f);
            Bread.transform.position = new Vector3(8.03f, 2.42f, 0f);
        }
        else if (AccessVariables.LevelValue == 42)
        {
            // donut, waffle, cereal
            Donut.SetActive(true);
            // Level 42 shows Donut and Cereals with the waffle set, Blueberry, the mixing bowl and
            // board, and bread with the toaster. The pan and boiler stay hidden.
            Cereals.SetActive(true);
            Milk.SetActive(true);
            MixingBowl.SetActive(true);
            Blueberry.SetActive(true);
            MixingBoard.SetActive(true);
            Egg.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            WaffleMachine.SetActive(true);
            Bread.SetActive(true);
            Toaster.SetActive(true);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
            // Donut takes the level 37 spot (0.5, 2.906) here.
            Donut.transform.position = new Vector3(0.5f,2.906f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Bread.transform.position = new Vector3(8.28f, 2.43f, 0f);
        }
        else if (AccessVariables.LevelValue == 43)
        {
            // donut, waffle, cereal
            Donut.SetActive(true);
            // Level 43 repeats level 42.
            Cereals.SetActive(true);
            Milk.SetActive(true);
            MixingBowl.SetActive(true);
            Blueberry.SetActive(true);
            MixingBoard.SetActive(true);
            Egg.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            WaffleMachine.SetActive(true);
            Bread.SetActive(true);
            Toaster.SetActive(true);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
            Donut.transform.position = new Vector3(0.5f, 2.906f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Bread.transform.position = new Vector3(8.28f, 2.43f, 0f);
        }
        else if (AccessVariables.LevelValue == 44)
        {
            // Level 44 combines cheese, cereals and the waffle set with the pan, boiler, mixing
            // bowl, mixing board and Blueberry. From here until level 82, no branch lists anything
            // as new.
            Egg.SetActive(true);
            Cheese.SetActive(true);
            MixingMachine.SetActive(true);
            Pan.SetActive(true);
            Milk.SetActive(true);
            Flour.SetActive(true);
            WaffleMachine.SetActive(true);
            Cereals.SetActive(true);
            Milk.SetActive(true);
            Boiler.SetActive(true);
            MixingBowl.SetActive(true);
            Blueberry.SetActive(true);
            MixingBoard.SetActive(true);
            Cheese.transform.position = new Vector3(0.65f, 0.8f, 0f);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
        }
        else if (AccessVariables.LevelValue == 45)
        {
            // Level 45 shows the same objects as level 44; the positions are assigned in a
            // different order but to the same values.
            Egg.SetActive(true);
            Cheese.SetActive(true);
            MixingMachine.SetActive(true);
            Pan.SetActive(true);
            Milk.SetActive(true);
            Flour.SetActive(true);
            WaffleMachine.SetActive(true);
            Cereals.SetActive(true);
            Boiler.SetActive(true);
            MixingBowl.SetActive(true);
            Blueberry.SetActive(true);
            MixingBoard.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Cheese.transform.position = new Vector3(0.65f, 0.8f, 0f);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
        }
        else if (AccessVariables.LevelValue == 46)
        {
            // Level 46 mixes potato, cereals, milk, Bnana, egg, cheese and Sausage with the pan,
            // mixing machine, mixing bowl and mixing board.
            Potato.SetActive(true);
            MixingMachine.SetActive(true);
            Pan.SetActive(true);
            Cereals.SetActive(true);
            Milk.SetActive(true);
            MixingBowl.SetActive(true);
            Bnana.SetActive(true);
            MixingBoard.SetActive(true);
            Egg.SetActive(true);
            Cheese.SetActive(true);
            Sausage.SetActive(true);
            Cheese.transform.position = new Vector3(0.65f, 0.8f, 0f);
            Bnana.transform.position = new Vector3(7.67f, 2.65f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
        }
        else if (AccessVariables.LevelValue == 47)
        {
            // Level 47 repeats level 46.
            Potato.SetActive(true);
            MixingMachine.SetActive(true);
            Pan.SetActive(true);
            Cereals.SetActive(true);
            Milk.SetActive(true);
            MixingBowl.SetActive(true);
            Bnana.SetActive(true);
            MixingBoard.SetActive(true);
            Egg.SetActive(true);
            Cheese.SetActive(true);
            Sausage.SetActive(true);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Cheese.transform.position = new Vector3(0.65f, 0.8f, 0f);
            Bnana.transform.position = new Vector3(7.67f, 2.65f, 0f);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
        }
        else if (AccessVariables.LevelValue == 48)
        {
            // Level 48 is a small set: egg and Bread with the boiler, toaster and mixing board.
            Egg.SetActive(true);
            Bread.SetActive(true);
            Boiler.SetActive(true);
            Toaster.SetActive(true);
            MixingBoard.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Bread.transform.position = new Vector3(8.28f, 2.43f, 0f);
        }
        else if (AccessVariables.LevelValue == 49)
        {
            // Level 49 repeats level 48.
            Egg.SetActive(true);
            Bread.SetActive(true);
            Boiler.SetActive(true);
            Toaster.SetActive(true);
            MixingBoard.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Bread.transform.position = new Vector3(8.28f, 2.43f, 0f);
        }
        else if (AccessVariables.LevelValue == 50)
        {
            // Level 50 shows seventeen objects: bread, sausage, egg, cheese, the three fruits,
            // cereals, milk and potato, with the toaster, pan, mixing machine, chopping board,
            // boiler, mixing bowl and mixing board. Flour and the waffle machine stay hidden.
            Bread.SetActive(true);
            Toaster.SetActive(true);
            Pan.SetActive(true);
            Sausage.SetActive(true);
            Egg.SetActive(true);
            Cheese.SetActive(true);
            MixingMachine.SetActive(true);
            Pan.SetActive(true);
            Bnana.SetActive(true);
            Blueberry.SetActive(true);
            Apple.SetActive(true);
            ChoppingBoard.SetActive(true);
            Cereals.SetActive(true);
            Milk.SetActive(true);
            Boiler.SetActive(true);
            Potato.SetActive(true);
            MixingBowl.SetActive(true);
            MixingBoard.SetActive(true);
            Blueberry.SetActive(true);
            // Bread, Bnana and Apple get level 50's own spots here, shifted slightly from the ones
            // used at level 40.
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Bread.transform.position = new Vector3(8.09f, 2.44f, 0f);
            Cheese.transform.position = new Vector3(0.65f, 0.8f, 0f);
            Bnana.transform.position = new Vector3(7.13f, 2.87f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Apple.transform.position = new Vector3(9.39f, 2.03f, 0f);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Sausage.transform.position = new Vector3(-0.391f, 1.85f, 0f);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
        }
        else if (AccessVariables.LevelValue == 51)
        {
            // Level 51 repeats level 50.
            Bread.SetActive(true);
            Toaster.SetActive(true);
            Pan.SetActive(true);
            Sausage.SetActive(true);
            Egg.SetActive(true);
            Cheese.SetActive(true);
            MixingMachine.SetActive(true);
            Pan.SetActive(true);
            Bnana.SetActive(true);
            Blueberry.SetActive(true);
            Apple.SetActive(true);
            ChoppingBoard.SetActive(true);
            Cereals.SetActive(true);
            Milk.SetActive(true);
            Boiler.SetActive(true);
            Potato.SetActive(true);
            MixingBowl.SetActive(true);
            MixingBoard.SetActive(true);
            Blueberry.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Bread.transform.position = new Vector3(8.09f, 2.44f, 0f);
            Cheese.transform.position = new Vector3(0.65f, 0.8f, 0f);
            Bnana.transform.position = new Vector3(7.13f, 2.87f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Apple.transform.position = new Vector3(9.39f, 2.03f, 0f);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Sausage.transform.position = new Vector3(-0.391f, 1.85f, 0f);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
        }
        else if (AccessVariables.LevelValue == 52)
        {
            // Level 52 shows egg, milk, flour, the three fruits, bread, potato and cereals with
            // the mixing machine, pan, chopping board, toaster, mixing board, boiler and mixing
            // bowl.
            Egg.SetActive(true);
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            Pan.SetActive(true);
            Bnana.SetActive(true);
            Blueberry.SetActive(true);
            Apple.SetActive(true);
            ChoppingBoard.SetActive(true);
            Bread.SetActive(true);
            Toaster.SetActive(true);
            MixingBoard.SetActive(true);
            Boiler.SetActive(true);
            Potato.SetActive(true);
            Cereals.SetActive(true);
            MixingBowl.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Apple.transform.position = new Vector3(9.39f, 2.03f, 0f);
            Bnana.transform.position = new Vector3(7.13f, 2.87f, 0f);
            Bread.transform.position = new Vector3(8.09f, 2.44f, 0f);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
        }
        else if (AccessVariables.LevelValue == 53)
        {
            // Level 53 repeats level 52 at the same spots.
            Egg.SetActive(true);
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            Pan.SetActive(true);
            Bnana.SetActive(true);
            Blueberry.SetActive(true);
            Apple.SetActive(true);
            ChoppingBoard.SetActive(true);
            Bread.SetActive(true);
            Toaster.SetActive(true);
            MixingBoard.SetActive(true);
            Boiler.SetActive(true);
            Potato.SetActive(true);
            Cereals.SetActive(true);
            MixingBowl.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Bnana.transform.position = new Vector3(7.13f, 2.87f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Apple.transform.position = new Vector3(9.39f, 2.03f, 0f);
            Bread.transform.position = new Vector3(8.09f, 2.44f, 0f);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
        }
        else if (AccessVariables.LevelValue == 54)
        {
            // Home smoothie
            Apple.SetActive(true);
            // Levels 54 and 55 use only Apple, potato, Bnana, Blueberry, Sausage and Donut with
            // the mixing machine, pan and chopping board.
            MixingMachine.SetActive(true);
            Potato.SetActive(true);
            Pan.SetActive(true);
            Bnana.SetActive(true);
            Blueberry.SetActive(true);
            ChoppingBoard.SetActive(true);
            Sausage.SetActive(true);
            Donut.SetActive(true);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Bnana.transform.position = new Vector3(7.67f, 2.65f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Apple.transform.position = new Vector3(8.93f, 2.35f, 0f);
            Sausage.transform.position = new Vector3(-0.391f, 1.85f, 0f);
            // Donut returns to its level 36 spot here.
            Donut.transform.position = new Vector3(-0.616f, 2.906f, 0f);
        }
        else if (AccessVariables.LevelValue == 55)
        {
            // Home smoothie
            Apple.SetActive(true);
            // Level 55 repeats level 54.
            MixingMachine.SetActive(true);
            Potato.SetActive(true);
            Pan.SetActive(true);
            Bnana.SetActive(true);
            Blueberry.SetActive(true);
            ChoppingBoard.SetActive(true);
            Sausage.SetActive(true);
            Donut.SetActive(true);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Bnana.transform.position = new Vector3(7.67f, 2.65f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Apple.transform.position = new Vector3(8.93f, 2.35f, 0f);
            Sausage.transform.position = new Vector3(-0.391f, 1.85f, 0f);
            Donut.transform.position = new Vector3(-0.616f, 2.906f, 0f);
        }
        else if (AccessVariables.LevelValue == 56)
        {
            // Cereeals smoothie
            Apple.SetActive(true);
            // Levels 56 and 57 show Apple, Cereals, milk, egg, cheese and potato with the mixing
            // machine, boiler, pan and mixing bowl.
            MixingMachine.SetActive(true);
            Cereals.SetActive(true);
            Milk.SetActive(true);
            Boiler.SetActive(true);
            Egg.SetActive(true);
            Cheese.SetActive(true);
            Pan.SetActive(true);
            Potato.SetActive(true);
            MixingBowl.SetActive(true);
            Apple.transform.position = new Vector3(8.93f, 2.35f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Cheese.transform.position = new Vector3(0.65f, 0.8f, 0f);
        }
        else if (AccessVariables.LevelValue == 57)
        {
            // Cereeals smoothie
            Apple.SetActive(true);
            // Level 57 repeats level 56.
            MixingMachine.SetActive(true);
            Cereals.SetActive(true);
            Milk.SetActive(true);
            Boiler.SetActive(true);
            Egg.SetActive(true);
            Cheese.SetActive(true);
            Pan.SetActive(true);
            Potato.SetActive(true);
            MixingBowl.SetActive(true);
            Apple.transform.position = new Vector3(8.93f, 2.35f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Cheese.transform.position = new Vector3(0.65f, 0.8f, 0f);
        }
        else if (AccessVariables.LevelValue == 58)
        {
            // Level 58 is level 52's set with Cheese and the waffle machine added and the potato
            // removed.
            Egg.SetActive(true);
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            Pan.SetActive(true);
            Apple.SetActive(true);
            Bnana.SetActive(true);
            Blueberry.SetActive(true);
            ChoppingBoard.SetActive(true);
            Cereals.SetActive(true);
            MixingBowl.SetActive(true);
            MixingBoard.SetActive(true);
            Bread.SetActive(true);
            Toaster.SetActive(true);
            Cheese.SetActive(true);
            Boiler.SetActive(true);
            WaffleMachine.SetActive(true);
            Apple.transform.position = new Vector3(9.22f, 2.0021f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Cheese.transform.position = new Vector3(0.65f, 0.8f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Bnana.transform.position = new Vector3(7.00f, 2.96f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
            Bread.transform.position = new Vector3(7.94f, 2.56f, 0f);
        }
        else if (AccessVariables.LevelValue == 59)
        {
            // Level 59 repeats level 58.
            Egg.SetActive(true);
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            Pan.SetActive(true);
            Apple.SetActive(true);
            Bnana.SetActive(true);
            Blueberry.SetActive(true);
            ChoppingBoard.SetActive(true);
            Cereals.SetActive(true);
            MixingBowl.SetActive(true);
            MixingBoard.SetActive(true);
            Bread.SetActive(true);
            Toaster.SetActive(true);
            Cheese.SetActive(true);
            Boiler.SetActive(true);
            WaffleMachine.SetActive(true);
            Apple.transform.position = new Vector3(9.22f, 2.0021f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Cheese.transform.position = new Vector3(0.65f, 0.8f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Bnana.transform.position = new Vector3(7.00f, 2.96f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
            Bread.transform.position = new Vector3(7.94f, 2.56f, 0f);
        }
        else if (AccessVariables.LevelValue == 60)
        {
            // Levels 60 and 61 show the three fruits, egg, milk, flour and cereals with the mixing
            // machine, chopping board, mixing bowl, waffle machine, mixing board and pan.
            Apple.SetActive(true);
            MixingMachine.SetActive(true);
            Bnana.SetActive(true);
            Blueberry.SetActive(true);
            ChoppingBoard.SetActive(true);
            Egg.SetActive(true);
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingBowl.SetActive(true);
            WaffleMachine.SetActive(true);
            Cereals.SetActive(true);
            MixingBoard.SetActive(true);
            Pan.SetActive(true);
            Apple.transform.position = new Vector3(8.93f, 2.35f, 0f);
            Bnana.transform.position = new Vector3(7.67f, 2.65f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
        }
        else if (AccessVariables.LevelValue == 61)
        {
            // Level 61 repeats level 60.
            Apple.SetActive(true);
            MixingMachine.SetActive(true);
            Bnana.SetActive(true);
            Blueberry.SetActive(true);
            ChoppingBoard.SetActive(true);
            Egg.SetActive(true);
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingBowl.SetActive(true);
            WaffleMachine.SetActive(true);
            Cereals.SetActive(true);
            MixingBoard.SetActive(true);
            Pan.SetActive(true);
            Apple.transform.position = new Vector3(8.93f, 2.35f, 0f);
            Bnana.transform.position = new Vector3(7.67f, 2.65f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
        }
        else if (AccessVariables.LevelValue == 62)
        {
            // Levels 62 and 63 show egg, milk, flour, Blueberry, Bread and Apple with the mixing
            // machine, mixing bowl, pan, waffle machine and toaster.
            Egg.SetActive(true);
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            MixingBowl.SetActive(true);
            Blueberry.SetActive(true);
            Pan.SetActive(true);
            WaffleMachine.SetActive(true);
            Bread.SetActive(true);
            Toaster.SetActive(true);
            Apple.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Bread.transform.position = new Vector3(7.85f, 2.59f, 0f);
            Apple.transform.position = new Vector3(9.22f, 2.26f, 0f);
        }
        else if (AccessVariables.LevelValue == 63)
        {
            // Level 63 repeats level 62.
            Egg.SetActive(true);
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            MixingBowl.SetActive(true);
            Blueberry.SetActive(true);
            Pan.SetActive(true);
            WaffleMachine.SetActive(true);
            Bread.SetActive(true);
            Toaster.SetActive(true);
            Apple.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Bread.transform.position = new Vector3(7.85f, 2.59f, 0f);
            Apple.transform.position = new Vector3(9.22f, 2.26f, 0f);
        }
        else if (AccessVariables.LevelValue == 64)
        {
            // Levels 64 and 65 show egg, milk, bread, cereals, flour, Apple, Bnana and Sausage
            // with the mixing bowl, pan, boiler, mixing machine, mixing board and toaster.
            // Blueberry stays hidden.
            Egg.SetActive(true);
            Milk.SetActive(true);
            Bread.SetActive(true);
            MixingBowl.SetActive(true);
            Pan.SetActive(true);
            Cereals.SetActive(true);
            Boiler.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            Pan.SetActive(true);
            Apple.SetActive(true);
            MixingMachine.SetActive(true);
            MixingBoard.SetActive(true);
            Bnana.SetActive(true);
            Toaster.SetActive(true);
            Sausage.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Sausage.transform.position = new Vector3(-0.391f, 1.85f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Apple.transform.position = new Vector3(9.29f, 2.15f, 0f);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Bnana.transform.position = new Vector3(6.98f, 2.96f, 0f);
            Bread.transform.position = new Vector3(7.92f, 2.54f, 0f);
        }
        else if (AccessVariables.LevelValue == 65)
        {
            // Level 65 repeats level 64.
            Egg.SetActive(true);
            Milk.SetActive(true);
            Bread.SetActive(true);
            MixingBowl.SetActive(true);
            Pan.SetActive(true);
            Cereals.SetActive(true);
            Boiler.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            Pan.SetActive(true);
            Apple.SetActive(true);
            MixingMachine.SetActive(true);
            MixingBoard.SetActive(true);
            Bnana.SetActive(true);
            Toaster.SetActive(true);
            Sausage.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Sausage.transform.position = new Vector3(-0.391f, 1.85f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Apple.transform.position = new Vector3(9.29f, 2.15f, 0f);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Bnana.transform.position = new Vector3(6.98f, 2.96f, 0f);
            Bread.transform.position = new Vector3(7.92f, 2.54f, 0f);
        }
        else if (AccessVariables.LevelValue == 66)
        {
            // Levels 66 and 67 show egg, bread, milk and the three fruits with the boiler,
            // toaster, mixing board, mixing bowl, pan and chopping board. Flour and the mixing
            // machine stay hidden.
            Egg.SetActive(true);
            Bread.SetActive(true);
            Boiler.SetActive(true);
            Toaster.SetActive(true);
            MixingBoard.SetActive(true);
            Milk.SetActive(true);
            MixingBowl.SetActive(true);
            Pan.SetActive(true);
            Bnana.SetActive(true);
            Blueberry.SetActive(true);
            Apple.SetActive(true);
            ChoppingBoard.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Apple.transform.position = new Vector3(9.29f, 2.15f, 0f);
            Bnana.transform.position = new Vector3(6.98f, 2.96f, 0f);
            Bread.transform.position = new Vector3(7.92f, 2.54f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
        }
        else if (AccessVariables.LevelValue == 67)
        {
            // Level 67 repeats level 66.
            Egg.SetActive(true);
            Bread.SetActive(true);
            Boiler.SetActive(true);
            Toaster.SetActive(true);
            MixingBoard.SetActive(true);
            Milk.SetActive(true);
            MixingBowl.SetActive(true);
            Pan.SetActive(true);
            Bnana.SetActive(true);
            Blueberry.SetActive(true);
            Apple.SetActive(true);
            ChoppingBoard.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Apple.transform.position = new Vector3(9.29f, 2.15f, 0f);
            Bnana.transform.position = new Vector3(6.98f, 2.96f, 0f);
            Bread.transform.position = new Vector3(7.92f, 2.54f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
        }
        else if (AccessVariables.LevelValue == 68)
        {
            // All for smoothie
            Egg.SetActive(true);
            // Levels 68 and 69 show egg, bread, milk, flour, Cheese, Blueberry and Sausage with
            // the boiler, toaster, mixing board, mixing bowl, pan, mixing machine and waffle
            // machine.
            Bread.SetActive(true);
            Boiler.SetActive(true);
            Toaster.SetActive(true);
            MixingBoard.SetActive(true);
            Milk.SetActive(true);
            MixingBowl.SetActive(true);
            Pan.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            // Give extra for waffle
            Cheese.SetActive(true);
            Blueberry.SetActive(true);
            WaffleMachine.SetActive(true);
            Sausage.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Bread.transform.position = new Vector3(8.28f, 2.43f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            // Exra
            Cheese.transform.position = new Vector3(0.65f, 0.8f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Sausage.transform.position = new Vector3(-0.391f, 1.85f, 0f);
        }
        else if (AccessVariables.LevelValue == 69)
        {
            // All for smoothie
            Egg.SetActive(true);
            // Level 69 repeats level 68.
            Bread.SetActive(true);
            Boiler.SetActive(true);
            Toaster.SetActive(true);
            MixingBoard.SetActive(true);
            Milk.SetActive(true);
            MixingBowl.SetActive(true);
            Pan.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            // Give extra for waffle
            Cheese.SetActive(true);
            Blueberry.SetActive(true);
            WaffleMachine.SetActive(true);
            Sausage.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Bread.transform.position = new Vector3(8.28f, 2.43f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            // Exra
            Cheese.transform.position = new Vector3(0.65f, 0.8f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Sausage.transform.position = new Vector3(-0.391f, 1.85f, 0f);
        }
        else if (AccessVariables.LevelValue == 70)
        {
            // All for smoothie
            Pan.SetActive(true);
            // Levels 70 and 71 show eleven items (sausage, egg, bread, milk, flour, Blueberry,
            // Bnana, Apple, potato and cereals among them) with seven utensils, including the
            // waffle machine and the chopping board.
            Sausage.SetActive(true);
            Egg.SetActive(true);
            Bread.SetActive(true);
            Boiler.SetActive(true);
            Toaster.SetActive(true);
            MixingBoard.SetActive(true);
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            MixingBowl.SetActive(true);
            // Take from the sandwich cuz players might have already done that
            Blueberry.SetActive(true);
            Bnana.SetActive(true);
            // Give extra for waffle
            WaffleMachine.SetActive(true);
            Apple.SetActive(true);
            ChoppingBoard.SetActive(true);
            Potato.SetActive(true);
            Cereals.SetActive(true);
            MixingBowl.SetActive(true);
            MixingBoard.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Bread.transform.position = new Vector3(7.84f, 2.56f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            // Exra
            Apple.transform.position = new Vector3(9.21f, 2.17f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Bnana.transform.position = new Vector3(6.89f, 2.97f, 0f);
            Sausage.transform.position = new Vector3(-0.391f, 1.85f, 0f);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
        }
        else if (AccessVariables.LevelValue == 71)
        {
            // All for smoothie
            Pan.SetActive(true);
            // Level 71 repeats level 70.
            Sausage.SetActive(true);
            Egg.SetActive(true);
            Bread.SetActive(true);
            Boiler.SetActive(true);
            Toaster.SetActive(true);
            MixingBoard.SetActive(true);
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            MixingBowl.SetActive(true);
            // Take from the sandwich cuz players might have already done that
            Blueberry.SetActive(true);
            Bnana.SetActive(true);
            // Give extra for waffle
            WaffleMachine.SetActive(true);
            Apple.SetActive(true);
            ChoppingBoard.SetActive(true);
            Potato.SetActive(true);
            Cereals.SetActive(true);
            MixingBowl.SetActive(true);
            MixingBoard.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Bread.transform.position = new Vector3(7.84f, 2.56f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            // Exra
            Apple.transform.position = new Vector3(9.21f, 2.17f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Bnana.transform.position = new Vector3(6.89f, 2.97f, 0f);
            Sausage.transform.position = new Vector3(-0.391f, 1.85f, 0f);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
        }
        else if (AccessVariables.LevelValue == 72)
        {
            // Waffle machine
            WaffleMachine.SetActive(true);
            // Levels 72 and 73 show egg, milk, flour, Bnana and cereals with the waffle machine,
            // mixing machine, pan, mixing bowl and mixing board.
            Egg.SetActive(true);
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            // Banana
            Bnana.SetActive(true);
            Pan.SetActive(true);
            Cereals.SetActive(true);
            MixingBowl.SetActive(true);
            MixingBoard.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Bnana.transform.position = new Vector3(7.67f, 2.65f, 0f);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
        }
        else if (AccessVariables.LevelValue == 73)
        {
            // Waffle machine
            WaffleMachine.SetActive(true);
            // Level 73 repeats level 72.
            Egg.SetActive(true);
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            // Banana
            Bnana.SetActive(true);
            Pan.SetActive(true);
            Cereals.SetActive(true);
            MixingBowl.SetActive(true);
            MixingBoard.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Bnana.transform.position = new Vector3(7.67f, 2.65f, 0f);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
        }
        else if (AccessVariables.LevelValue == 74)
        {
            // Smoothie with home ingredients
            Egg.SetActive(true);
            // Levels 74 and 75 show egg, milk, flour, Bnana, Blueberry, potato, Apple and cereals
            // with the mixing machine, mixing bowl, pan, waffle machine, chopping board and mixing
            // board.
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            Bnana.SetActive(true);
            MixingBowl.SetActive(true);
            Pan.SetActive(true);
            Blueberry.SetActive(true);
            WaffleMachine.SetActive(true);
            Potato.SetActive(true);
            Apple.SetActive(true);
            ChoppingBoard.SetActive(true);
            Cereals.SetActive(true);
            MixingBoard.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Apple.transform.position = new Vector3(8.93f, 2.35f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Bnana.transform.position = new Vector3(7.67f, 2.65f, 0f);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
        }
        else if (AccessVariables.LevelValue == 75)
        {
            // Smoothie with home ingredients
            Egg.SetActive(true);
            // Level 75 repeats level 74.
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            Bnana.SetActive(true);
            MixingBowl.SetActive(true);
            Pan.SetActive(true);
            Blueberry.SetActive(true);
            WaffleMachine.SetActive(true);
            Potato.SetActive(true);
            Apple.SetActive(true);
            ChoppingBoard.SetActive(true);
            Cereals.SetActive(true);
            MixingBoard.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Apple.transform.position = new Vector3(8.93f, 2.35f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Bnana.transform.position = new Vector3(7.67f, 2.65f, 0f);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
        }
        else if (AccessVariables.LevelValue == 76)
        {
            // Smoothie with home ingredients
            Bnana.SetActive(true);
            // Levels 76 and 77 are level 74's set plus Bread and the boiler. Apple and Bnana are
            // placed at spots of their own here.
            Blueberry.SetActive(true);
            Apple.SetActive(true);
            ChoppingBoard.SetActive(true);
            Egg.SetActive(true);
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            MixingBowl.SetActive(true);
            Pan.SetActive(true);
            Bread.SetActive(true);
            Cereals.SetActive(true);
            Boiler.SetActive(true);
            MixingBoard.SetActive(true);
            Potato.SetActive(true);
            WaffleMachine.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Apple.transform.position = new Vector3(8.12f, 2.69f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Bnana.transform.position = new Vector3(6.96f, 2.95f, 0f);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
            Bread.transform.position = new Vector3(8.93f, 2.22f, 0f);
        }
        else if (AccessVariables.LevelValue == 77)
        {
            // Smoothie with home ingredients
            Bnana.SetActive(true);
            // Level 77 repeats level 76.
            Blueberry.SetActive(true);
            Apple.SetActive(true);
            ChoppingBoard.SetActive(true);
            Egg.SetActive(true);
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            MixingBowl.SetActive(true);
            Pan.SetActive(true);
            Bread.SetActive(true);
            Cereals.SetActive(true);
            Boiler.SetActive(true);
            MixingBoard.SetActive(true);
            Potato.SetActive(true);
            WaffleMachine.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Potato.transform.position = new Vector3(7.2f, 4.23f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Apple.transform.position = new Vector3(8.12f, 2.69f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Bnana.transform.position = new Vector3(6.96f, 2.95f, 0f);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
            Bread.transform.position = new Vector3(8.93f, 2.22f, 0f);
        }
        else if (AccessVariables.LevelValue == 78)
        {
            // Cheese smoothie
            Egg.SetActive(true);
            // Levels 78 to 81 show the same sixteen objects at the same positions. These are egg,
            // milk, flour, Blueberry, Bnana, Apple, bread, cereals and Cheese, with the mixing
            // machine, pan, mixing bowl, waffle machine, chopping board, toaster and boiler.
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            Pan.SetActive(true);
            // From waffle
            Blueberry.SetActive(true);
            MixingBowl.SetActive(true);
            WaffleMachine.SetActive(true);
            // From another part
            Bnana.SetActive(true);
            Apple.SetActive(true);
            ChoppingBoard.SetActive(true);
            Bread.SetActive(true);
            Toaster.SetActive(true);
            Cereals.SetActive(true);
            Boiler.SetActive(true);
            // Cheese
            Cheese.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Cheese.transform.position = new Vector3(0.65f, 0.8f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Apple.transform.position = new Vector3(9.23f, 2.18f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Bnana.transform.position = new Vector3(6.88f, 2.98f, 0f);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
            Bread.transform.position = new Vector3(7.85f, 2.55f, 0f);
        }
        else if (AccessVariables.LevelValue == 79)
        {
            // Cheese smoothie
            Egg.SetActive(true);
            // Level 79 repeats level 78.
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            Pan.SetActive(true);
            // From waffle
            Blueberry.SetActive(true);
            MixingBowl.SetActive(true);
            WaffleMachine.SetActive(true);
            // From another part
            Bnana.SetActive(true);
            Apple.SetActive(true);
            ChoppingBoard.SetActive(true);
            Bread.SetActive(true);
            Toaster.SetActive(true);
            Cereals.SetActive(true);
            Boiler.SetActive(true);
            // Cheese
            Cheese.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Cheese.transform.position = new Vector3(0.65f, 0.8f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Apple.transform.position = new Vector3(9.23f, 2.18f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Bnana.transform.position = new Vector3(6.88f, 2.98f, 0f);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
            Bread.transform.position = new Vector3(7.85f, 2.55f, 0f);
        }
        else if (AccessVariables.LevelValue == 80)
        {
            // Cheese smoothie
            Egg.SetActive(true);
            // Level 80 shows the level 78 objects; only the point in the list where the pan is
            // switched on differs.
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            // From waffle
            Blueberry.SetActive(true);
            MixingBowl.SetActive(true);
            WaffleMachine.SetActive(true);
            // From another part
            Bnana.SetActive(true);
            Apple.SetActive(true);
            ChoppingBoard.SetActive(true);
            Bread.SetActive(true);
            Toaster.SetActive(true);
            Cereals.SetActive(true);
            Boiler.SetActive(true);
            // Cheese
            Cheese.SetActive(true);
            Pan.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Cheese.transform.position = new Vector3(0.65f, 0.8f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Apple.transform.position = new Vector3(9.23f, 2.18f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Bnana.transform.position = new Vector3(6.88f, 2.98f, 0f);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
            Bread.transform.position = new Vector3(7.85f, 2.55f, 0f);
        }
        else if (AccessVariables.LevelValue == 81)
        {
            // Cheese smoothie
            Egg.SetActive(true);
            // Level 81 repeats level 80.
            Milk.SetActive(true);
            Flour.SetActive(true);
            MixingMachine.SetActive(true);
            // From waffle
            Blueberry.SetActive(true);
            MixingBowl.SetActive(true);
            WaffleMachine.SetActive(true);
            // From another part
            Bnana.SetActive(true);
            Apple.SetActive(true);
            ChoppingBoard.SetActive(true);
            Bread.SetActive(true);
            Toaster.SetActive(true);
            Cereals.SetActive(true);
            Boiler.SetActive(true);
            // Cheese
            Cheese.SetActive(true);
            Pan.SetActive(true);
            Egg.transform.position = new Vector3(0.69f, 1.87f, 0f);
            Cheese.transform.position = new Vector3(0.65f, 0.8f, 0f);
            Flour.transform.position = new Vector3(8.53f, 4.4f, 0f);
            Milk.transform.position = new Vector3(-0.26f, 3.03f, 0f);
            Apple.transform.position = new Vector3(9.23f, 2.18f, 0f);
            Blueberry.transform.position = new Vector3(-4.14f, -0.47f, 0f);
            Bnana.transform.position = new Vector3(6.88f, 2.98f, 0f);
            Cereals.transform.position = new Vector3(-3.19f, 0.12f, 0f);
            Bread.transform.position = new Vector3(7.85f, 2.55f, 0f);
        }
        else if (AccessVariables.LevelValue == 82)
        {
            // Level 82 is the first branch to show Spaghetti, TomatoSauce, mozzarella and the
            // SaucePan, here together with tomato, the boiler and the mixing board.
            Spaghetti.SetActive(true);
            Boiler.SetActive(true);
            TomatoSauce.SetActive(true);
            SaucePan.SetActive(true);
            MixingBoard.SetActive(true);
            mozzarella.SetActive(true);
            Tomato.SetActive(true);
            // mozzarella sits at (0.729, 1.811), close to the egg's spot. Later branches move it
            // by no more than about a tenth.
            Spaghetti.transform.position = new Vector3(7.37f, -0.62f, 0f);
            TomatoSauce.transform.position = new Vector3(8.65f, 4.71f, 0f);
            mozzarella.transform.position = new Vector3(0.729f, 1.811f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            // Three items are listed together, in the order TomatoSauce, mozzarella, Spaghetti.
            if (LastLevelPlayed < AccessVariables.LevelValue)
            {
                access_var.NewItems.Add(TomatoSauce);
                access_var.NewItems.Add(mozzarella);
                access_var.NewItems.Add(Spaghetti);
            }
        }
        else if (AccessVariables.LevelValue == 83)
        {
            // Level 83 repeats level 82.
            Spaghetti.SetActive(true);
            Boiler.SetActive(true);
            TomatoSauce.SetActive(true);
            SaucePan.SetActive(true);
            MixingBoard.SetActive(true);
            mozzarella.SetActive(true);
            Tomato.SetActive(true);
            Spaghetti.transform.position = new Vector3(7.37f, -0.62f, 0f);
            TomatoSauce.transform.position = new Vector3(8.65f, 4.71f, 0f);
            mozzarella.transform.position = new Vector3(0.729f, 1.811f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
        }
        else if (AccessVariables.LevelValue == 84)
        {
            // Pasta part 1
            Spaghetti.SetActive(true);
            // Level 84 adds Pasta, GrilledBread, Olive_Oil, onion, lettuce and the mixing bowl to
            // the level 82 set.
            MixingBoard.SetActive(true);
            SaucePan.SetActive(true);
            Pasta.SetActive(true);
            Boiler.SetActive(true);
            // Since this is based on spaghetti + cheese, I also add olive_oil and grilled bread here.
            Tomato.SetActive(true);
            Onion.SetActive(true);
            mozzarella.SetActive(true);
            TomatoSauce.SetActive(true);
            GrilledBread.SetActive(true);
            Lettuce.SetActive(true);
            MixingBowl.SetActive(true);
            Olive_Oil.SetActive(true);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            GrilledBread.transform.position = new Vector3(8.78f, 2.12f, 0f);
            // Spaghetti and TomatoSauce move to new spots here. These newer objects get slightly
            // different spots in most of the later level pairs.
            Spaghetti.transform.position = new Vector3(7.99f, -0.94f, 0f);
            TomatoSauce.transform.position = new Vector3(8.03f, 4.78f, 0f);
            Olive_Oil.transform.position = new Vector3(7.16f, -0.27f, 0f);
            Pesto_Sauce.transform.position = new Vector3(8.97f, 4.26f, 0f);
            mozzarella.transform.position = new Vector3(0.71f, 1.819f, 0f);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            Pasta.transform.position = new Vector3(9.11f, 4.39f, 0f);
            // Pasta, Olive_Oil and GrilledBread are listed in that order.
            if (LastLevelPlayed < AccessVariables.LevelValue)
            {
                access_var.NewItems.Add(Pasta);
                access_var.NewItems.Add(Olive_Oil);
                access_var.NewItems.Add(GrilledBread);
            }
        }
        else if (AccessVariables.LevelValue == 85)
        {
            // Level 85 shows the level 84 objects; only GrilledBread sits slightly further right
            // and lower.
            Spaghetti.SetActive(true);
            MixingBoard.SetActive(true);
            SaucePan.SetActive(true);
            Pasta.SetActive(true);
            Boiler.SetActive(true);
            // Since this is based on spaghetti + cheese, I also add olive_oil and grilled bread here.
            Tomato.SetActive(true);
            Onion.SetActive(true);
            mozzarella.SetActive(true);
            TomatoSauce.SetActive(true);
            GrilledBread.SetActive(true);
            Lettuce.SetActive(true);
            MixingBowl.SetActive(true);
            Olive_Oil.SetActive(true);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            GrilledBread.transform.position = new Vector3(8.83f, 2.06f, 0f);
            Spaghetti.transform.position = new Vector3(7.99f, -0.94f, 0f);
            TomatoSauce.transform.position = new Vector3(8.03f, 4.78f, 0f);
            Olive_Oil.transform.position = new Vector3(7.16f, -0.27f, 0f);
            Pesto_Sauce.transform.position = new Vector3(8.97f, 4.26f, 0f);
            mozzarella.transform.position = new Vector3(0.71f, 1.819f, 0f);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            Pasta.transform.position = new Vector3(9.11f, 4.39f, 0f);
        }
        else if (AccessVariables.LevelValue == 86)
        {
            // Pasta part 2
            Olive_Oil.SetActive(true);
            // Level 86 drops Pasta and onion from the level 84 set and adds the oven, the chopping
            // board and Pesto_Sauce.
            Tomato.SetActive(true);
            Oven.SetActive(true);
            ChoppingBoard.SetActive(true);
            GrilledBread.SetActive(true);
            Lettuce.SetActive(true);
            MixingBowl.SetActive(true);
            Spaghetti.SetActive(true);
            Boiler.SetActive(true);
            Pesto_Sauce.SetActive(true);
            MixingBoard.SetActive(true);
            // Variaoos kind of sauce
            TomatoSauce.SetActive(true);
            SaucePan.SetActive(true);
            mozzarella.SetActive(true);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            GrilledBread.transform.position = new Vector3(7.58f, 2.58f, 0f);
            Spaghetti.transform.position = new Vector3(7.01f, -0.31f, 0f);
            TomatoSauce.transform.position = new Vector3(7.91f, 4.78f, 0f);
            Olive_Oil.transform.position = new Vector3(9.26f, 2.37f, 0f);
            Pesto_Sauce.transform.position = new Vector3(9.35f, 4.66f, 0f);
            mozzarella.transform.position = new Vector3(0.73f, 1.84f, 0f);
            // Pesto_Sauce is listed as new at level 86, the first branch that shows it.
            if (LastLevelPlayed < AccessVariables.LevelValue)
            {
                access_var.NewItems.Add(Pesto_Sauce);
            }
        }
        else if (AccessVariables.LevelValue == 87)
        {
            // Pasta part 2
            Olive_Oil.SetActive(true);
            // Level 87 shows the level 86 objects, with GrilledBread 0.03 lower.
            Tomato.SetActive(true);
            Oven.SetActive(true);
            ChoppingBoard.SetActive(true);
            GrilledBread.SetActive(true);
            Lettuce.SetActive(true);
            MixingBowl.SetActive(true);
            Spaghetti.SetActive(true);
            Boiler.SetActive(true);
            Pesto_Sauce.SetActive(true);
            MixingBoard.SetActive(true);
            // Variaoos kind of sauce
            TomatoSauce.SetActive(true);
            SaucePan.SetActive(true);
            mozzarella.SetActive(true);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            GrilledBread.transform.position = new Vector3(7.58f, 2.55f, 0f);
            Spaghetti.transform.position = new Vector3(7.01f, -0.31f, 0f);
            TomatoSauce.transform.position = new Vector3(7.91f, 4.78f, 0f);
            Olive_Oil.transform.position = new Vector3(9.26f, 2.37f, 0f);
            Pesto_Sauce.transform.position = new Vector3(9.35f, 4.66f, 0f);
            mozzarella.transform.position = new Vector3(0.73f, 1.84f, 0f);
        }
        else if (AccessVariables.LevelValue == 88)
        {
            //Pizza part 1
            Tomato.SetActive(true);
            // Levels 88 and 89 show tomato, GrilledBread, Spaghetti, TomatoSauce, lettuce and
            // Olive_Oil with the oven, chopping board, boiler, SaucePan, mixing board and mixing
            // bowl. mozzarella stays hidden.
            Oven.SetActive(true);
            GrilledBread.SetActive(true);
            ChoppingBoard.SetActive(true);
            Spaghetti.SetActive(true);
            Boiler.SetActive(true);
            TomatoSauce.SetActive(true);
            SaucePan.SetActive(true);
            MixingBoard.SetActive(true);
            Lettuce.SetActive(true);
            MixingBowl.SetActive(true);
            Olive_Oil.SetActive(true);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            GrilledBread.transform.position = new Vector3(7.24f, 2.68f, 0f);
            Spaghetti.transform.position = new Vector3(7.1f, -0.34f, 0f);
            TomatoSauce.transform.position = new Vector3(7.94f, 4.77f, 0f);
            Olive_Oil.transform.position = new Vector3(9.01f, 2.52f, 0f);
        }
        else if (AccessVariables.LevelValue == 89)
        {
            //Pizza part 1
            Tomato.SetActive(true);
            // Level 89 repeats level 88.
            Oven.SetActive(true);
            GrilledBread.SetActive(true);
            ChoppingBoard.SetActive(true);
            Spaghetti.SetActive(true);
            Boiler.SetActive(true);
            TomatoSauce.SetActive(true);
            SaucePan.SetActive(true);
            MixingBoard.SetActive(true);
            Lettuce.SetActive(true);
            MixingBowl.SetActive(true);
            Olive_Oil.SetActive(true);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            GrilledBread.transform.position = new Vector3(7.24f, 2.68f, 0f);
            Spaghetti.transform.position = new Vector3(7.1f, -0.34f, 0f);
            TomatoSauce.transform.position = new Vector3(7.94f, 4.77f, 0f);
            Olive_Oil.transform.position = new Vector3(9.01f, 2.52f, 0f);
        }
        else if (AccessVariables.LevelValue == 90)
        {
            //Pizza part 2
            GrilledBread.SetActive(true);
            // Levels 90 and 91 show GrilledBread, lettuce, Olive_Oil, mozzarella, tomato, Pasta
            // and onion with the mixing bowl, mixing board, SaucePan and boiler. Spaghetti and
            // TomatoSauce stay hidden.
            Lettuce.SetActive(true);
            MixingBowl.SetActive(true);
            Olive_Oil.SetActive(true);
            MixingBoard.SetActive(true);
            mozzarella.SetActive(true);
            Tomato.SetActive(true);
            SaucePan.SetActive(true);
            Pasta.SetActive(true);
            Boiler.SetActive(true);
            Onion.SetActive(true);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            mozzarella.transform.position = new Vector3(0.778f, 1.82f, 0f);
            Pasta.transform.position = new Vector3(8.99f, 2.45f, 0f);
            // From this pair onward, GrilledBread's y is below zero, unlike the positive y used at
            // levels 84 to 89.
            GrilledBread.transform.position = new Vector3(7.84f, -1.28f, 0f);
            Olive_Oil.transform.position = new Vector3(7.13f, -0.27f, 0f);
        }
        else if (AccessVariables.LevelValue == 91)
        {
            //Pizza part 2
            GrilledBread.SetActive(true);
            // Level 91 shows the level 90 objects, with GrilledBread placed slightly further right
            // and lower.
            Lettuce.SetActive(true);
            MixingBowl.SetActive(true);
            Olive_Oil.SetActive(true);
            MixingBoard.SetActive(true);
            mozzarella.SetActive(true);
            Tomato.SetActive(true);
            SaucePan.SetActive(true);
            Pasta.SetActive(true);
            Boiler.SetActive(true);
            Onion.SetActive(true);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            mozzarella.transform.position = new Vector3(0.778f, 1.82f, 0f);
            Pasta.transform.position = new Vector3(8.99f, 2.45f, 0f);
            GrilledBread.transform.position = new Vector3(7.97f, -1.44f, 0f);
            Olive_Oil.transform.position = new Vector3(7.13f, -0.27f, 0f);
        }
        else if (AccessVariables.LevelValue == 92)
        {
            //Pizza part 3
            MixingBoard.SetActive(true);
            // Level 92 is the first to show Pizza_crust. It appears alongside mozzarella, tomato,
            // GrilledBread, Spaghetti, Pesto_Sauce, Pasta, onion and TomatoSauce, with the mixing
            // board, oven, chopping board, boiler and SaucePan.
            mozzarella.SetActive(true);
            Tomato.SetActive(true);
            Pizza_crust.SetActive(true);
            Oven.SetActive(true);
            GrilledBread.SetActive(true);
            ChoppingBoard.SetActive(true);
            Spaghetti.SetActive(true);
            Boiler.SetActive(true);
            Pesto_Sauce.SetActive(true);
            // From other part
            SaucePan.SetActive(true);
            Pasta.SetActive(true);
            Onion.SetActive(true);
            TomatoSauce.SetActive(true);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            Spaghetti.transform.position = new Vector3(6.77f, 0.18f, 0f);
            TomatoSauce.transform.position = new Vector3(7.38f, 4.83f, 0f);
            mozzarella.transform.position = new Vector3(0.76f, 1.814f, 0f);
            GrilledBread.transform.position = new Vector3(7.56f, -1.16f, 0f);
            Pizza_crust.transform.position = new Vector3(8.55f, 2.29f, 0f);
            Pasta.transform.position = new Vector3(9.42f, 4.37f, 0f);
            Pesto_Sauce.transform.position = new Vector3(8.4f, 4.76f, 0f);
            // Pizza_crust is the last item any branch lists as new. From level 93 onward, NewItems
            // receives nothing from this class.
            if (LastLevelPlayed < AccessVariables.LevelValue)
            {
                access_var.NewItems.Add(Pizza_crust);
            }
        }
        else if (AccessVariables.LevelValue == 93)
        {
            //Pizza part 3
            MixingBoard.SetActive(true);
            // Level 93 repeats level 92.
            mozzarella.SetActive(true);
            Tomato.SetActive(true);
            Pizza_crust.SetActive(true);
            Oven.SetActive(true);
            GrilledBread.SetActive(true);
            ChoppingBoard.SetActive(true);
            Spaghetti.SetActive(true);
            Boiler.SetActive(true);
            Pesto_Sauce.SetActive(true);
            // From other part
            SaucePan.SetActive(true);
            Pasta.SetActive(true);
            Onion.SetActive(true);
            TomatoSauce.SetActive(true);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            Spaghetti.transform.position = new Vector3(6.77f, 0.18f, 0f);
            TomatoSauce.transform.position = new Vector3(7.38f, 4.83f, 0f);
            mozzarella.transform.position = new Vector3(0.76f, 1.814f, 0f);
            GrilledBread.transform.position = new Vector3(7.56f, -1.16f, 0f);
            Pizza_crust.transform.position = new Vector3(8.55f, 2.29f, 0f);
            Pasta.transform.position = new Vector3(9.42f, 4.37f, 0f);
            Pesto_Sauce.transform.position = new Vector3(8.4f, 4.76f, 0f);
        }
        else if (AccessVariables.LevelValue == 94)
        {
            //Pizza part 4
            Spaghetti.SetActive(true);
            // Levels 94 and 95 show the level 92 objects except Pesto_Sauce. Spaghetti,
            // TomatoSauce, Pasta and GrilledBread are at new spots, and Spaghetti's y flips from
            // 0.18 to -0.18.
            Tomato.SetActive(true);
            Oven.SetActive(true);
            GrilledBread.SetActive(true);
            ChoppingBoard.SetActive(true);
            SaucePan.SetActive(true);
            Pasta.SetActive(true);
            Boiler.SetActive(true);
            Onion.SetActive(true);
            Pizza_crust.SetActive(true);
            TomatoSauce.SetActive(true);
            mozzarella.SetActive(true);
            MixingBoard.SetActive(true);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            Spaghetti.transform.position = new Vector3(6.77f, -0.18f, 0f);
            TomatoSauce.transform.position = new Vector3(7.81f, 4.83f, 0f);
            Pasta.transform.position = new Vector3(8.99f, 4.41f, 0f);
            mozzarella.transform.position = new Vector3(0.76f, 1.814f, 0f);
            GrilledBread.transform.position = new Vector3(7.71f, -1.19f, 0f);
            Pizza_crust.transform.position = new Vector3(8.55f, 2.29f, 0f);
        }
        else if (AccessVariables.LevelValue == 95)
        {
            //Pizza part 4
            Spaghetti.SetActive(true);
            // Level 95 repeats level 94.
            Tomato.SetActive(true);
            Oven.SetActive(true);
            GrilledBread.SetActive(true);
            ChoppingBoard.SetActive(true);
            SaucePan.SetActive(true);
            Pasta.SetActive(true);
            Boiler.SetActive(true);
            Onion.SetActive(true);
            Pizza_crust.SetActive(true);
            TomatoSauce.SetActive(true);
            mozzarella.SetActive(true);
            MixingBoard.SetActive(true);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            Spaghetti.transform.position = new Vector3(6.77f, -0.18f, 0f);
            TomatoSauce.transform.position = new Vector3(7.81f, 4.83f, 0f);
            Pasta.transform.position = new Vector3(8.99f, 4.41f, 0f);
            mozzarella.transform.position = new Vector3(0.76f, 1.814f, 0f);
            GrilledBread.transform.position = new Vector3(7.71f, -1.19f, 0f);
            Pizza_crust.transform.position = new Vector3(8.55f, 2.29f, 0f);
        }
        else if (AccessVariables.LevelValue == 96)
        {
            //Pizza part 5
            Pizza_crust.SetActive(true);
            // Levels 96 and 97 bring Sausage back together with Pizza_crust, TomatoSauce,
            // Spaghetti, mozzarella, tomato, GrilledBread, lettuce and Olive_Oil. The utensils are
            // the mixing board, oven, boiler, SaucePan and mixing bowl.
            TomatoSauce.SetActive(true);
            Sausage.SetActive(true);
            MixingBoard.SetActive(true);
            Oven.SetActive(true);
            Spaghetti.SetActive(true);
            Boiler.SetActive(true);
            SaucePan.SetActive(true);
            mozzarella.SetActive(true);
            Tomato.SetActive(true);
            GrilledBread.SetActive(true);
            Lettuce.SetActive(true);
            MixingBowl.SetActive(true);
            Olive_Oil.SetActive(true);
            GrilledBread.transform.position = new Vector3(7.81f, -1.28f, 0f);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            // Sausage sits at (-0.459, 0.841) here, about a unit lower than the (-0.391, 1.85)
            // used at the earlier levels.
            Sausage.transform.position = new Vector3(-0.459f, 0.841f, 0f);
            Spaghetti.transform.position = new Vector3(6.79f, -0.25f, 0f);
            TomatoSauce.transform.position = new Vector3(7.91f, 4.77f, 0f);
            mozzarella.transform.position = new Vector3(0.80f, 1.81f, 0f);
            Olive_Oil.transform.position = new Vector3(9.27f, 4.43f, 0f);
            Pizza_crust.transform.position = new Vector3(7.8f, 2.54f, 0f);
        }
        else if (AccessVariables.LevelValue == 97)
        {
            //Pizza part 5
            Pizza_crust.SetActive(true);
            // Level 97 repeats level 96.
            TomatoSauce.SetActive(true);
            Sausage.SetActive(true);
            MixingBoard.SetActive(true);
            Oven.SetActive(true);
            Spaghetti.SetActive(true);
            Boiler.SetActive(true);
            SaucePan.SetActive(true);
            mozzarella.SetActive(true);
            Tomato.SetActive(true);
            GrilledBread.SetActive(true);
            Lettuce.SetActive(true);
            MixingBowl.SetActive(true);
            Olive_Oil.SetActive(true);
            GrilledBread.transform.position = new Vector3(7.81f, -1.28f, 0f);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Sausage.transform.position = new Vector3(-0.459f, 0.841f, 0f);
            Spaghetti.transform.position = new Vector3(6.79f, -0.25f, 0f);
            TomatoSauce.transform.position = new Vector3(7.91f, 4.77f, 0f);
            mozzarella.transform.position = new Vector3(0.80f, 1.81f, 0f);
            Olive_Oil.transform.position = new Vector3(9.27f, 4.43f, 0f);
            Pizza_crust.transform.position = new Vector3(7.8f, 2.54f, 0f);
        }
        else if (AccessVariables.LevelValue == 98)
        {
            // Final pizza
            GrilledBread.SetActive(true);
            // Levels 98 and 99 show eleven items with the mixing bowl, boiler, SaucePan, mixing
            // board and oven, and all eleven items are placed.
            Lettuce.SetActive(true);
            MixingBowl.SetActive(true);
            Olive_Oil.SetActive(true);
            Pasta.SetActive(true);
            Boiler.SetActive(true);
            SaucePan.SetActive(true);
            TomatoSauce.SetActive(true);
            MixingBoard.SetActive(true);
            mozzarella.SetActive(true);
            Tomato.SetActive(true);
            Spaghetti.SetActive(true);
            Pizza_crust.SetActive(true);
            Sausage.SetActive(true);
            Oven.SetActive(true);
            Spaghetti.SetActive(true);
            Pesto_Sauce.SetActive(true);
            Oven.SetActive(true);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Sausage.transform.position = new Vector3(-0.46f, 0.811f, 0f);
            Spaghetti.transform.position = new Vector3(6.87f, -0.11f, 0f);
            TomatoSauce.transform.position = new Vector3(7.16f, 4.84f, 0f);
            mozzarella.transform.position = new Vector3(0.831f, 1.808f, 0f);
            Pasta.transform.position = new Vector3(8.15f, 4.47f, 0f);
            GrilledBread.transform.position = new Vector3(7.6f, -1.06f, 0f);
            Olive_Oil.transform.position = new Vector3(9.08f, 2.41f, 0f);
            Pesto_Sauce.transform.position = new Vector3(9.58f, 4.68f, 0f);
            Pizza_crust.transform.position = new Vector3(7.41f, 2.66f, 0f);
        }
        else if (AccessVariables.LevelValue == 99)
        {
            // Final pizza
            GrilledBread.SetActive(true);
            // Level 99 repeats level 98.
            Lettuce.SetActive(true);
            MixingBowl.SetActive(true);
            Olive_Oil.SetActive(true);
            Pasta.SetActive(true);
            Boiler.SetActive(true);
            SaucePan.SetActive(true);
            TomatoSauce.SetActive(true);
            MixingBoard.SetActive(true);
            mozzarella.SetActive(true);
            Tomato.SetActive(true);
            Spaghetti.SetActive(true);
            Pizza_crust.SetActive(true);
            Sausage.SetActive(true);
            Oven.SetActive(true);
            Spaghetti.SetActive(true);
            Pesto_Sauce.SetActive(true);
            Oven.SetActive(true);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Sausage.transform.position = new Vector3(-0.46f, 0.811f, 0f);
            Spaghetti.transform.position = new Vector3(6.87f, -0.11f, 0f);
            TomatoSauce.transform.position = new Vector3(7.16f, 4.84f, 0f);
            mozzarella.transform.position = new Vector3(0.831f, 1.808f, 0f);
            Pasta.transform.position = new Vector3(8.15f, 4.47f, 0f);
            GrilledBread.transform.position = new Vector3(7.6f, -1.06f, 0f);
            Olive_Oil.transform.position = new Vector3(9.08f, 2.41f, 0f);
            Pesto_Sauce.transform.position = new Vector3(9.58f, 4.68f, 0f);
            Pizza_crust.transform.position = new Vector3(7.41f, 2.66f, 0f);
        }
        else if (AccessVariables.LevelValue == 100)
        {
            // Indian Pizza
            Pizza_crust.SetActive(true);
            // Levels 100 to 103 share one set of objects: Pizza_crust, Sausage, mozzarella,
            // tomato, TomatoSauce, GrilledBread, Pasta and onion with the mixing board, oven,
            // chopping board, SaucePan and boiler.
            Sausage.SetActive(true);
            mozzarella.SetActive(true);
            MixingBoard.SetActive(true);
            Oven.SetActive(true);
            Tomato.SetActive(true);
            TomatoSauce.SetActive(true);
            GrilledBread.SetActive(true);
            ChoppingBoard.SetActive(true);
            SaucePan.SetActive(true);
            Pasta.SetActive(true);
            Boiler.SetActive(true);
            Onion.SetActive(true);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            TomatoSauce.transform.position = new Vector3(7.55f, 4.81f, 0f);
            mozzarella.transform.position = new Vector3(0.811f, 1.816f, 0f);
            Sausage.transform.position = new Vector3(-0.431f, 0.79f, 0f);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            Pasta.transform.position = new Vector3(8.88f, 4.4f, 0f);
            GrilledBread.transform.position = new Vector3(7.27f, -0.84f, 0f);
            Pizza_crust.transform.position = new Vector3(8.48f, 2.3f, 0f);
        }
        else if (AccessVariables.LevelValue == 101)
        {
            // Indian Pizza
            Pizza_crust.SetActive(true);
            // Level 101 repeats level 100.
            Sausage.SetActive(true);
            mozzarella.SetActive(true);
            MixingBoard.SetActive(true);
            Oven.SetActive(true);
            Tomato.SetActive(true);
            TomatoSauce.SetActive(true);
            GrilledBread.SetActive(true);
            ChoppingBoard.SetActive(true);
            SaucePan.SetActive(true);
            Pasta.SetActive(true);
            Boiler.SetActive(true);
            Onion.SetActive(true);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            TomatoSauce.transform.position = new Vector3(7.55f, 4.81f, 0f);
            mozzarella.transform.position = new Vector3(0.811f, 1.816f, 0f);
            Sausage.transform.position = new Vector3(-0.431f, 0.79f, 0f);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            Pasta.transform.position = new Vector3(8.88f, 4.4f, 0f);
            GrilledBread.transform.position = new Vector3(7.27f, -0.84f, 0f);
            Pizza_crust.transform.position = new Vector3(8.48f, 2.3f, 0f);
        }
        else if (AccessVariables.LevelValue == 102)
        {
            // Indian Pizza
            Pizza_crust.SetActive(true);
            // Level 102 shows the level 100 objects, but Sausage, TomatoSauce, mozzarella, Pasta,
            // GrilledBread and Pizza_crust are nudged to slightly different spots.
            Sausage.SetActive(true);
            mozzarella.SetActive(true);
            MixingBoard.SetActive(true);
            Oven.SetActive(true);
            Tomato.SetActive(true);
            TomatoSauce.SetActive(true);
            GrilledBread.SetActive(true);
            ChoppingBoard.SetActive(true);
            SaucePan.SetActive(true);
            Pasta.SetActive(true);
            Boiler.SetActive(true);
            Onion.SetActive(true);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            Sausage.transform.position = new Vector3(-0.444f, 0.793f, 0f);
            TomatoSauce.transform.position = new Vector3(7.48f, 4.82f, 0f);
            mozzarella.transform.position = new Vector3(0.802f, 1.816f, 0f);
            Pasta.transform.position = new Vector3(8.74f, 4.42f, 0f);
            GrilledBread.transform.position = new Vector3(7.08f, -0.72f, 0f);
            Pizza_crust.transform.position = new Vector3(8.51f, 2.3f, 0f);
        }
        else if (AccessVariables.LevelValue == 103)
        {
            // Indian Pizza
            Pizza_crust.SetActive(true);
            // Level 103 repeats level 102.
            Sausage.SetActive(true);
            mozzarella.SetActive(true);
            MixingBoard.SetActive(true);
            Oven.SetActive(true);
            Tomato.SetActive(true);
            TomatoSauce.SetActive(true);
            GrilledBread.SetActive(true);
            ChoppingBoard.SetActive(true);
            SaucePan.SetActive(true);
            Pasta.SetActive(true);
            Boiler.SetActive(true);
            Onion.SetActive(true);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            Sausage.transform.position = new Vector3(-0.444f, 0.793f, 0f);
            TomatoSauce.transform.position = new Vector3(7.48f, 4.82f, 0f);
            mozzarella.transform.position = new Vector3(0.802f, 1.816f, 0f);
            Pasta.transform.position = new Vector3(8.74f, 4.42f, 0f);
            GrilledBread.transform.position = new Vector3(7.08f, -0.72f, 0f);
            Pizza_crust.transform.position = new Vector3(8.51f, 2.3f, 0f);
        }
        else if (AccessVariables.LevelValue == 104)
        {
            // Chinese Pizza
            GrilledBread.SetActive(true);
            // Levels 104 and 105 show GrilledBread, lettuce, Olive_Oil, tomato, Pizza_crust,
            // Sausage, mozzarella and TomatoSauce with the mixing bowl, oven, chopping board and
            // mixing board. The boiler and SaucePan stay hidden.
            Lettuce.SetActive(true);
            MixingBowl.SetActive(true);
            Olive_Oil.SetActive(true);
            Tomato.SetActive(true);
            Oven.SetActive(true);
            ChoppingBoard.SetActive(true);
            Pizza_crust.SetActive(true);
            Sausage.SetActive(true);
            mozzarella.SetActive(true);
            TomatoSauce.SetActive(true);
            MixingBoard.SetActive(true);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Sausage.transform.position = new Vector3(-0.44f, 0.802f, 0f);
            TomatoSauce.transform.position = new Vector3(7.46f, 4.8f, 0f);
            mozzarella.transform.position = new Vector3(0.77f, 1.826f, 0f);
            GrilledBread.transform.position = new Vector3(7.12f, -0.81f, 0f);
            Olive_Oil.transform.position = new Vector3(8.96f, 4.49f, 0f);
            Pizza_crust.transform.position = new Vector3(8.21f, 2.43f, 0f);
        }
        else if (AccessVariables.LevelValue == 105)
        {
            // Chinese Pizza
            GrilledBread.SetActive(true);
            // Level 105 repeats level 104.
            Lettuce.SetActive(true);
            MixingBowl.SetActive(true);
            Olive_Oil.SetActive(true);
            Tomato.SetActive(true);
            Oven.SetActive(true);
            ChoppingBoard.SetActive(true);
            Pizza_crust.SetActive(true);
            Sausage.SetActive(true);
            mozzarella.SetActive(true);
            TomatoSauce.SetActive(true);
            MixingBoard.SetActive(true);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Sausage.transform.position = new Vector3(-0.44f, 0.802f, 0f);
            TomatoSauce.transform.position = new Vector3(7.46f, 4.8f, 0f);
            mozzarella.transform.position = new Vector3(0.77f, 1.826f, 0f);
            GrilledBread.transform.position = new Vector3(7.12f, -0.81f, 0f);
            Olive_Oil.transform.position = new Vector3(8.96f, 4.49f, 0f);
            Pizza_crust.transform.position = new Vector3(8.21f, 2.43f, 0f);
        }
        else if (AccessVariables.LevelValue == 106)
        {
            // French Pizza
            GrilledBread.SetActive(true);
            // Levels 106 and 107 show GrilledBread, lettuce, Olive_Oil, Pizza_crust, Sausage,
            // mozzarella, Spaghetti, TomatoSauce, Pasta and Pesto_Sauce with the mixing bowl,
            // mixing board, oven, SaucePan and boiler. Tomato stays hidden.
            Lettuce.SetActive(true);
            MixingBowl.SetActive(true);
            Olive_Oil.SetActive(true);
            Pizza_crust.SetActive(true);
            Sausage.SetActive(true);
            mozzarella.SetActive(true);
            MixingBoard.SetActive(true);
            Oven.SetActive(true);
            Spaghetti.SetActive(true);
            TomatoSauce.SetActive(true);
            SaucePan.SetActive(true);
            Pasta.SetActive(true);
            Boiler.SetActive(true);
            Pesto_Sauce.SetActive(true);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            // Sausage's y returns to about 1.8 here, close to its spot at the levels before 96.
            Sausage.transform.position = new Vector3(-0.47f, 1.81f, 0f);
            Spaghetti.transform.position = new Vector3(6.72f, -0.09f, 0f);
            TomatoSauce.transform.position = new Vector3(7.38f, 4.85f, 0f);
            mozzarella.transform.position = new Vector3(0.71f, 1.81f, 0f);
            Pasta.transform.position = new Vector3(8.35f, 4.47f, 0f);
            GrilledBread.transform.position = new Vector3(7.49f, -1.09f, 0f);
            Olive_Oil.transform.position = new Vector3(7.67f, 3.02f, 0f);
            Pesto_Sauce.transform.position = new Vector3(9.76f, 4.65f, 0f);
            Pizza_crust.transform.position = new Vector3(8.77f, 2.22f, 0f);
        }
        else if (AccessVariables.LevelValue == 107)
        {
            // French Pizza
            GrilledBread.SetActive(true);
            // Level 107 repeats level 106.
            Lettuce.SetActive(true);
            MixingBowl.SetActive(true);
            Olive_Oil.SetActive(true);
            Pizza_crust.SetActive(true);
            Sausage.SetActive(true);
            mozzarella.SetActive(true);
            MixingBoard.SetActive(true);
            Oven.SetActive(true);
            Spaghetti.SetActive(true);
            TomatoSauce.SetActive(true);
            SaucePan.SetActive(true);
            Pasta.SetActive(true);
            Boiler.SetActive(true);
            Pesto_Sauce.SetActive(true);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            Sausage.transform.position = new Vector3(-0.47f, 1.81f, 0f);
            Spaghetti.transform.position = new Vector3(6.72f, -0.09f, 0f);
            TomatoSauce.transform.position = new Vector3(7.38f, 4.85f, 0f);
            mozzarella.transform.position = new Vector3(0.71f, 1.81f, 0f);
            Pasta.transform.position = new Vector3(8.35f, 4.47f, 0f);
            GrilledBread.transform.position = new Vector3(7.49f, -1.09f, 0f);
            Olive_Oil.transform.position = new Vector3(7.67f, 3.02f, 0f);
            Pesto_Sauce.transform.position = new Vector3(9.76f, 4.65f, 0f);
            Pizza_crust.transform.position = new Vector3(8.77f, 2.22f, 0f);
        }
        else if (AccessVariables.LevelValue == 108)
        {
            // Vietnam pizza
            Pizza_crust.SetActive(true);
            // Levels 108 and 109 show Pizza_crust, TomatoSauce, Sausage, Pasta, Pesto_Sauce,
            // Spaghetti, GrilledBread, lettuce and Olive_Oil with the mixing board, oven, boiler
            // and mixing bowl.
            TomatoSauce.SetActive(true);
            Sausage.SetActive(true);
            MixingBoard.SetActive(true);
            Oven.SetActive(true);
            Pasta.SetActive(true);
            Boiler.SetActive(true);
            Pesto_Sauce.SetActive(true);
            MixingBowl.SetActive(true);
            Spaghetti.SetActive(true);
            GrilledBread.SetActive(true);
            Lettuce.SetActive(true);
            Olive_Oil.SetActive(true);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            Spaghetti.transform.position = new Vector3(6.65f, -0.08f, 0f);
            TomatoSauce.transform.position = new Vector3(7.21f, 4.83f, 0f);
            Pasta.transform.position = new Vector3(9.25f, 4.37f, 0f);
            GrilledBread.transform.position = new Vector3(7.49f, -1.13f, 0f);
            Olive_Oil.transform.position = new Vector3(9.21f, 2.44f, 0f);
            Pesto_Sauce.transform.position = new Vector3(8.37f, 4.73f, 0f);
            Pizza_crust.transform.position = new Vector3(7.61f, 2.61f, 0f);
            Sausage.transform.position = new Vector3(-0.441f, 1.791f, 0f);
        }
        else if (AccessVariables.LevelValue == 109)
        {
            // Vietnam pizza
            Pizza_crust.SetActive(true);
            // Level 109 repeats level 108.
            TomatoSauce.SetActive(true);
            Sausage.SetActive(true);
            MixingBoard.SetActive(true);
            Oven.SetActive(true);
            Pasta.SetActive(true);
            Boiler.SetActive(true);
            Pesto_Sauce.SetActive(true);
            MixingBowl.SetActive(true);
            Spaghetti.SetActive(true);
            GrilledBread.SetActive(true);
            Lettuce.SetActive(true);
            Olive_Oil.SetActive(true);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            Spaghetti.transform.position = new Vector3(6.65f, -0.08f, 0f);
            TomatoSauce.transform.position = new Vector3(7.21f, 4.83f, 0f);
            Pasta.transform.position = new Vector3(9.25f, 4.37f, 0f);
            GrilledBread.transform.position = new Vector3(7.49f, -1.13f, 0f);
            Olive_Oil.transform.position = new Vector3(9.21f, 2.44f, 0f);
            Pesto_Sauce.transform.position = new Vector3(8.37f, 4.73f, 0f);
            Pizza_crust.transform.position = new Vector3(7.61f, 2.61f, 0f);
            Sausage.transform.position = new Vector3(-0.441f, 1.791f, 0f);
        }
        else if (AccessVariables.LevelValue == 110)
        {
            // Egypt Pizza
            Pasta.SetActive(true);
            // Levels 110 and 111 show Pasta, Pesto_Sauce, Spaghetti, TomatoSauce, tomato and onion
            // with the boiler, mixing bowl, SaucePan and mixing board.
            Boiler.SetActive(true);
            Pesto_Sauce.SetActive(true);
            MixingBowl.SetActive(true);
            Spaghetti.SetActive(true);
            TomatoSauce.SetActive(true);
            SaucePan.SetActive(true);
            MixingBoard.SetActive(true);
            Pasta.SetActive(true);
            Tomato.SetActive(true);
            Onion.SetActive(true);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            Spaghetti.transform.position = new Vector3(6.61f, -0.05f, 0f);
            TomatoSauce.transform.position = new Vector3(7.98f, 4.77f, 0f);
            Pasta.transform.position = new Vector3(8.86f, 2.5f, 0f);
            Pesto_Sauce.transform.position = new Vector3(9.29f, 4.67f, 0f);
        }
        else if (AccessVariables.LevelValue == 111)
        {
            // Egypt Pizza
            Pasta.SetActive(true);
            // Level 111 shows the same objects at the same spots as level 110.
            Boiler.SetActive(true);
            Pesto_Sauce.SetActive(true);
            MixingBowl.SetActive(true);
            Spaghetti.SetActive(true);
            TomatoSauce.SetActive(true);
            SaucePan.SetActive(true);
            MixingBoard.SetActive(true);
            Tomato.SetActive(true);
            Onion.SetActive(true);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Onion.transform.position = new Vector3(7.2f, 2.86f, 0f);
            Spaghetti.transform.position = new Vector3(6.61f, -0.05f, 0f);
            TomatoSauce.transform.position = new Vector3(7.98f, 4.77f, 0f);
            Pasta.transform.position = new Vector3(8.86f, 2.5f, 0f);
            Pesto_Sauce.transform.position = new Vector3(9.29f, 4.67f, 0f);
        }
        else if (AccessVariables.LevelValue == 112)
        {
            // Sign Language(énergie en Arabe) at end of pizza part.
            Pizza_crust.SetActive(true);
            // Levels 112 and 113 show Pizza_crust, Sausage, mozzarella, TomatoSauce, tomato,
            // Pesto_Sauce, GrilledBread, lettuce and Olive_Oil with the mixing board, oven,
            // chopping board and mixing bowl.
            Sausage.SetActive(true);
            mozzarella.SetActive(true);
            MixingBoard.SetActive(true);
            Oven.SetActive(true);
            TomatoSauce.SetActive(true);
            Tomato.SetActive(true);
            ChoppingBoard.SetActive(true);
            Pesto_Sauce.SetActive(true);
            GrilledBread.SetActive(true);
            Lettuce.SetActive(true);
            MixingBowl.SetActive(true);
            Olive_Oil.SetActive(true);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Sausage.transform.position = new Vector3(-0.431f, 0.811f, 0f);
            TomatoSauce.transform.position = new Vector3(7.98f, 4.76f, 0f);
            mozzarella.transform.position = new Vector3(0.779f, 1.802f, 0f);
            GrilledBread.transform.position = new Vector3(6.9f, -0.69f, 0f);
            Olive_Oil.transform.position = new Vector3(9.32f, 2.37f, 0f);
            Pesto_Sauce.transform.position = new Vector3(9.27f, 4.66f, 0f);
            Pizza_crust.transform.position = new Vector3(7.77f, 2.6f, 0f);
        }
        else if (AccessVariables.LevelValue == 113)
        {
            // Sign Language(énergie en Arabe) at end of pizza part.
            Pizza_crust.SetActive(true);
            // Level 113 repeats level 112.
            Sausage.SetActive(true);
            mozzarella.SetActive(true);
            MixingBoard.SetActive(true);
            Oven.SetActive(true);
            TomatoSauce.SetActive(true);
            Tomato.SetActive(true);
            ChoppingBoard.SetActive(true);
            Pesto_Sauce.SetActive(true);
            GrilledBread.SetActive(true);
            Lettuce.SetActive(true);
            MixingBowl.SetActive(true);
            Olive_Oil.SetActive(true);
            Lettuce.transform.position = new Vector3(-0.38f, 2.8f, 0f);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Sausage.transform.position = new Vector3(-0.431f, 0.811f, 0f);
            TomatoSauce.transform.position = new Vector3(7.98f, 4.76f, 0f);
            mozzarella.transform.position = new Vector3(0.779f, 1.802f, 0f);
            GrilledBread.transform.position = new Vector3(6.9f, -0.69f, 0f);
            Olive_Oil.transform.position = new Vector3(9.32f, 2.37f, 0f);
            Pesto_Sauce.transform.position = new Vector3(9.27f, 4.66f, 0f);
            Pizza_crust.transform.position = new Vector3(7.77f, 2.6f, 0f);
        }
        else if (AccessVariables.LevelValue == 114)
        {
            // Sign Language(énergie en Arabe) at end of pasta part.
            Pasta.SetActive(true);
            // Levels 114 and 115 are the last levels handled. They show Pasta, TomatoSauce,
            // Spaghetti, Pesto_Sauce, tomato and Pizza_crust with the boiler, SaucePan, mixing
            // board, chopping board, oven and mixing bowl. A LevelValue above 115 falls past every
            // branch and leaves the kitchen empty.
            Boiler.SetActive(true);
            SaucePan.SetActive(true);
            TomatoSauce.SetActive(true);
            Spaghetti.SetActive(true);
            Pesto_Sauce.SetActive(true);
            MixingBoard.SetActive(true);
            Tomato.SetActive(true);
            ChoppingBoard.SetActive(true);
            Pizza_crust.SetActive(true);
            Oven.SetActive(true);
            MixingBowl.SetActive(true);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Spaghetti.transform.position = new Vector3(6.76f, -0.16f, 0f);
            TomatoSauce.transform.position = new Vector3(7.45f, 4.82f, 0f);
            Pasta.transform.position = new Vector3(9.22f, 2.4f, 0f);
            Pesto_Sauce.transform.position = new Vector3(8.85f, 4.73f, 0f);
            Pizza_crust.transform.position = new Vector3(7.72f, 2.62f, 0f);
        }
        else if (AccessVariables.LevelValue == 115)
        {
            // Sign Language(énergie en Arabe) at end of pasta part.
            Pasta.SetActive(true);
            // Level 115 repeats level 114.
            Boiler.SetActive(true);
            SaucePan.SetActive(true);
            TomatoSauce.SetActive(true);
            Spaghetti.SetActive(true);
            Pesto_Sauce.SetActive(true);
            MixingBoard.SetActive(true);
            Tomato.SetActive(true);
            ChoppingBoard.SetActive(true);
            Pizza_crust.SetActive(true);
            Oven.SetActive(true);
            MixingBowl.SetActive(true);
            Tomato.transform.position = new Vector3(-0.45f, 1.8f, 0f);
            Spaghetti.transform.position = new Vector3(6.76f, -0.16f, 0f);
            TomatoSauce.transform.position = new Vector3(7.45f, 4.82f, 0f);
            Pasta.transform.position = new Vector3(9.22f, 2.4f, 0f);
            Pesto_Sauce.transform.position = new Vector3(8.85f, 4.73f, 0f);
            Pizza_crust.transform.position = new Vector3(7.72f, 2.62f, 0f);
        }
        // Main lastlevelplayed
        if (AccessVariables.LevelValue > LastLevelPlayed)
        {
            // Progress only moves forward: LastLevelPlayed is replaced and saved only when the
            // current level is higher. With 40 saved, playing level 12 saves nothing, while
            // playing level 41 saves 41. This must run after the branches because the NewItems
            // tests above need the old value; saving first would make every first-visit test
            // false.
            LastLevelPlayed = AccessVariables.LevelValue;
            // The field is updated before the save, so the in-memory value and the value handed to
            // GameData agree.
            gamedata.SaveLastLevelPlayed(LastLevelPlayed);
        }
        // The start sound is requested from the shared SoundManager instance after the objects are
        // set and progress is saved. It plays for every level value, including one that matched no
        // branch.
        SoundManager.instance.PlayingSound("StartPlay");
    }
    /// <summary>
    /// Gives each object's handler component a PosID before anything is shown. Items use
    /// ItemHandler and get 1, 2 or 8, utensils use UtensilHandler, and Storage uses StorageHandler.
    /// Several objects share a value, so a PosID does not identify one object. If an object lacks
    /// the named component, GetComponent returns null and the assignment throws, which stops Start
    /// before anything is hidden.
    /// </summary>
    void SetPosID()
    {
        // Twelve items share PosID 1.
        Lettuce.GetComponent<ItemHandler>().PosID = 1;
        Tomato.GetComponent<ItemHandler>().PosID = 1;
        Egg.GetComponent<ItemHandler>().PosID = 1;
        Bacon.GetComponent<ItemHandler>().PosID = 1;
        Beef.GetComponent<ItemHandler>().PosID = 1;
        Bun.GetComponent<ItemHandler>().PosID = 1;
        Milk.GetComponent<ItemHandler>().PosID = 1;
        Meat.GetComponent<ItemHandler>().PosID = 1;
        Donut.GetComponent<ItemHandler>().PosID = 1;
        Cheese.GetComponent<ItemHandler>().PosID = 1;
        Sausage.GetComponent<ItemHandler>().PosID = 1;
        mozzarella.GetComponent<ItemHandler>().PosID = 1;

        // Thirteen items share PosID 2, the same value that MixingMachine and WaffleMachine get
        // below through UtensilHandler.
        Onion.GetComponent<ItemHandler>().PosID = 2;
        Flour.GetComponent<ItemHandler>().PosID = 2;
        Bread.GetComponent<ItemHandler>().PosID = 2;
        Bnana.GetComponent<ItemHandler>().PosID = 2;
        Apple.GetComponent<ItemHandler>().PosID = 2;
        Potato.GetComponent<ItemHandler>().PosID = 2;
        Spaghetti.GetComponent<ItemHandler>().PosID = 2;
        TomatoSauce.GetComponent<ItemHandler>().PosID = 2;
        GrilledBread.GetComponent<ItemHandler>().PosID = 2;
        Pesto_Sauce.GetComponent<ItemHandler>().PosID = 2;
        Olive_Oil.GetComponent<ItemHandler>().PosID = 2;
        Pasta.GetComponent<ItemHandler>().PosID = 2;
        Pizza_crust.GetComponent<ItemHandler>().PosID = 2;

        // Blueberry and Cereals get 8, a value also given to Storage and to the Toaster.
        Blueberry.GetComponent<ItemHandler>().PosID = 8;
        Cereals.GetComponent<ItemHandler>().PosID = 8;

        // Among the utensil IDs, Pan and SaucePan share 4, MixingBowl and MixingBoard share 7, and
        // MixingMachine and WaffleMachine share 2.
        ChoppingBoard.GetComponent<UtensilHandler>().PosID = 3;
        Pan.GetComponent<UtensilHandler>().PosID = 4;
        Oven.GetComponent<UtensilHandler>().PosID = 9;
        MixingMachine.GetComponent<UtensilHandler>().PosID = 2;
        MixingBowl.GetComponent<UtensilHandler>().PosID = 7;
        MixingBoard.GetComponent<UtensilHandler>().PosID = 7;
        // Storage is reached through StorageHandler rather than UtensilHandler. The Storage object
        // therefore needs that component even on levels where it stays hidden.
        Storage.GetComponent<StorageHandler>().PosID = 8;
        WaffleMachine.GetComponent<UtensilHandler>().PosID = 2;
        Boiler.GetComponent<UtensilHandler>().PosID = 5;
        SaucePan.GetComponent<UtensilHandler>().PosID = 4;

        // Toaster is set apart from the other utensils here but uses the same UtensilHandler
        // component and gets 8.
        Toaster.GetComponent<UtensilHandler>().PosID = 8;
    }
}
