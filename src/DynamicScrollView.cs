/*
 * Runs a horizontal store carousel: it points the ScrollRect at the item row of whichever store
 * tab is open, centres a chosen item, and snaps the row onto an item after a drag or a button
 * press. InitializeList1 must run first, because it fills Parent, scrollRect and scrollContent,
 * which every later method reads. InitializeNewItem and UpdatedStoreList record in temp the index
 * of the item that matches a store-specific value, and SetScrollPos centres on that index. Moves
 * run as coroutines started by name, so ScrollingStart, Test and SetScroll can stop one another
 * and never write localPosition at the same time.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using System.Linq;

public class DynamicScrollView : MonoBehaviour
{
    public int noOfItems; // Number of items in the scroll view
    MainMenu mainmenu;
    GameData gamedata;
    public GameObject item;                // The Game Object that will be the list item
    public GameObject item_Booster;                // The Game Object that will be the list item
    public GameObject item_Cards;                // The Game Object that will be the list item
    public RectTransform scrollContent;           // The Content of the Scroll View
    public ScrollRect scrollRect;                 // The Scroll View
    public Sprite sprit_Plus, sprit_Arrow, sprit_Equal, sprite_Line_Separator;
    /// <summary>
    /// Static, so one value is shared by every DynamicScrollView in the scene.
    /// </summary>
    public static int which_Id_UnBlck = 0;
    public bool isHaveyCurrency;
    /// <summary>
    /// Index of the last item UpdatedStoreList matched. It starts at 0 and keeps its old value when
    /// nothing matches. SetScrollPos reads it to choose which item to centre.
    /// </summary>
    public int temp;
    /// <summary>
    /// Item row of the current store tab. It keeps its previous value across calls, so a store
    /// value with no case reuses the last row.
    /// </summary>
    GameObject Parent;
    /// <summary>
    /// Snap destination written by Test and the click handlers, then approached by SetScroll.
    /// </summary>
    Vector3 Target1;
    /// <summary>
    /// prev_pos and cur_pos are position samples taken by Test to detect when the row has stopped
    /// moving.
    /// </summary>
    Vector3 prev_pos;
    Vector3 cur_pos;
    /// <summary>
    /// Step destination for Prev_Btn and Next_Btn, approached by ScrollingStart.
    /// </summary>
    Vector3 Target;
    private void Awake()
    {
        mainmenu = GameObject.Find("Canvas").GetComponent<MainMenu>();
    }

    // When the length of the Content of the scroll view becomes greater than that of the Scroll View then the middle part of the content gets cuts off.
    // So we need to adjust the size.
    public void SetContentHeight()
    {
        // Decide the width of the content (Number of items * Circle size(125))
        float width = scrollContent.transform.childCount * 125;
        // Substitute the size of the content.
        scrollContent.sizeDelta = new Vector2(width, 100);
    }

    /// <summary>
    /// noOfMachine is not read here; the method only rebinds the scroll view to the open tab's row
    /// and then positions it.
    /// </summary>
    public void InitializeList1(int noOfMachine)
    {
        switch (mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().store)
        {
            case StoreHandler.Store.Store_Utensil:
                Parent = mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().MachineStore_List;
                break;
            case StoreHandler.Store.Store_Food:
                Parent = mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().FoodStore_List;
                break;

            case StoreHandler.Store.Store_Coins:
                Parent = mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().CoinStore_List;
                break;

            case StoreHandler.Store.Store_Cards:
                Parent = mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().CardsStore_List;
                break;
            case StoreHandler.Store.Store_Boosters:
                Parent = mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().BoosterStore_List;
                break;
            case StoreHandler.Store.Store_Primium:
                Parent = mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().PremimumStore_List;
                break;
        }

        // When Parent is null, scrollRect and scrollContent keep their earlier values, yet
        // SetScrollPos still runs against them.
        if (Parent != null)
        {
            // The row's direct parent must carry the ScrollRect; the row becomes both the
            // ScrollRect's content and the RectTransform that all position maths uses.
            scrollRect = Parent.transform.parent.GetComponent<ScrollRect>();
            scrollRect.content = Parent.GetComponent<RectTransform>();
            scrollContent = Parent.GetComponent<RectTransform>();

        }

        SetScrollPos();
    }


    /// <summary>
    /// Walks indices 0 to noOfMachine-1, letting each item update temp, and then centres the row
    /// once all items are done.
    /// </summary>
    void InitializeList(int noOfMachine)
    {
        // Add Create a list of machines with the given number
        for (int i = 0; i < noOfMachine; i++)
        {
            InitializeNewItem("" + (i + 1), i, noOfMachine);
        }
        SetScrollPos();
    }

    /// <summary>
    /// Items are looked up by child name, a prefix plus a zero-based index, so every store row must
    /// contain children named that way. A missing child throws when .gameObject is read.
    /// </summary>
    void InitializeNewItem(string name, int i, int noOfMachine)
    {
        GameObject ball = null;
        switch (mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().store)
        {
            case StoreHandler.Store.Store_Utensil:

                ball = Parent.transform.FindChild("Machine_" + (i).ToString()).gameObject;

                // Items rest at 0.8 scale; Test later treats any child scaled above 0.85 as the
                // one to snap to.
                ball.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);

                // Utensil items match against NewUtensil_Add, while food and cards pass -2 as the
                // value to match.
                UpdatedStoreList(i, ball, mainmenu.MachineID, mainmenu.NewUtensil_Add);
                break;
            case StoreHandler.Store.Store_Food:

                ball = Parent.transform.FindChild("Food_" + (i).ToString()).gameObject;
                ball.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);

                UpdatedStoreList(i, ball, mainmenu.FoodID_List, -2);
                break;

            case StoreHandler.Store.Store_Coins:
                ball = Parent.transform.FindChild("Package_" + (i).ToString()).gameObject;
                ball.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
                UpdatedStoreList(i, ball, mainmenu.Package_List, mainmenu.NewUtensil_Add);
                break;

            case StoreHandler.Store.Store_Cards:
                ball = Parent.transform.FindChild("Cards_" + (i).ToString()).gameObject;
                ball.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
                UpdatedStoreList(i, ball, mainmenu.FoodID_List, -2);
                break;

            case StoreHandler.Store.Store_Boosters:
                ball = Parent.transform.FindChild("Booster_" + (i).ToString()).gameObject;

                ball.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);

                ball.transform.FindChild("Sub_Prompt").transform.localPosition = new Vector3(6.1f, 22f, 0);
                // The booster ids are stored as strings and are reparsed on every call; an entry
                // that is not an integer makes int.Parse throw.
                List<int> newIntList = mainmenu.Boosters_List.ConvertAll(s => int.Parse(s));

                if (MainMenu.isTutorial)
                {
                    // During the tutorial the booster matched is the one whose id equals 1001.
                    UpdatedStoreList(i, ball, newIntList, 1001);

                }
                else if (!MainMenu.isTutorial)
                {
                    UpdatedStoreList(i, ball, newIntList, -2);
                }
                break;
            case StoreHandler.Store.Store_Primium:
                ball = Parent.transform.FindChild("Primimum_" + (i).ToString()).gameObject;
                ball.transform.localScale = new Vector3(0.8f, 0.8f, 0.8f);
                ball.transform.FindChild("Sub_Prompt").transform.localPosition = new Vector3(6.1f, 22f, 0);
                // Premium matches 5 in the tutorial, PrimiumID after a premium purchase, and -2
                // otherwise.
                if (MainMenu.isTutorial)
                {
                    UpdatedStoreList(i, ball, mainmenu.FoodID_List, 5);

                }
                else if (!MainMenu.isTutorial)
                {
                    if (!mainmenu.ispurchaseprimium)
                    {
                        UpdatedStoreList(i, ball, mainmenu.FoodID_List, -2);
                    }
                    else
                    {
                        UpdatedStoreList(i, ball, mainmenu.FoodID_List, mainmenu.PrimiumID);
                    }
                }
                break;
        }

    }
    /// <summary>
    /// Animates the normalized horizontal position. Progress grows by deltaTime/time each frame, so
    /// time 0.2 finishes in about 0.2 s. Mathf.Lerp clamps t, so the last frame lands exactly on
    /// target even when i passes 1.
    /// </summary>
    IEnumerator MoveTowardsTarget(float time, float from, float target)
    {
        float i = 0.0f;
        float rate = 1.0f / time;
        while (i < 1.0f)
        {
            i += rate * Time.deltaTime;
            scrollRect.horizontalNormalizedPosition = Mathf.Lerp(from, target, i);
            yield return 0;
        }
    }

    /// <summary>
    /// The newest child sits at index childCount-1. With 6 children it looks up "Machine_5", widens
    /// the content, and then glides to the right end (normalized 1).
    /// </summary>
    public void AddNewElement()
    {
        InitializeNewItem("" + scrollContent.transform.childCount, scrollContent.transform.childCount - 1, 1);
        SetContentHeight();
        StartCoroutine(MoveTowardsTarget(0.2f, scrollRect.horizontalNormalizedPosition, 1f));
    }
    /// <summary>
    /// Sets temp to i only when list[i] equals newItemAdd and at least one of the three flags is
    /// true; otherwise temp is left unchanged. An i at or past list.Count throws.
    /// </summary>
    void UpdatedStoreList(int i, GameObject Machine_List, List<int> list, int newItemAdd)
    {
        if (list[i] == newItemAdd && mainmenu.isUtensilPurchased)
        {
            temp = i;

        }
        else if (list[i] == newItemAdd && MainMenu.isTutorial)
        {
            temp = i;
        }
        else if (list[i] == newItemAdd && mainmenu.ispurchaseprimium)
        {
            temp = i;
        }
    }

    /// <summary>
    /// Every branch uses the same centring formula: width = (index-1)*125, Mid_Pos = (content width
    /// - viewport width)/2, x = Mid_Pos + 41 - width. With content 1000, viewport 400 and index 3:
    /// Mid_Pos 300, width 250, x = 91.
    /// </summary>
    public void SetScrollPos()
    {
        if (mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().store == StoreHandler.Store.Store_Utensil)
        {
            // MachineID is indexed by temp, so temp must be a valid index of that list.
            if (mainmenu.isUtensilPurchased && mainmenu.MachineID[temp] == mainmenu.NewUtensil_Add)
            {
                float width = (temp - 1) * 125f;
                float Mid_Pos = (scrollContent.sizeDelta.x - this.scrollRect.gameObject.GetComponent<RectTransform>().rect.width) / 2;
                float Recent_pos = ((Mid_Pos + 41.0f) - width);
                scrollContent.transform.localPosition = new Vector3(Recent_pos, scrollContent.transform.localPosition.y, scrollContent.transform.localPosition.z);
                return;
            }
            else
            {

                // When nothing was newly bought, the row centres on index 1.
                float width = (1) * 125f;
                float Mid_Pos = (scrollContent.sizeDelta.x - this.scrollRect.gameObject.GetComponent<RectTransform>().rect.width) / 2;
                float Recent_pos = ((Mid_Pos + 41.0f) - width);
                scrollContent.transform.localPosition = new Vector3(Recent_pos, scrollContent.transform.localPosition.y, scrollContent.transform.localPosition.z);

                return;
            }
        }
        else if (mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().store == StoreHandler.Store.Store_Coins)
        {
            if (isHaveyCurrency)
            {
                // Integer division: with 7 packages, 7/2 = 3 and width = 375. Because the index is
                // not reduced by 1, this matches centring index 4 in the (index-1) form.
                float width = mainmenu.Package_List.Count / 2 * 125f;
                float Mid_Pos = (scrollContent.sizeDelta.x - this.scrollRect.gameObject.GetComponent<RectTransform>().rect.width) / 2;
                float Recent_pos = ((Mid_Pos + 41.0f) - width);
                scrollContent.transform.localPosition = new Vector3(Recent_pos, scrollContent.transform.localPosition.y, scrollContent.transform.localPosition.z);
            }
            else
            {
                float width = (1) * 125f;
                float Mid_Pos = (scrollContent.sizeDelta.x - this.scrollRect.gameObject.GetComponent<RectTransform>().rect.width) / 2;
                float Recent_pos = ((Mid_Pos + 41.0f) - width);
                scrollContent.transform.localPosition = new Vector3(Recent_pos, scrollContent.transform.localPosition.y, scrollContent.transform.localPosition.z);
            }
        }
        else if (mainmenu.MachineStore_Prompt.GetComponent<StoreHandler>().store == StoreHandler.Store.Store_Primium)
        {
            // For premium, the row moves only in the tutorial or after a purchase; otherwise its
            // position is left as it is.
            if (MainMenu.isTutorial)
            {
                float width = (temp - 1) * 125f;
                float Mid_Pos = (scrollContent.sizeDelta.x - this.scrollRect.gameObject.GetComponent<RectTransform>().rect.width) / 2;
                float Recent_pos = ((Mid_Pos + 41.0f) - width);
                scrollContent.transform.localPosition = new Vector3(Recent_pos, scrollContent.transform.localPosition.y, scrollContent.transform.localPosition.z);

            }
            else if (mainmenu.ispurchaseprimium)
            {
                float width = (temp - 1) * 125f;
                float Mid_Pos = (scrollContent.sizeDelta.x - this.scrollRect.gameObject.GetComponent<RectTransform>().rect.width) / 2;
                float Recent_pos = ((Mid_Pos + 41.0f) - width);
                scrollContent.transform.localPosition = new Vector3(Recent_pos, scrollContent.transform.localPosition.y, scrollContent.transform.localPosition.z);

            }

        }
        else
        {
            float width = (1) * 125f;
            float Mid_Pos = (scrollContent.sizeDelta.x - this.scrollRect.gameObject.GetComponent<RectTransform>().rect.width) / 2;
            float Recent_pos = ((Mid_Pos + 41.0f) - width);
            scrollContent.transform.localPosition = new Vector3(Recent_pos, scrollContent.transform.localPosition.y, scrollContent.transform.localPosition.z);
        }
    }

    // For Snapping
    public void SetScrollPosition()
    {
        // Named start and stop are required because StopCoroutine(string) only stops coroutines
        // that were started by name; this cancels any glide in progress before a new snap is
        // measured.
        StopCoroutine("SetScroll");
        StartCoroutine("Test");
    }
    /// <summary>
    /// Waits for the row to settle, then snaps onto the enlarged child.
    /// </summary>
    IEnumerator Test()
    {
        cur_pos = scrollContent.transform.localPosition;
        double dis = 5.0f;
        // Samples the position about 0.01 s and one frame apart, and ends once it moved 0.5 units
        // or less. dis starts at 5 so at least one sample is taken.
        while (dis > 0.5)
        {
            prev_pos = cur_pos;
            yield return new WaitForSeconds(0.01f);
            cur_pos = scrollContent.transform.localPosition;
            dis = Vector3.Distance(cur_pos, prev_pos);
            yield return 0;
        }
        // The loop does not break, so if several children exceed 0.85 scale, the last one decides
        // Target1.
        for (int i = 0; i < scrollContent.transform.childCount; i++)
        {
            if (scrollContent.transform.GetChild(i).gameObject.transform.localScale.x > 0.85f)
            {
                float width = (i - 1) * 125f;
                float Mid_Pos = (scrollContent.sizeDelta.x - this.scrollRect.gameObject.GetComponent<RectTransform>().rect.width) / 2;
                float Recent_pos = ((Mid_Pos + 41.0f) - width);
                // Index 1 and the second-to-last index jump straight to Target1; every other index
                // glides there through SetScroll.
                if (i == 1 || i == scrollContent.transform.childCount - 2)
                {
                    Target1 = new Vector3(Recent_pos, scrollContent.transform.localPosition.y, scrollContent.transform.localPosition.z);
                    scrollContent.transform.localPosition = Target1;
                }
                else
                {
                    Target1 = new Vector3(Recent_pos, scrollContent.transform.localPosition.y, scrollContent.transform.localPosition.z);
                    StartCoroutine("SetScroll");
                }
            }
        }

    }
    /// <summary>
    /// Each frame it covers 5*deltaTime of the remaining gap, about 8% at 60 fps, so the motion
    /// eases out. Within 2 units it snaps exactly onto Target1.
    /// </summary>
    IEnumerator SetScroll()
    {
        double dis = Vector3.Distance(scrollContent.transform.localPosition, Target1);
        while (dis > 2)
        {
            scrollContent.transform.localPosition = Vector3.Lerp(scrollContent.transform.localPosition, Target1, 5.0f * Time.deltaTime);
            dis = Vector3.Distance(scrollContent.transform.localPosition, Target1);
            yield return 0;
        }
        scrollContent.transform.localPosition = Target1;

    }
    /// <summary>
    /// Steps the row 85 units left, unless the step would reach the bound -(Mid_Pos+85). With
    /// Mid_Pos 300 the bound is -385, so a press at x = -300 is refused.
    /// </summary>
    public void Prev_Btn()
    {

        // Both step buttons are disabled during the tutorial.
        if (MainMenu.isTutorial)
        {
            return;
        }

        SoundManager.instance.PlayingSound("BackButton");

        float Min_Pos = -(((scrollContent.sizeDelta.x - this.scrollRect.gameObject.GetComponent<RectTransform>().rect.width) / 2) + 85.0f);
        float newPos = scrollContent.transform.localPosition.x - 85.0f;
        if (Min_Pos < newPos)
        {
            Target = new Vector3(newPos, scrollContent.transform.localPosition.y, scrollContent.transform.localPosition.z);
            StopCoroutine("ScrollingStart");
            StartCoroutine("ScrollingStart");

        }
    }
    public void Next_Btn()
    {

        if (MainMenu.isTutorial)
        {
            return;
        }

        SoundManager.instance.PlayingSound("ForwardButton");
        // The upper bound mirrors Prev_Btn: Mid_Pos + 85.
        float Hei_Pos = (scrollContent.sizeDelta.x - this.scrollRect.gameObject.GetComponent<RectTransform>().rect.width) / 2 + 85.0f;
        float newPos = scrollContent.transform.localPosition.x + 85.0f;
        if (Hei_Pos > newPos)
        {
            Target = new Vector3(newPos, scrollContent.transform.localPosition.y, scrollContent.transform.localPosition.z);
            // Restarting clears any step still running, so repeated presses retarget from the
            // current position.
            StopCoroutine("ScrollingStart");
            StartCoroutine("ScrollingStart");
        }

    }
    /// <summary>
    /// Stops the snap coroutines so they cannot pull the row back while it steps. After arriving it
    /// calls SetScrollPosition to settle on the nearest enlarged item.
    /// </summary>
    IEnumerator ScrollingStart()
    {
        StopCoroutine("SetScroll");
        StopCoroutine("Test");

        double dis = Vector3.Distance(scrollContent.transform.localPosition, Target);
        while (dis > 2)
        {
            scrollContent.transform.localPosition = Vector3.Lerp(scrollContent.transform.localPosition, Target, 5.0f * Time.deltaTime);
            dis = Vector3.Distance(scrollContent.transform.localPosition, Target);
            yield return 0;
        }
        SetScrollPosition();

    }
    /// <summary>
    /// The index comes from the text after the first underscore, so "Food_3" gives 3. A name with
    /// no underscore, or a non-numeric part, throws.
    /// </summary>
    public void ListItemClicked(GameObject ItemClicked)
    {
        string[] name = ItemClicked.name.Split('_');

        int i = int.Parse(name[1]);
        float width = (i - 1) * 125f;
        float Mid_Pos = (scrollContent.sizeDelta.x - this.scrollRect.gameObject.GetComponent<RectTransform>().rect.width) / 2;
        float Recent_pos = ((Mid_Pos + 41.0f) - width);
        if (i == 1 || i == scrollContent.transform.childCount - 2)
        {
            Target1 = new Vector3(Recent_pos, scrollContent.transform.localPosition.y, scrollContent.transform.localPosition.z);
            scrollContent.transform.localPosition = Target1;
        }
        else
        {
            Target1 = new Vector3(Recent_pos, scrollContent.transform.localPosition.y, scrollContent.transform.localPosition.z);
            StartCoroutine("SetScroll");
        }

    }
    /// <summary>
    /// Same centring and end-item rule as ListItemClicked, but it takes the index directly.
    /// </summary>
    public void ListItemClicked1(int i)
    {

        float width = (i - 1) * 125f;
        float Mid_Pos = (scrollContent.sizeDelta.x - this.scrollRect.gameObject.GetComponent<RectTransform>().rect.width) / 2;
        float Recent_pos = ((Mid_Pos + 41.0f) - width);
        if (i == 1 || i == scrollContent.transform.childCount - 2)
        {
            Target1 = new Vector3(Recent_pos, scrollContent.transform.localPosition.y, scrollContent.transform.localPosition.z);
            scrollContent.transform.localPosition = Target1;
        }
        else
        {
            Target1 = new Vector3(Recent_pos, scrollContent.transform.localPosition.y, scrollContent.transform.localPosition.z);
            StartCoroutine("SetScroll");
        }

    }
    /// <summary>
    /// Places the row at once, with no glide and no special case for the end items.
    /// </summary>
    public void SetItem_in_Center(int i)
    {
        float width = (i - 1) * 125f;
        float Mid_Pos = (scrollContent.sizeDelta.x - this.scrollRect.gameObject.GetComponent<RectTransform>().rect.width) / 2;
        float Recent_pos = ((Mid_Pos + 41.0f) - width);
        scrollContent.transform.localPosition = new Vector3(Recent_pos, scrollContent.transform.localPosition.y, scrollContent.transform.localPosition.z);

    }
}
