/*
 * Partial Unity component holding inspector references for a level-detail prompt; every time it is
 * enabled it finds GameData by scene name, then calls SetPrimiumDetails.
 */
using UnityEngine;
using UnityEngine.UI;



public partial class LevelDetailPrompt : MonoBehaviour
{
  public GameObject TotalCust;
  public GameObject LevelTime;

  public int percent = 0;

  public static bool Pre_Item_buy;
  public static bool Pre_Item_not_buy;
  GameData gamedata;
  public MainMenu mainmenu;
  public AccessVariables access_var;

  public GameObject star_UF1;
  public GameObject star_UF2;
  public GameObject star_UF3;

  public GameObject star_F1;
  public GameObject star_F2;
  public GameObject star_F3;

  public Image level_num1;
  public Image level_num2;
  public Image level_num3;



  public Text Goal;
  public Text CustomerText;
  public Text TimeText;
  public Text CustomerLostText;

  public GameObject Customer_based;
  public GameObject Time_based;
  public GameObject CustomerLost_based;

  public Primium[] primium;

  public GameObject divider1;
  public GameObject divider2;
  public GameObject divider3;
  public GameObject divider4;

  void Start()
  {
    // Unity runs Start after the first OnEnable, so this lookup overwrites any inspector value
    // only after the first SetPrimiumDetails call.
    mainmenu = GameObject.Find("Canvas").GetComponent<MainMenu>();
  }

  void OnEnable()
  {
    // Fetched before SetPrimiumDetails on each enable; GameObject.Find returns null if no active
    // object is named GameData.
    gamedata = GameObject.Find("GameData").GetComponent<GameData>();
    SetPrimiumDetails();
  }

  // Update is called once per frame
  void Update()
  {

  }
}
