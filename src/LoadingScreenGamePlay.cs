using UnityEngine;
using UnityEngine.UI;

/*
 * It displays a LoadingScreen after gameplay and before returning to the main menu.
 */
public class LoadingScreenGamePlay : MonoBehaviour {

	//A loading text in each loadingscreen
	public Text LoadingText;
    public Image Bar;


	// Called at the time of creating this object
	void Start () {
        UIManager.Instance.ComboPrompt.SetActive(false);
        UIManager.Instance.Tutorial_Prompt.SetActive(false);
        Bar.fillAmount = 0;
        SetLoadingText();
        iTween.ValueTo(gameObject, iTween.Hash("from", 0f, "to", 1f, "time", 3f, "easetype", iTween.EaseType.easeInExpo, "onupdate", "LoadUpdate", "oncomplete", "LoadComplete"));
		
	}
    void LoadUpdate(float value)
    {
        Bar.fillAmount = value;
    }
    void LoadComplete()
    {
        UIManager.Instance.HideAds();
        Application.LoadLevel("MainMenu");
    }

	/// <summary>
	/// Sets the loading text throuth a random no. Generation
	/// </summary>
	void SetLoadingText()
	{
		int a = Random.Range(1,10);
		
		switch (a) {
	
		case 1:LoadingText.text = "UPGRADE YOUR KITCHEN APPLIANCES.";
			break;
			
		case 2:LoadingText.text = "USE BOOSTER FOR MORE PROFIT.";
			break;
			
		case 3:LoadingText.text = "PREPARE AS MUCH AS FOOD POSSIBLE IN ADVANCE.";
			break;
			
		case 4:LoadingText.text = "SERVE YOUR CUSTOMER AS SOON AS POSSIBLE.";
			break;
			
		case 5:LoadingText.text = "KITCHEN UPGRADE WILL MAKE YOUR TASKS MORE ENJOYABLE.";
			break;
			
		case 6:LoadingText.text = "BE PATIENT! QUALITY COOKING TAKES TIME.";
			break;
			
		case 7:LoadingText.text = "CONVERT YOUR PREMIUM CARD INTO PREMIUM INGREDIENTS FROM STORE.";
			break;
			
		case 8:LoadingText.text = "LET'S TRAVEL ALL OVER THE WORLD.";
			break;
			
		case 9:LoadingText.text = "YOU WILL GET BOOSTER CARDS FROM REWARD ONLY.";
			break;
			
		}
		
	}
}
