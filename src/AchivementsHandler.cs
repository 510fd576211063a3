using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;

public partial class AchivementsHandler : MonoBehaviour {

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

    public void Achivement_Claim_Btn()
    {
        SoundManager.instance.PlayingSound("ConfirmButton");
        if (MainMenu.Pending_achiv > 0)
        {
            MainMenu.Pending_achiv--;
        }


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
                SetAchivementTarget();
                break;

        }
        gamedata.isAchivementClick = true;
        MainMenu.Pending_achiv = gamedata.Pending_1 + gamedata.Pending_2 + gamedata.Pending_3 + gamedata.Pending_4 + gamedata.Pending_5 + gamedata.Pending_6 + gamedata.Pending_7 + gamedata.Pending_8 + gamedata.Pending_9 + gamedata.Pending_10 + gamedata.Pending_11 + gamedata.Pending_12 + gamedata.Pending_13 + gamedata.Pending_14 + gamedata.Pending_15 + gamedata.Pending_16 + gamedata.Pending_21 + gamedata.Pending_22 + gamedata.Pending_19 + gamedata.Pending_20;
    }

    IEnumerator BarFillAnim(float fillvalue)
    {
        float value = 0;
        if (gamedata.isAchivementClick)
        {
            gamedata.isAchivementClick = false;
            SoundManager.instance.PlayingSound("FillBar");
        }
        while (value < fillvalue)
        {
            value = value + 0.05f;
            bar.transform.GetComponent<Image>().fillAmount = value; 
            yield return 0;
        }
        
        if (fillvalue == 0)
        {
            bar.transform.GetComponent<Image>().fillAmount = 0;
        }

        if (isAchivement_Complete)
        {
            isAchivement_Complete = false;
            Reward_Prompt.SetActive(false);
            Target_Text.SetActive(false);
            AchivementComplete_Text.SetActive(true);
            Desc.SetActive(false);
            bar.transform.parent.gameObject.SetActive(false);
        }
    }
}
