/*
 * Fills a purchase detail panel whenever it is enabled. It reads the pending utensil code from the
 * MainMenu on the scene's Canvas, shows the matching uppercase name in a Text and the matching
 * sprite in an Image, then scales that Image from the sprite's native size. The panel shows the
 * code as it was at enable time, so a later change needs a disable and re-enable.
 */
using UnityEngine;
using UnityEngine.UI;

public class MachineBuy_Detail : MonoBehaviour
{
    public GameObject Machine_Name;
    public GameObject Machine_Image;

    MainMenu mainmenu;

    /// <summary>
    /// Inspector-assigned sprites, one per utensil code handled in OnEnable.
    /// </summary>
    public Sprite Pan_Image;
    public Sprite WaterBoiler_Image;
    public Sprite ChoppingBoard_Image;
    public Sprite Oven_Image;
    public Sprite MixingMachine_Image;
    public Sprite MixingBowl_Image;
    public Sprite MixingBoard_Image;
    public Sprite WaffleMachine_Image;
    public Sprite Toaster_Image;
    public Sprite Storage_Image;
    public Sprite SaucePan_Image;

    void OnEnable()
    {
        // Looked up again on every enable; it needs an object named "Canvas" that carries a
        // MainMenu component.
        mainmenu = GameObject.Find("Canvas").GetComponent<MainMenu>();

        // Codes 101 to 111 each select a name and sprite. Any other value leaves whatever text and
        // sprite the panel last showed.
        switch(mainmenu.NewUtensil_Add)
        {
            case 101:
                Machine_Name.GetComponent<Text>().text = "PAN";
                Machine_Image.GetComponent<Image>().sprite = Pan_Image;
            break;

            case 102:
                Machine_Name.GetComponent<Text>().text = "WATER BOILER";
                Machine_Image.GetComponent<Image>().sprite = WaterBoiler_Image;
            break;

            case 103:
                Machine_Name.GetComponent<Text>().text = "CHOPPING BOARD";
                Machine_Image.GetComponent<Image>().sprite = ChoppingBoard_Image;
            break;

            case 104:
                Machine_Name.GetComponent<Text>().text = "OVEN";
                Machine_Image.GetComponent<Image>().sprite = Oven_Image;
            break;
            
            case 105:
                Machine_Name.GetComponent<Text>().text = "MIXING MACHINE";
                Machine_Image.GetComponent<Image>().sprite = MixingMachine_Image;
            break;

            case 107:
                Machine_Name.GetComponent<Text>().text = "MIXING BOARD";
                Machine_Image.GetComponent<Image>().sprite = MixingBoard_Image;
            break;

            case 106:
                Machine_Name.GetComponent<Text>().text = "MIXING BOWL";
                Machine_Image.GetComponent<Image>().sprite = MixingBowl_Image;
            break;

            case 110:
                Machine_Name.GetComponent<Text>().text = "TOASTER";
                Machine_Image.GetComponent<Image>().sprite = Toaster_Image;
            break;

            case 108:
                Machine_Name.GetComponent<Text>().text = "STORAGE";
                Machine_Image.GetComponent<Image>().sprite = Storage_Image;
            break;

            case 109:
                Machine_Name.GetComponent<Text>().text = "WAFFLE MACHINE";
                Machine_Image.GetComponent<Image>().sprite = WaffleMachine_Image;
            break;

            case 111:
                Machine_Name.GetComponent<Text>().text = "SAUCE PAN";
                Machine_Image.GetComponent<Image>().sprite = SaucePan_Image;
            break;

        }

        // Native size must be set first so the division below works from the sprite's own pixel
        // size. For example, a 500x250 sprite ends at 200x100.
        Machine_Image.GetComponent<Image>().SetNativeSize();
        Machine_Image.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(Machine_Image.GetComponent<Image>().rectTransform.rect.width / 2.5f, Machine_Image.GetComponent<Image>().rectTransform.rect.height / 2.5f);



    }

    void Update()
    {
    
    }

}
