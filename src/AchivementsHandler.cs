/*
 * Runs one achievement entry in a menu. The claim handler raises the entry's star count, stores it
 * in PlayerPrefs, adds the current Reward to the gem total and then redraws the entry.
 * SetAchivementTarget picks the progress counter and the four thresholds for the entry's
 * achivement value and passes them to ShowTarget. ShowTarget sets up the star icons, texts and
 * claim button, starts the bar animation and returns whether the next target is met, so the caller
 * can raise a pending flag. The gamedata counters and pending flags, the static
 * MainMenu.Pending_achiv, and the fields Target, Reward, Achive and isAchivement_Complete are
 * shared across these calls, so a redraw must have run before a claim for Reward to hold that
 * star's value.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public partial class AchivementsHandler : MonoBehaviour {

    /// <summary>
    /// Each value from Achivement1 to Achivement22 is paired with the gamedata fields Achivement_N
    /// and Pending_N and the PlayerPrefs key "Achivement_N" of the same number. Null is the first
    /// member, so it is the enum's default value, and no switch here has a branch for it.
    /// </summary>
    public enum Achivement
    {
        Null,
        Achivement1,
        Achivement2,
        Achivement3,
        Achivement4,
        Achivement5,
        Achivement6,
        Achivement7,
        Achivement8,
        Achivement9,
        Achivement10,
        Achivement11,
        Achivement12,
        Achivement13,
        Achivement14,
        Achivement15,
        Achivement16,
        Achivement17,
        Achivement18,
        Achivement19,
        Achivement20,
        Achivement21,
        Achivement22
    }

    /// <summary>
    /// Claims the star shown on this entry. Reward was set by the last ShowTarget call and is read
    /// before SetAchivementTarget runs again, so the gems granted belong to the star being claimed.
    /// For example, with Achivement_1 at 0 the reward is 5: the counter becomes 1, 5 gems are
    /// added, and the redraw then sets Reward to 10 for the next star.
    /// </summary>
    public void Achivement_Claim_Btn()
    {
        SoundManager.instance.PlayingSound("ConfirmButton");
        if (MainMenu.Pending_achiv > 0)
        {
            MainMenu.Pending_achiv--;
        }


        // Every branch follows the same order: raise the star count, clear the pending flag, save
        // the count, add gems, then redraw. The Achivement17 and Achivement18 branches do not
        // clear a pending flag.
        switch (achivement)
        {
            case Achivement.Achivement1:
                gamedata.Achivement_1++;
                gamedata.Pending_1 = 0;
                PlayerPrefs.SetInt("Achivement_1", gamedata.Achivement_1);
                gamedata.SaveTotalGems(gamedata.LoadTotalGems() + Reward);
                SetAchivementTarget();
                break;
            case Achivement.Achivement2:
                gamedata.Achivement_2++;
                gamedata.Pending_2 = 0;
                PlayerPrefs.SetInt("Achivement_2", gamedata.Achivement_2);
                gamedata.SaveTotalGems(gamedata.LoadTotalGems() + Reward);
                SetAchivementTarget();
                break;
            case Achivement.Achivement3:
                gamedata.Achivement_3++;
                PlayerPrefs.SetInt("Achivement_3", gamedata.Achivement_3);
                gamedata.Pending_3 = 0;
                gamedata.SaveTotalGems(gamedata.LoadTotalGems() + Reward);
                SetAchivementTarget();
                break;
            case Achivement.Achivement4:
                gamedata.Achivement_4++;
                gamedata.Pending_4 = 0;
                PlayerPrefs.SetInt("Achivement_4", gamedata.Achivement_4);
                gamedata.SaveTotalGems(gamedata.LoadTotalGems() + Reward);
                SetAchivementTarget();
                break;
            case Achivement.Achivement5:
                gamedata.Achivement_5++;
                gamedata.Pending_5 = 0;
                PlayerPrefs.SetInt("Achivement_5", gamedata.Achivement_5);
                gamedata.SaveTotalGems(gamedata.LoadTotalGems() + Reward);
                SetAchivementTarget();
                break;
            case Achivement.Achivement6:
                gamedata.Achivement_6++;
                gamedata.Pending_6 = 0;
                PlayerPrefs.SetInt("Achivement_6", gamedata.Achivement_6);
                gamedata.SaveTotalGems(gamedata.LoadTotalGems() + Reward);
                SetAchivementTarget();
                break;
            case Achivement.Achivement7:
                gamedata.Achivement_7++;
                gamedata.Pending_7 = 0;
                PlayerPrefs.SetInt("Achivement_7", gamedata.Achivement_7);
                gamedata.SaveTotalGems(gamedata.LoadTotalGems() + Reward);
                SetAchivementTarget();
                break;
            case Achivement.Achivement8:
                gamedata.Achivement_8++;
                gamedata.Pending_8 = 0;
                PlayerPrefs.SetInt("Achivement_8", gamedata.Achivement_8);
                gamedata.SaveTotalGems(gamedata.LoadTotalGems() + Reward);
                SetAchivementTarget();
                break;
            case Achivement.Achivement9:
                gamedata.Achivement_9++;
                gamedata.Pending_9 = 0;
                PlayerPrefs.SetInt("Achivement_9", gamedata.Achivement_9);
                gamedata.SaveTotalGems(gamedata.LoadTotalGems() + Reward);
                SetAchivementTarget();
                break;
            case Achivement.Achivement10:
                gamedata.Achivement_10++;
                gamedata.Pending_10 = 0;
                PlayerPrefs.SetInt("Achivement_10", gamedata.Achivement_10);
                gamedata.SaveTotalGems(gamedata.LoadTotalGems() + Reward);
                SetAchivementTarget();
                break;
            case Achivement.Achivement11:
                gamedata.Achivement_11++;
                gamedata.Pending_11 = 0;
                PlayerPrefs.SetInt("Achivement_11", gamedata.Achivement_11);
                gamedata.SaveTotalGems(gamedata.LoadTotalGems() + Reward);
                SetAchivementTarget();
                break;
            case Achivement.Achivement12:
                gamedata.Achivement_12++;
                gamedata.Pending_12 = 0;
                PlayerPrefs.SetInt("Achivement_12", gamedata.Achivement_12);
                gamedata.SaveTotalGems(gamedata.LoadTotalGems() + Reward);
                SetAchivementTarget();
                break;
            case Achivement.Achivement13:
                gamedata.Achivement_13++;
                gamedata.Pending_13 = 0;
                PlayerPrefs.SetInt("Achivement_13", gamedata.Achivement_13);
                gamedata.SaveTotalGems(gamedata.LoadTotalGems() + Reward);
                SetAchivementTarget();
                break;
            case Achivement.Achivement14:
                gamedata.Achivement_14++;
                gamedata.Pending_14 = 0;
                PlayerPrefs.SetInt("Achivement_14", gamedata.Achivement_14);
                gamedata.SaveTotalGems(gamedata.LoadTotalGems() + Reward);
                SetAchivementTarget();
                break;
            case Achivement.Achivement15:
                gamedata.Achivement_15++;
                gamedata.Pending_15 = 0;
                PlayerPrefs.SetInt("Achivement_15", gamedata.Achivement_15);
                gamedata.SaveTotalGems(gamedata.LoadTotalGems() + Reward);
                SetAchivementTarget();
                break;
            case Achivement.Achivement16:
                gamedata.Achivement_16++;
                gamedata.Pending_16 = 0;
                PlayerPrefs.SetInt("Achivement_16", gamedata.Achivement_16);
                gamedata.SaveTotalGems(gamedata.LoadTotalGems() + Reward);
                SetAchivementTarget();
                break;
            case Achivement.Achivement17:
                gamedata.Achivement_17++;
                PlayerPrefs.SetInt("Achivement_17", gamedata.Achivement_17);
                gamedata.SaveTotalGems(gamedata.LoadTotalGems() + Reward);
                SetAchivementTarget();
                break;
            case Achivement.Achivement18:
                gamedata.Achivement_18++;
                PlayerPrefs.SetInt("Achivement_18", gamedata.Achivement_18);
                gamedata.SaveTotalGems(gamedata.LoadTotalGems() + Reward);
                SetAchivementTarget();
                break;
            case Achivement.Achivement19:
                gamedata.Achivement_19++;
                gamedata.Pending_19 = 0;
                // This case also resets the never-burn counter to 0. After the redraw, progress
                // toward the next star in this entry starts again from zero.
                gamedata.SaveNeverBurnLevelValue(0);
                PlayerPrefs.SetInt("Achivement_19", gamedata.Achivement_19);
                gamedata.SaveTotalGems(gamedata.LoadTotalGems() + Reward);
                SetAchivementTarget();
                break;
            case Achivement.Achivement20:
                gamedata.Achivement_20++;
                gamedata.Pending_20 = 0;
                PlayerPrefs.SetInt("Achivement_20", gamedata.Achivement_20);
                gamedata.SaveTotalGems(gamedata.LoadTotalGems() + Reward);
                SetAchivementTarget();
                break;
            case Achivement.Achivement21:
                gamedata.Achivement_21++;
                gamedata.Pending_21 = 0;
                PlayerPrefs.SetInt("Achivement_21", gamedata.Achivement_21);
                gamedata.SaveTotalGems(gamedata.LoadTotalGems() + Reward);
                SetAchivementTarget();
                break;
            case Achivement.Achivement22:
                gamedata.Achivement_22++;
                gamedata.Pending_22 = 0;
                PlayerPrefs.SetInt("Achivement_22", gamedata.Achivement_22);
                gamedata.SaveTotalGems(gamedata.LoadTotalGems() + Reward);
                // The redraw runs after the new count is saved, so ShowTarget sees the raised star
                // value and shows the following target.
                SetAchivementTarget();
                break;

        }
        // BarFillAnim reads this flag to play the "FillBar" sound once and then clears it.
        // StartCoroutine runs a coroutine up to its first yield at once, so the animation started
        // inside the redraw above has already checked the flag. The flag is therefore picked up by
        // the next BarFillAnim that starts.
        gamedata.isAchivementClick = true;
        // Rebuilds the pending total from the listed flags. Each flag holds 0 or 1, so the sum is
        // the number of entries waiting to be claimed. Pending_17 and Pending_18 are not in the
        // sum.
        MainMenu.Pending_achiv = gamedata.Pending_1 + gamedata.Pending_2 + gamedata.Pending_3 + gamedata.Pending_4 + gamedata.Pending_5 + gamedata.Pending_6 + gamedata.Pending_7 + gamedata.Pending_8 + gamedata.Pending_9 + gamedata.Pending_10 + gamedata.Pending_11 + gamedata.Pending_12 + gamedata.Pending_13 + gamedata.Pending_14 + gamedata.Pending_15 + gamedata.Pending_16 + gamedata.Pending_21 + gamedata.Pending_22 + gamedata.Pending_19 + gamedata.Pending_20;
    }

    //Sets the target, progress and reward of this entry's next star from GameData's counters,
    //and marks the achievement pending once its target is reached
    void SetAchivementTarget()
    {
        // Entries with no branch here are not redrawn by this method. Each branch passes the saved
        // star count, the live progress value, four ascending thresholds, a title and a
        // description template whose {0} is replaced by the target.
        switch (achivement)
        {
            case Achivement.Achivement1:
                // A true result means the current target is met. The flag stays 1 until a claim
                // clears it; this method never resets it to 0.
                if (ShowTarget(gamedata.Achivement_1, gamedata.LoadTotalLevel_Complete(), new[] { 10, 30, 60, 115 }, "LEVEL MASTER", "Complete {0} levels."))
                    gamedata.Pending_1 = 1;
                break;
            case Achivement.Achivement3:
                if (ShowTarget(gamedata.Achivement_3, gamedata.LoadCompleteLevel_with_AllCustomer(), new[] { 5, 15, 30, 60 }, "FULL HOUSE", "Serve every customer in {0} levels."))
                    gamedata.Pending_3 = 1;
                break;
            case Achivement.Achivement4:
                if (ShowTarget(gamedata.Achivement_4, gamedata.LoadTotalServe_Customer(), new[] { 50, 200, 500, 1000 }, "HAPPY CUSTOMERS", "Serve {0} customers."))
                    gamedata.Pending_4 = 1;
                break;
            case Achivement.Achivement5:
                if (ShowTarget(gamedata.Achivement_5, gamedata.LoadTotal_EarnCoins_Tips(), new[] { 100, 500, 2000, 5000 }, "TIP JAR", "Earn {0} coins in tips."))
                    gamedata.Pending_5 = 1;
                break;
            case Achivement.Achivement6:
                if (ShowTarget(gamedata.Achivement_6, gamedata.LoadTotalSpendCoins(), new[] { 1000, 5000, 20000, 50000 }, "BIG SPENDER", "Spend {0} coins."))
                    gamedata.Pending_6 = 1;
                break;
            case Achivement.Achivement7:
                if (ShowTarget(gamedata.Achivement_7, gamedata.LoadTotalSpendCoins_Upgrade(), new[] { 500, 2000, 10000, 30000 }, "UPGRADER", "Spend {0} coins on upgrades."))
                    gamedata.Pending_7 = 1;
                break;
            case Achivement.Achivement8:
                if (ShowTarget(gamedata.Achivement_8, gamedata.LoadTotalSpend_Gems(), new[] { 10, 50, 100, 200 }, "CAP COLLECTOR", "Spend {0} caps."))
                    gamedata.Pending_8 = 1;
                break;
            case Achivement.Achivement9:
                if (ShowTarget(gamedata.Achivement_9, gamedata.LoadTotalFeed_Dishes(), new[] { 5, 20, 50, 100 }, "CLEAN KITCHEN", "Throw {0} items in the dustbin."))
                    gamedata.Pending_9 = 1;
                break;
            case Achivement.Achivement10:
                if (ShowTarget(gamedata.Achivement_10, gamedata.LoadTotalBurn_Dishes(), new[] { 5, 20, 50, 100 }, "OVERCOOKED", "Burn {0} dishes."))
                    gamedata.Pending_10 = 1;
                break;
            case Achivement.Achivement11:
                if (ShowTarget(gamedata.Achivement_11, gamedata.LoadTotalLose_Customer(), new[] { 5, 20, 50, 100 }, "LONG WAIT", "Lose {0} customers."))
                    gamedata.Pending_11 = 1;
                break;
            case Achivement.Achivement12:
                if (ShowTarget(gamedata.Achivement_12, gamedata.LoadTotalDailyReward_Coins(), new[] { 500, 2000, 5000, 10000 }, "DAILY COINS", "Collect {0} coins from daily rewards."))
                    gamedata.Pending_12 = 1;
                break;
            case Achivement.Achivement13:
                if (ShowTarget(gamedata.Achivement_13, gamedata.LoadTotalDailyReward_Gems(), new[] { 5, 20, 50, 100 }, "DAILY CAPS", "Collect {0} caps from daily rewards."))
                    gamedata.Pending_13 = 1;
                break;
            case Achivement.Achivement14:
                if (ShowTarget(gamedata.Achivement_14, gamedata.LoadEarnCoinValue(), new[] { 1000, 5000, 25000, 500000 }, "OVER THE GOAL", "Earn {0} coins over a level's goal."))
                    gamedata.Pending_14 = 1;
                break;
            case Achivement.Achivement15:
                if (ShowTarget(gamedata.Achivement_15, gamedata.LoadScore(), new[] { 5000, 20000, 100000, 500000 }, "RICH CHEF", "Earn {0} coins in levels."))
                    gamedata.Pending_15 = 1;
                break;
            case Achivement.Achivement16:
                // Counts machine ids from 101 to 111 inclusive, which is 11 ids. An id counts when
                // the stored utensil value under its string key equals the id itself. The last
                // threshold, 11, therefore needs every id in the range.
                if (ShowTarget(gamedata.Achivement_16, Count(101, 111, id => gamedata.LoadLevelUtensil(id.ToString()) == id ? 1 : 0), new[] { 3, 6, 9, 11 }, "FULL KITCHEN", "Own {0} machines."))
                    gamedata.Pending_16 = 1;
                break;
            case Achivement.Achivement19:
                if (ShowTarget(gamedata.Achivement_19, gamedata.LoadNeverBurnLevelValue(), new[] { 3, 11, 21, 41 }, "NEVER BURN", "Complete {0} levels in a row without burning."))
                    gamedata.Pending_19 = 1;
                break;
            case Achivement.Achivement20:
                // Counts levels 1 to 115 that have exactly three stars. The last threshold, 115,
                // needs every level in that range.
                if (ShowTarget(gamedata.Achivement_20, Count(1, 115, level => gamedata.LoadCollectStars_Level(level) == 3 ? 1 : 0), new[] { 10, 30, 60, 115 }, "PERFECT", "Get three stars in {0} levels."))
                    gamedata.Pending_20 = 1;
                break;
            case Achivement.Achivement21:
                // Here the level star counts are summed instead of tested, so each level adds 0 to
                // 3. The fourth threshold is read from LoadTotalStars() at call time rather than
                // fixed.
                if (ShowTarget(gamedata.Achivement_21, Count(1, 115, gamedata.LoadCollectStars_Level), new[] { 30, 90, 180, gamedata.LoadTotalStars() }, "STAR COLLECTOR", "Collect {0} stars."))
                    gamedata.Pending_21 = 1;
                break;
        }
    }

    /// <summary>
    /// Adds value(i) for every i from first to last, with both ends included. If first is greater
    /// than last, the loop does not run and the result is 0.
    /// </summary>
    int Count(int first, int last, System.Func<int, int> value)
    {
        int sum = 0;
        for (int i = first; i <= last; i++)
            sum += value(i);
        return sum;
    }

    //Shows the star reached so far and the next target; true when that target is reached
    bool ShowTarget(int star, int achive, int[] targets, string name, string desc)
    {
        // Icons whose index is below star are filled. With star 2, the first two show Star_Fill
        // and the last two show Star_Unfill.
        GameObject[] stars = { Star_1, Star_2, Star_3, Star_4 };
        for (int i = 0; i < stars.Length; i++)
            stars[i].GetComponent<Image>().sprite = i < star ? Star_Fill : Star_Unfill;

        AchivementName_Text.GetComponent<Text>().text = name;
        // Achive is stored before the completion check, so it is updated in both outcomes. Target
        // and Reward are only changed on the path that is not complete.
        Achive = achive;
        // star equals the number of claims made. When it reaches the number of thresholds (four in
        // every call above), there is no next target.
        isAchivement_Complete = star >= targets.Length;
        if (isAchivement_Complete)
        {
            Claim_btn.SetActive(false);
            // The bar animates to full, and BarFillAnim then swaps in the completion layout.
            // Returning false keeps a finished entry from being flagged as pending.
            StartCoroutine(BarFillAnim(1f));
            return false;
        }
        // star is below targets.Length at this point, so the index is in range. With four
        // thresholds, star 0 to 3 selects the first to fourth target.
        Target = targets[star];
        // Gives 5, 10, 15 and 20 gems for the first to fourth star.
        Reward = (star + 1) * 5;
        Desc.GetComponent<Text>().text = string.Format(desc, Target);
        // The shown progress is capped at the target. For example, 47 against a target of 30 is
        // shown as "30/30" while the real value stays in Achive.
        Target_Text.GetComponent<Text>().text = Mathf.Min(Achive, Target) + "/" + Target;
        Reward_Text.GetComponent<Text>().text = Reward.ToString();
        Claim_btn.SetActive(Achive >= Target);
        // The fill fraction is capped at 1. For example, 150 of 200 gives 0.75. Target comes from
        // the threshold arrays, none of which hold 0, except that the last Achivement21 value
        // comes from LoadTotalStars().
        StartCoroutine(BarFillAnim(Mathf.Min(1f, (float)Achive / Target)));
        return Achive >= Target;
    }

    /// <summary>
    /// Raises the bar's fill by 0.05 each frame, starting from 0, until it reaches fillvalue. Each
    /// call restarts from an empty bar. For example, fillvalue 0.75 takes about 15 frames. The last
    /// value written can pass fillvalue by up to one step, so 0.72 ends near 0.75.
    /// </summary>
    IEnumerator BarFillAnim(float fillvalue)
    {
        float value = 0;
        if (gamedata.isAchivementClick)
        {
            gamedata.isAchivementClick = false;
            SoundManager.instance.PlayingSound("FillBar");
        }
        // yield return 0 waits one frame between steps, so the fill is spread over frames instead
        // of being set at once.
        while (value < fillvalue)
        {
            value = value + 0.05f;
            bar.transform.GetComponent<Image>().fillAmount = value; 
            yield return 0;
        }
        
        // When fillvalue is 0 the loop never runs, so this line is what sets the bar to empty
        // instead of leaving the previous fill in place.
        if (fillvalue == 0)
        {
            bar.transform.GetComponent<Image>().fillAmount = 0;
        }

        // Runs only after the fill loop ends, so the completed layout appears once the bar is
        // full. Clearing the flag first means this swap happens once per completion redraw.
        if (isAchivement_Complete)
        {
            isAchivement_Complete = false;
            Reward_Prompt.SetActive(false);
            Target_Text.SetActive(false);
            AchivementComplete_Text.SetActive(true);
            Desc.SetActive(false);
            // Hides the bar's parent object, which takes the frame around the bar with it, not
            // just the fill image.
            bar.transform.parent.gameObject.SetActive(false);
        }
    }
}
