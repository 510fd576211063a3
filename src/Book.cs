/*
 * Runs a recipe book UI in which the player drags page corners to turn pages, taps bookmark tabs
 * to jump to a section, and goes through a first-run tutorial. A drag starts at
 * DragRightPageToPoint or DragLeftPageToPoint, which stage the sprites and set pageDragging.
 * Update then moves a follow point toward the pointer each frame. UpdateBookRTLToPoint or
 * UpdateBookLTRToPoint clamps that point with Calc_C_Position and rotates the turning page and its
 * clipping masks to match. On release, ReleasePage chooses TweenForward, which ends in Flip and
 * changes currentPage by two, or TweenBack; bookmark taps run PageTurn, which repeats TweenForward
 * until currentPage reaches Target. Tutorial progress lives in the static isBookTutorial flag,
 * stored in player prefs, and in the step counter BookTuto.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.Events;
using System.Collections.Generic;

public partial class Book : MonoBehaviour
{

    /// <summary>
    /// Checked by Update before it moves a dragged page, and by the drag-start and release handlers
    /// before they act; setting it false freezes a drag in progress.
    /// </summary>
    public bool interactable = true;
    /// <summary>
    /// When true, the drag-start methods switch on Shadow or ShadowLTR; Flip always hides both
    /// again.
    /// </summary>
    public bool enableShadowEffect = true;
    public Canvas canvas; // need to set the main canvas in the inspector (for the page dragging to work in screen space - overlay mode)

    /// <summary>
    /// Every geometric point below (sb, st, ebl, ebr, c, f) is stored in this panel's local space,
    /// and its rect supplies the page size used in Start and Height.
    /// </summary>
    [SerializeField]
    private RectTransform BookPanel;

    /// <summary>
    /// Also the fallback left-side sprite whenever the wanted page index falls outside bookPages.
    /// </summary>
    public Sprite background; // assign background


    /// <summary>
    /// Fallback right-side sprite used when the wanted page index is past the end of bookPages.
    /// </summary>
    public Sprite backgroundRight;
    public Sprite FrontbookClosed;
    /// <summary>
    /// Put on RightBase by Flip when currentPage is negative.
    /// </summary>
    public Sprite RightClosedBook;

    /// <summary>
    /// Each drag start swaps the sprites of these base images to the flat versions and switches
    /// LeftBase on.
    /// </summary>
    public GameObject LeftBase;
    public GameObject RightBase;
    public Sprite BookFlat_Right;
    public Sprite BookFlat_Left;

    // Hard Coded - Next_rightpage
    public Image LeftNext_Name;
    public Image LeftNext_RecipeIcon;
    public Image LeftNext_Header;
    public Image LeftNext_Footer;

    // Current_rightpage
    public Image Right_Name;
    public Image Right_RecipeIcon;
    public Image Right_Header;
    public Image Right_Footer;

    /// <summary>
    /// One sprite per page; indices are read as currentPage-3 up to currentPage+2 with background
    /// fallbacks at both ends.
    /// </summary>
    public Sprite[] bookPages;

    /// <summary>
    /// Index of the right-hand page of the open spread (RightNext shows bookPages[currentPage]);
    /// Flip changes it only in steps of two and never raises it past 94.
    /// </summary>
    public int currentPage = 0; // current page being displayed

// Book Mode & Texts
    public GameObject Mode_1;
    public GameObject Mode_2;
    public GameObject Mode_3;
    public GameObject Mode_4;
    public GameObject Mode_5;

    /// <summary>
    /// Two label objects per tab; the selected tab's pair gets white text, the other pair teal text
    /// with a white outline.
    /// </summary>
    public GameObject Mode1_Text1;
    public GameObject Mode1_Text2;
    public GameObject Mode2_Text1;
    public GameObject Mode2_Text2;
    public GameObject Mode3_Text1;
    public GameObject Mode3_Text2;
    public GameObject Mode4_Text1;
    public GameObject Mode4_Text2;
    public GameObject Mode5_Text1;
    public GameObject Mode5_Text2;
    public Sprite Mode_Red;
    public Sprite Mode_Blue;

    /// <summary>
    /// Current_Mode and Current_Text1/2 always change together, and the old values move into the
    /// Prev fields so those can be repainted as not selected.
    /// </summary>
    private GameObject Current_Mode;
    private GameObject Prev_Mode;

    private GameObject Current_Text1;
    private GameObject Current_Text2;
    private GameObject Prev_Text1;
    private GameObject Prev_Text2;

    // CommingSoonRecipe

    public Image CommingSoonLeftNextPage;
    public Image CommingSoonRightPage;

    // paper mesh 

    public Image ClippingPlane;
    public Image NextPageClip;
    public Image Shadow;
    public Image ShadowLTR;

    // single page 
    public Image Left;
    public Image LeftNext;
    public Image Right;
    public Image RightNext;
    /// <summary>
    /// Raised at the end of every Flip, after the sprites have been refreshed.
    /// </summary>
    public UnityEvent OnFlip;

    //RecipeNames
    public Sprite[] RecipeName;
    public GameObject[] RecipeProcess;

    /// <summary>
    /// Containers found in Start as the child named "Recipe"; child i holds the step content for
    /// spread i, and only one child per container is kept active.
    /// </summary>
    GameObject RightNext_Recipe;
    GameObject Left_Recipe;


    // circle values
    private float radius1;
    private float radius2;
    /// <summary>
    /// Bottom-centre of the panel (the spine foot), in panel space.
    /// </summary>
    private Vector3 sb;
    /// <summary>
    /// Top-centre of the panel (the spine head), in panel space.
    /// </summary>
    private Vector3 st;
    /// <summary>
    /// Clamped corner position from Calc_C_Position; ReleasePage compares it with ebl and ebr to
    /// decide the outcome.
    /// </summary>
    private Vector3 c;
    private Vector3 ebr; //bottom right
    private Vector3 ebl; //bottom left
    /// <summary>
    /// Follow point: eased toward the pointer by UpdateBook and stepped toward a corner by TweenTo.
    /// </summary>
    private Vector3 f;



    // dragging 
    private bool pageDragging = false;
    /// <summary>
    /// Direction of the current turn; it picks the update method, the tween target corner and
    /// whether Flip adds or subtracts two.
    /// </summary>
    private FlipMode mode;

// Tutorial
    public static bool isBookTutorial;
    /// <summary>
    /// Tutorial step: 1 allows only right-page drags, 2 only left-page drags, and 3 only bookmark
    /// taps; Flip moves 1 to 2 and 2 to 3.
    /// </summary>
    public int BookTuto;

    public GameObject Tutorial_Prompt;
    public GameObject Tutorial_Box;
    public GameObject Tutorial_Arrow;
    public Text TutoText;
    
 // for test
    public bool istest = false;
    /// <summary>
    /// Set by TweenTo and cleared by UpdateSprites or the tween callbacks; while true, new drags
    /// are refused.
    /// </summary>
    bool isturnclip = false;
    Coroutine currentCoroutine;
    /// <summary>
    /// Seconds between tween steps; TweenTo sets it to 0.1 for bookmark jumps and to 0.025 for hand
    /// turns.
    /// </summary>
    float time;
    public int TotalPageCount
    {
        get { return bookPages.Length; }
    }

    public Vector3 EndBottomLeft
    {
        get
        {
            return ebl;
        }
    }

    public Vector3 EndBottomRight
    {
        get
        {
            return ebr;
        }
    }

    /// <summary>
    /// Unscaled rect height of the panel, unlike the scaled height that Start uses for world
    /// offsets.
    /// </summary>
    public float Height
    {
        get
        {
            return BookPanel.rect.height;
        }
    }

    /// <summary>
    /// Runs on every enable, so reopening the book resets the page index to zero and clears both
    /// the bookmark and flip-in-progress flags. Once Start has set the book up, the first spread,
    /// its recipe and its tab are shown again, and a turn cut off by the close no longer blocks
    /// drags.
    /// </summary>
    void OnEnable()
    {
        currentPage = 0;
        ispageTurn = false;
        isBookmark_Clicked = false;
        if (Current_Mode != null)
        {
            UpdateSprites();
            SetRecipeName(currentPage);
            SetModeTag();
        }
    }

    /// <summary>
    /// Geometry is computed once here, so a later change to the panel size or canvas scale is not
    /// picked up.
    /// </summary>
    void Start()
    {
        //init values, only need to calculate once
        float pageWidth = 1f;
        // World offsets from BookPanel.position must be in scaled units, so the rect size is
        // multiplied by the canvas scale factor.
        if (canvas)
        {
            pageWidth *= canvas.scaleFactor;
        }

        // Half the scaled panel width, less one pixel: the width of one page.
        float w = ((BookPanel.rect.width * pageWidth) - 1) / 2;
        float h = (BookPanel.rect.height * pageWidth);

        Left.gameObject.SetActive(false);
        Right.gameObject.SetActive(false);
        UpdateSprites();
        // Page initial position
        Vector3 sb_global = BookPanel.position + new Vector3(0, -h / 2);
        sb = transformPoint(sb_global);

        //corner
        Vector3 ebr_global = BookPanel.position + new Vector3(w, -h / 2);
        ebr = transformPoint(ebr_global);

        Vector3 ebl_global = BookPanel.position + new Vector3(-w, -h / 2);
        ebl = transformPoint(ebl_global);

        Vector3 st_global = BookPanel.position + new Vector3(0, h / 2);
        st = transformPoint(st_global);

        // Distance from spine foot to bottom-right corner, which is about one page width;
        // Calc_C_Position keeps c within this circle.
        radius1 = Vector2.Distance(sb, ebr);

        // Convert back to unscaled units so that radius2 and the mask sizes are in panel space.
        // Example: an 800x600 panel at scale 1 gives w = 399.5, h = 600 and radius2 ≈ 720.8.
        w /= pageWidth;
        h /= pageWidth;
        radius2 = Mathf.Sqrt(w * w + h * h);

        // Masks are one page wide and taller than the page by 0.6 of its width, so they still
        // cover the page when rotated; in the 800x600 example that is 399.5 x 839.7.
        ClippingPlane.rectTransform.sizeDelta = new Vector2(w, h + w * 0.6f);
        Shadow.rectTransform.sizeDelta = new Vector2(w, h + w * 0.6f);
        ShadowLTR.rectTransform.sizeDelta = new Vector2(w, h + w * 0.6f);
        NextPageClip.rectTransform.sizeDelta = new Vector2(w, h + w * 0.6f);
        //Recipe call
        RightNext_Recipe = RightNext.transform.FindChild("Recipe").gameObject;
        Left_Recipe = Left.transform.FindChild("Recipe").gameObject;

        SetRecipeName(currentPage);

        // The book always opens on the first tab, coloured as selected.
        Current_Mode = Mode_1;
        Current_Mode.GetComponent<Image>().sprite = Mode_Red;

        Current_Text1 = Mode1_Text1;
        Current_Text2 = Mode1_Text2;

        Current_Text1.GetComponent<Text>().color = new Color(1, 1, 1, 1);
        Current_Text2.GetComponent<Text>().color = new Color(1, 1, 1, 1);

        Tutorial_Prompt.SetActive(false);

        // On first run the flag is created as true and saved; afterwards the stored value is used.
        if(!PlayerPrefs.HasKey("isBookTutorial"))
        {
             isBookTutorial = true;
             PlayerPrefsX.SetBool("isBookTutorial", isBookTutorial);
        }
        else
        {
             isBookTutorial = PlayerPrefsX.GetBool("isBookTutorial");
        }
    }

    /// <summary>
    /// Converts a world-space point (the screen pointer in an overlay canvas) into panel space;
    /// going through Vector2 drops z, so the result always has z = 0.
    /// </summary>
    public Vector3 transformPoint(Vector3 global)
    {
        Vector2 temp = BookPanel.InverseTransformPoint(global);
        return temp;
    }
    /// <summary>
    /// While a drag is active, one page update runs per frame.
    /// </summary>
    void Update()
    {
        if (pageDragging && interactable)
            UpdateBook();
    }

    public void UpdateBook()
    {
        // Eases f toward the pointer instead of snapping it: at 60 fps the factor is about 10/60 ≈
        // 0.17, so each frame covers roughly a sixth of the remaining distance.
        f = Vector3.Lerp(f, transformPoint(Input.mousePosition), Time.deltaTime * 10);
        if (mode == FlipMode.RightToLeft)
            UpdateBookRTLToPoint(f);
        else
            UpdateBookLTRToPoint(f);
    }

    /// <summary>
    /// Positions the sheet turning from left to right for follow point followLocation; it is called
    /// every drag frame and every tween step.
    /// </summary>
    public void UpdateBookLTRToPoint(Vector3 followLocation) //left to right
    {
        mode = FlipMode.LeftToRight;

        f = followLocation;
        // The shadow is first reset to the mask's origin with no rotation, so the mask can be
        // moved without carrying an old shadow offset.
        ShadowLTR.transform.SetParent(ClippingPlane.transform, true);
        ShadowLTR.transform.localPosition = new Vector3(0, 0, 0);
        ShadowLTR.transform.localEulerAngles = new Vector3(0, 0, 0);

        // LeftNext is taken out of NextPageClip before the mask moves, then put back below with
        // worldPositionStays so that it stays still while the mask rotates.
        Left.transform.SetParent(ClippingPlane.transform, true);
        LeftNext.transform.SetParent(BookPanel.transform, true);
        // Sets the name for spread currentPage on the right face, the steps for page currentPage-1
        // on Left, and the name for spread currentPage-2 on LeftNext.
        SetComoningPage_RecipeName(currentPage);
        SetComimgPage_Recipe(currentPage - 1);
        SetComoningPageLTR_RecipeName(currentPage-2);

        c = Calc_C_Position(followLocation);

        Vector3 t1;
        float clipAngle = Calc_T0_T1_Angle(c, ebl, out t1);
        // Keeps the clip angle in 0..180 for this direction.
        if (clipAngle < 0)
            clipAngle += 180;

        // The mask's edge lies along the fold at t1, rotated a quarter turn from the angle that
        // Calc_T0_T1_Angle returns.
        ClippingPlane.transform.eulerAngles = new Vector3(0, 0, clipAngle - 90);
        ClippingPlane.transform.position = BookPanel.TransformPoint(t1);

        // The sheet's corner is pinned at c and rotated to point from c toward t1; the 180 offset
        // flips it, since this sheet hangs to the left of its pivot.
        Left.transform.position = BookPanel.TransformPoint(c);
        float c_t1_dy = t1.y - c.y;
        float c_t1_dx = t1.x - c.x;
        float c_t1_Angle = Mathf.Atan2(c_t1_dy, c_t1_dx) * Mathf.Rad2Deg;

        Left.transform.eulerAngles = new Vector3(0, 0, c_t1_Angle - 180);


        NextPageClip.transform.eulerAngles = new Vector3(0, 0, clipAngle - 90);
        NextPageClip.transform.position = BookPanel.TransformPoint(t1);
        // Putting LeftNext back inside the moved mask makes the revealed page show only on the
        // uncovered side of the fold.
        LeftNext.transform.SetParent(NextPageClip.transform, true);

        // The shadow ends up under the turning sheet, so it follows the sheet's movement.
        ShadowLTR.rectTransform.SetParent(Left.rectTransform, true);
    }

    /// <summary>
    /// Mirror of the left-to-right update for a sheet lifted from the right edge; it also refreshes
    /// the right-face name and both recipe-step panels each frame.
    /// </summary>
    public void UpdateBookRTLToPoint(Vector3 followLocation)
    {

        mode = FlipMode.RightToLeft;
        f = followLocation;
        Shadow.transform.SetParent(ClippingPlane.transform, true);
        Shadow.transform.localPosition = new Vector3(0, 0, 0);
        Shadow.transform.localEulerAngles = new Vector3(0, 0, 0);

        Right.transform.SetParent(ClippingPlane.transform, true);
        // Left shows the steps for page currentPage+1 and the right face shows the name for spread
        // currentPage+2.
        SetComimgPage_Recipe(currentPage + 1);
        SetComoningPage_RecipeName(currentPage+2);
        RightNext.transform.SetParent(BookPanel.transform, true);

        c = Calc_C_Position(followLocation);
        //temporary HardCoded
        if (followLocation.x > 100 && followLocation.x < 140 && currentPage == 94)
        {
            // Reached only while spread 94 is open and the follow x is strictly between 100 and
            // 140; the page is then released from inside its own drag update.
            OnMouseRelease();
        }
        Vector3 t1;
        float clipAngle = Calc_T0_T1_Angle(c, ebr, out t1);
        // Keeps the clip angle at -90 or below for this direction, so the mask faces the
        // right-hand side.
        if (clipAngle >= -90)
            clipAngle -= 180;

        // The mask pivot is set to 0.15 here on every frame, while DragRightPageToPoint sets 0.12
        // at drag start.
        ClippingPlane.rectTransform.pivot = new Vector2(1, 0.15f);
        ClippingPlane.transform.eulerAngles = new Vector3(0, 0, clipAngle + 90);

        ClippingPlane.transform.position = BookPanel.TransformPoint(t1);
        Right.transform.position = BookPanel.TransformPoint(c);
        float c_t1_dy = t1.y - c.y;
        float c_t1_dx = t1.x - c.x;
        float c_t1_Angle = Mathf.Atan2(c_t1_dy, c_t1_dx) * Mathf.Rad2Deg;

        Right.transform.eulerAngles = new Vector3(0, 0, c_t1_Angle);

        NextPageClip.transform.eulerAngles = new Vector3(0, 0, clipAngle + 90);
        NextPageClip.transform.position = BookPanel.TransformPoint(t1);
        RightNext.transform.SetParent(NextPageClip.transform, true);
        // RightNext gets the steps for page currentPage+3; for example page 4 gives 7, then 6,
        // which selects child 3.
        SetRTLRecipe(currentPage + 3);
        Shadow.rectTransform.SetParent(Right.rectTransform, true);
    }

    /// <summary>
    /// Moves t1 back to the spine x when it lies across the spine from the given corner. Example:
    /// sb.x = 0, corner.x = -400, t1 = 30 returns 0, and t1 = -30 returns -30 unchanged.
    /// </summary>
    private float normalizeT1X(float t1, Vector3 corner, Vector3 sb)
    {
        if (t1 > sb.x && sb.x > corner.x)
            return sb.x;
        if (t1 < sb.x && sb.x < corner.x)
            return sb.x;
        return t1;
    }

    /// <summary>
    /// The fold of the turning page: the line through t0, halfway from the dragged corner c to the
    /// book's corner, at right angles to the way between them. t1 is where the fold meets the
    /// bottom edge, kept on the corner's side of the spine. Returns the fold's angle in degrees.
    /// </summary>
    private float Calc_T0_T1_Angle(Vector3 c, Vector3 bookCorner, out Vector3 t1)
    {
        Vector3 t0 = (c + bookCorner) / 2;
        float T0_CORNER_dy = bookCorner.y - t0.y;
        float T0_CORNER_dx = bookCorner.x - t0.x;
        float t1_x = t0.x - T0_CORNER_dy * T0_CORNER_dy / T0_CORNER_dx;
        t1 = new Vector3(normalizeT1X(t1_x, bookCorner, sb), bookCorner.y, 0);
        return Mathf.Atan2(t0.y - t1.y, t0.x - t1.x) * Mathf.Rad2Deg;
    }

    /// <summary>
    /// Pulls the follow point into the area a real page could reach: first within radius1 of the
    /// spine foot, then within radius2 of the spine head. It also overwrites f.
    /// </summary>
    private Vector3 Calc_C_Position(Vector3 followLocation)
    {
        f = followLocation;
        Vector3 c;

        float F_SB_dy = f.y - sb.y;
        float F_SB_dx = f.x - sb.x;
        float F_SB_Angle = Mathf.Atan2(F_SB_dy, F_SB_dx);

        // r1 is the point on the radius1 circle in the direction of f. Example: sb = (0,-300),
        // radius1 = 400, f = (500,-300) gives r1 = (400,-300).
        Vector3 r1 = new Vector3(radius1 * Mathf.Cos(F_SB_Angle), radius1 * Mathf.Sin(F_SB_Angle), 0) + sb;

        float F_SB_distance = Vector2.Distance(f, sb);
        // A point inside the circle is kept as it is; a point outside is replaced by r1, so in the
        // example c becomes (400,-300).
        if (F_SB_distance < radius1) c = f;
        else c = r1;

        float c_St_dy = c.y - st.y;
        float c_St_dx = c.x - st.x;
        float c_St_Angle = Mathf.Atan2(c_St_dy, c_St_dx);

        // Second clamp: c may not be farther from the spine head than the page diagonal, which
        // keeps the top corner from tearing away from the spine.
        Vector3 r2 = new Vector3(radius2 * Mathf.Cos(c_St_Angle), radius2 * Mathf.Sin(c_St_Angle), 0) + st;

        float c_St_distance = Vector2.Distance(c, st);
        if (c_St_distance > radius2)
            c = r2;

        return c;
    }

    /// <summary>
    /// Stages a right-to-left turn and draws its first frame; the tween or Update continues it from
    /// here.
    /// </summary>
    public void DragRightPageToPoint(Vector3 point)
    {
     SoundManager.instance.PlayingSound("PageTurn");

    	// A negative index from the closed-book state is raised to 0 before the page sprites are
    	// chosen.
    	if(currentPage<0)
        	currentPage=0;

        // Undoes the closed-book state that Flip applies when currentPage is negative: tabs,
        // revealed page, opacity and content children are all shown again.
        Mode_1.SetActive(true);
        Mode_2.SetActive(true);
        Mode_3.SetActive(true);
        Mode_4.SetActive(true);
        Mode_5.SetActive(true);

        NextPageClip.gameObject.SetActive(true);
        LeftNext.gameObject.SetActive(true);
        RightNext.color = new Color(1, 1, 1, 1);

        for (int i = 0; i < RightNext.transform.childCount; i++)
            RightNext.transform.GetChild(i).gameObject.SetActive(true);
        Right.gameObject.SetActive(false);
        RightBase.GetComponent<Image>().sprite = BookFlat_Right;
        LeftBase.SetActive(true);
        LeftBase.GetComponent<Image>().sprite = BookFlat_Left;

        // When currentPage has no page to turn, only the sound and the opened-book visuals above
        // take effect.
        if (currentPage < bookPages.Length)
        {
            pageDragging = true;
            mode = FlipMode.RightToLeft;
            f = point;
            // sort sibling depth
            NextPageClip.rectTransform.pivot = new Vector2(0.0f, 0.12f);
            ClippingPlane.rectTransform.pivot = new Vector2(1, 0.12f);



            Left.gameObject.SetActive(true);
            Left.rectTransform.pivot = new Vector2(0, 0f);
            Left.transform.position = RightNext.transform.position;
            Left.transform.eulerAngles = new Vector3(0, 0, 0);
            // For currentPage 4 this stages Left = page 4, Right = page 5 and RightNext = page 6;
            // indices past the end fall back to the background sprites.
            Left.sprite = (currentPage < bookPages.Length) ? bookPages[currentPage] : background;
            Left.transform.SetAsFirstSibling();

            Right.gameObject.SetActive(true);
            Right.transform.position = RightNext.transform.position;
            Right.transform.eulerAngles = new Vector3(0, 0, 0);
            Right.sprite = (currentPage < bookPages.Length - 1) ? bookPages[currentPage + 1] : backgroundRight;

            RightNext.sprite = (currentPage < bookPages.Length - 2) ? bookPages[currentPage + 2] : backgroundRight;
            // Sibling order is changed so the page that will be revealed draws below the turning
            // sheet.
            LeftNext.transform.SetAsFirstSibling();


            if (enableShadowEffect)
            {
                Shadow.gameObject.SetActive(true);
            }

            // Draws the first frame right away, so the sheet is already lifted before the next
            // Update.
            UpdateBookRTLToPoint(f);
        }

    }
   /// <summary>
   /// Drag handler for the right page. During the tutorial it only works at step 1; it is refused
   /// while a bookmark jump or a tween is still running.
   /// </summary>
   public void OnMouseDragRightPage()
   {
   if(isBookTutorial)
   {
        if(BookTuto==1)
        {
        	if (!ispageTurn && interactable && !isturnclip)
            	DragRightPageToPoint(transformPoint(Input.mousePosition));   
       	}
	}
       else
       {
       	     if (!ispageTurn && interactable && !isturnclip)
            	DragRightPageToPoint(transformPoint(Input.mousePosition));  
       }
   }
    /// <summary>
    /// Stages a left-to-right turn; it does nothing on the first spread (currentPage 0), since
    /// there is no earlier page.
    /// </summary>
    public void DragLeftPageToPoint(Vector3 point)
    {
        SoundManager.instance.PlayingSound("PageTurn");
        if (currentPage > 0)
        {
            pageDragging = true;
            mode = FlipMode.LeftToRight;
            f = point;
            // sort sibling depth

            NextPageClip.rectTransform.pivot = new Vector2(1, 0.12f);
            ClippingPlane.rectTransform.pivot = new Vector2(0.0f, 0.12f);

            Right.gameObject.SetActive(true);
            Right.transform.position = LeftNext.transform.position;
            // For currentPage 6: Right = page 5, Left = page 4, LeftNext = page 3; indices below
            // the start fall back to background.
            Right.sprite = bookPages[currentPage - 1];
            Right.transform.eulerAngles = new Vector3(0, 0, 0);
            Right.transform.SetAsFirstSibling();

            Left.gameObject.SetActive(true);
            // The horizontal pivot beyond 1 places the sheet's pivot slightly outside its right
            // edge.
            Left.rectTransform.pivot = new Vector2(1.049f, 0);
            Left.transform.position = LeftNext.transform.position;
            Left.transform.eulerAngles = new Vector3(0, 0, 0);
            Left.sprite = (currentPage >= 2) ? bookPages[currentPage - 2] : background;

            LeftNext.sprite = (currentPage >= 3) ? bookPages[currentPage - 3] : background;
            // Sends RightNext to the back, so the sheet being lifted from the left draws above it.
            RightNext.transform.SetAsFirstSibling();


                if (enableShadowEffect)
                ShadowLTR.gameObject.SetActive(true);

            UpdateBookLTRToPoint(f);
        }
    }

   /// <summary>
   /// Drag handler for the left page, gated by tutorial step 2 and by the same running-flip checks
   /// as the right-hand handler.
   /// </summary>
   public void OnMouseDragLeftPage()
   {
   if(isBookTutorial)
   {
        if(BookTuto==2)
        {
        	if (!ispageTurn && interactable && !isturnclip)
            	DragLeftPageToPoint(transformPoint(Input.mousePosition));   
       	}
	}
       else
       {
       	     if (!ispageTurn && interactable && !isturnclip)
            	DragLeftPageToPoint(transformPoint(Input.mousePosition));   
       }
   }

    /// <summary>
    /// Ends a drag: the page goes forward or back, and Flip matches the tab highlight to the page
    /// the turn ends on.
    /// </summary>
    public void OnMouseRelease()
    {
        if(istest)   //For TEst
    	return;	   
        if (!ispageTurn && interactable)
        {
            ReleasePage();
        }
    }
    
    /// <summary>
    /// Matches the tab highlight to the section holding currentPage: below 26 is Mode_1, 26-55
    /// Mode_2, 56-67 Mode_3, 68-91 Mode_4, and exactly 92 Mode_5; 93 and above leave the highlight
    /// unchanged. Example: page 28 selects Mode_2.
    /// </summary>
    void SetModeTag()
    {
        if (currentPage < 26)
        {
            // A repaint happens only when the section changes, so the Prev fields always point at
            // a tab that differs from the current one.
            if (Current_Mode != Mode_1)
            {
                // Change Prev Mode   
                Prev_Mode = Current_Mode;
                Prev_Text1 = Current_Text1;
                Prev_Text2 = Current_Text2;
                // Change Current Mode
                Current_Mode = Mode_1;
                Current_Text1 = Mode1_Text1;
                Current_Text2 = Mode1_Text2;
                Current_Mode.GetComponent<Image>().sprite = Mode_Red;
                Prev_Mode.GetComponent<Image>().sprite = Mode_Blue;
                Current_Text1.GetComponent<Text>().color = new Color(1, 1, 1, 1);
                Current_Text1.transform.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);
                Current_Text2.GetComponent<Text>().color = new Color(1, 1, 1, 1);
                Current_Text2.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);
                Prev_Text1.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
                Prev_Text1.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);
                Prev_Text2.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
                Prev_Text2.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);
               }
        }
        else if (currentPage >= 26 && currentPage < 56)
        {
            if (Current_Mode != Mode_2)
            {
                // Change Prev Mode   
                Prev_Mode = Current_Mode;
                Prev_Text1 = Current_Text1;
                Prev_Text2 = Current_Text2;
                // Change Current Mode
                Current_Mode = Mode_2;
                Current_Text1 = Mode2_Text1;
                Current_Text2 = Mode2_Text2;
                Current_Mode.GetComponent<Image>().sprite = Mode_Red;
                Prev_Mode.GetComponent<Image>().sprite = Mode_Blue;
                Current_Text1.GetComponent<Text>().color = new Color(1, 1, 1, 1);
                Current_Text1.transform.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);
                Current_Text2.GetComponent<Text>().color = new Color(1, 1, 1, 1);
                Current_Text2.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);
                Prev_Text1.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
                Prev_Text1.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);
                Prev_Text2.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
                Prev_Text2.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);

            }
        }
        else if (currentPage >= 56 && currentPage < 68)
        {
            if (Current_Mode != Mode_3)
            {
                // Change Prev Mode   
                Prev_Mode = Current_Mode;
                Prev_Text1 = Current_Text1;
                Prev_Text2 = Current_Text2;
                // Change Current Mode
                Current_Mode = Mode_3;
                Current_Text1 = Mode3_Text1;
                Current_Text2 = Mode3_Text2;
                Current_Mode.GetComponent<Image>().sprite = Mode_Red;
                Prev_Mode.GetComponent<Image>().sprite = Mode_Blue;
                Current_Text1.GetComponent<Text>().color = new Color(1, 1, 1, 1);
                Current_Text1.transform.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);
                Current_Text2.GetComponent<Text>().color = new Color(1, 1, 1, 1);
                Current_Text2.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);
                Prev_Text1.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
                Prev_Text1.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);
                Prev_Text2.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
                Prev_Text2.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);
            }
        }

        else if (currentPage >= 68 && currentPage < 92)
        {
            if (Current_Mode != Mode_4)
            {
                // Change Prev Mode   
                Prev_Mode = Current_Mode;
                Prev_Text1 = Current_Text1;
                Prev_Text2 = Current_Text2;
                // Change Current Mode
                Current_Mode = Mode_4;
                Current_Text1 = Mode4_Text1;
                Current_Text2 = Mode4_Text2;
                Current_Mode.GetComponent<Image>().sprite = Mode_Red;
                Prev_Mode.GetComponent<Image>().sprite = Mode_Blue;
                Current_Text1.GetComponent<Text>().color = new Color(1, 1, 1, 1);
                Current_Text1.transform.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);
                Current_Text2.GetComponent<Text>().color = new Color(1, 1, 1, 1);
                Current_Text2.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);
                Prev_Text1.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
                Prev_Text1.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);
                Prev_Text2.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
                Prev_Text2.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);

            }
        }
        else if (currentPage == 92)
        {
            if (Current_Mode != Mode_5)
            {
                // Change Prev Mode   
                Prev_Mode = Current_Mode;
                Prev_Text1 = Current_Text1;
                Prev_Text2 = Current_Text2;
                // Change Current Mode
                Current_Mode = Mode_5;
                Current_Text1 = Mode5_Text1;
                Current_Text2 = Mode5_Text2;
                Current_Mode.GetComponent<Image>().sprite = Mode_Red;
                Prev_Mode.GetComponent<Image>().sprite = Mode_Blue;
                Current_Text1.GetComponent<Text>().color = new Color(1, 1, 1, 1);
                Current_Text1.transform.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);
                Current_Text2.GetComponent<Text>().color = new Color(1, 1, 1, 1);
                Current_Text2.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);
                Prev_Text1.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
                Prev_Text1.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);
                Prev_Text2.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
                Prev_Text2.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);
            }
        }
    }


  /// <summary>
  /// Decides whether the turn completes. The corner c is compared with the two bottom corners: if
  /// it stays nearer the side the turn began from, the sheet tweens back; a tie goes forward.
  /// </summary>
  public void ReleasePage()
    {
        if (pageDragging)
        {
            pageDragging = false;

            // Example for a right-to-left turn with ebl = (-400,-300), ebr = (400,-300) and c =
            // (100,-300): the distances are 500 and 300, so c is nearer the start and the sheet
            // tweens back.
            float distanceToLeft = Vector2.Distance(c, ebl);
            float distanceToRight = Vector2.Distance(c, ebr);
            if (distanceToRight < distanceToLeft && mode == FlipMode.RightToLeft)
                TweenBack();
            else if (distanceToRight > distanceToLeft && mode == FlipMode.LeftToRight)
                TweenBack();
            else
                TweenForward();
        }


    }

    /// <summary>
    /// Resets the resting spread for currentPage: LeftNext shows page currentPage-1 and RightNext
    /// page currentPage, with background fallbacks. It also ends the tween lock.
    /// </summary>
    void UpdateSprites()
    {
        LeftNext.sprite = (currentPage > 0 && currentPage <= bookPages.Length) ? bookPages[currentPage - 1] : background;
        RightNext.sprite = (currentPage >= 0 && currentPage < bookPages.Length) ? bookPages[currentPage] : backgroundRight;
        isturnclip = false;
    }

    /// <summary>
    /// Moves the sheet to the opposite bottom corner over 0.15 s and then calls Flip; PageTurn also
    /// calls it for every step of a bookmark jump.
    /// </summary>
    public void TweenForward()
    {
        if (mode == FlipMode.RightToLeft)
            currentCoroutine = StartCoroutine(TweenTo(ebl, 0.15f, () =>
            {
                Flip();
            }));
        else
            currentCoroutine = StartCoroutine(TweenTo(ebr, 0.15f, () =>
            {
                Flip();
            }));
    }

    /// <summary>
    /// Makes a finished turn permanent: it changes the page index, moves the tutorial forward,
    /// takes the sheet apart from the masks and rebuilds the resting spread.
    /// </summary>
    void Flip()
    {
        if (mode == FlipMode.RightToLeft)
        {
            // The forward limit is 94: at 94 or above a right-to-left flip plays but leaves the
            // index where it is.
            if (currentPage < 94)
            {
                currentPage += 2;
            }
            SetRecipeName(currentPage);    
        	// Finishing the first tutorial swipe moves the prompt on to step 2; finishing a
        	// backward swipe during step 2 moves it on to step 3.
        	if(isBookTutorial)
            {
            	if(BookTuto==1)
            	{
                	    BookTuto = 2;
                	    BookTutorial();
            	}
        	}   
        }
        else
        {
            // On the first spread the backward flip changes neither the index nor the tutorial
            // step.
            if (currentPage >= 2)
            {
                currentPage -= 2;
                SetRecipeName(currentPage);
            	if(isBookTutorial)
            	{
            	if(BookTuto==2)
            	{
                	   BookTuto = 3;
                	   BookTutorial();
		            }
		        }
            }
        }
        // All four page images go back under the panel and the turning faces are hidden, ready for
        // the next drag.
        Left.transform.SetParent(BookPanel.transform, true);
        LeftNext.transform.SetParent(BookPanel.transform, true);
        Left.gameObject.SetActive(false);
        Right.gameObject.SetActive(false);
        Right.transform.SetParent(BookPanel.transform, true);
        RightNext.transform.SetParent(BookPanel.transform, true);

        // Fixed panel positions for the resting spread, needed because the drag moved these images
        // inside the clipping mask.
        LeftNext.transform.localPosition = new Vector3(-300, -166, 0);
        LeftNext.transform.localRotation = Quaternion.Euler(0, 0, 0);
        RightNext.transform.localPosition = new Vector3(-10, -166, 0);
        RightNext.transform.localRotation = Quaternion.Euler(0, 0, 0);

       isturnclip = false;

        UpdateSprites();
        // A dragged turn is over: the tab follows the new page. Bookmark jumps set their own tab.
        if (!ispageTurn)
            SetModeTag();
        Shadow.gameObject.SetActive(false);
        ShadowLTR.gameObject.SetActive(false);

        if (OnFlip != null)
            OnFlip.Invoke();

        // Negative index shows the closed book: the revealed page is hidden, RightNext is made
        // transparent and its content switched off, and the closed-cover sprite is used.
        if (currentPage < 0)
        {
            NextPageClip.gameObject.SetActive(false);
            LeftNext.gameObject.SetActive(false);
            Right.gameObject.SetActive(false);
            RightNext.color = new Color(1, 1, 1, 0);
            for (int i = 0; i < RightNext.transform.childCount; i++)
                RightNext.transform.GetChild(i).gameObject.SetActive(false);
            RightBase.GetComponent<Image>().sprite = RightClosedBook;
        }
    }

    /// <summary>
    /// Returns the sheet to the corner it was lifted from over 0.15 s; currentPage stays the same
    /// and the name and step panels are reset to it.
    /// </summary>
    public void TweenBack()
    {
        if (mode == FlipMode.RightToLeft)
            currentCoroutine = StartCoroutine(TweenTo(ebr, 0.15f, () =>
            {
                // Same teardown as in Flip, but the index and tutorial step stay as they were.
                UpdateSprites();
                RightNext.transform.SetParent(BookPanel.transform);
                Right.transform.SetParent(BookPanel.transform);
			    isturnclip = false;

                Left.gameObject.SetActive(false);
                Right.gameObject.SetActive(false);
                pageDragging = false;
                // Restores the right-face name for this spread and the steps for page
                // currentPage+1, which were changed during the drag.
                SetComoningPage_RecipeName(currentPage);
                SetRTLRecipe(currentPage + 1);

            }));
        else
            currentCoroutine = StartCoroutine(TweenTo(ebl, 0.15f, () =>
                {
                    UpdateSprites();
                    LeftNext.transform.SetParent(BookPanel.transform);
                    Left.transform.SetParent(BookPanel.transform);
                    isturnclip = false;

                    Left.gameObject.SetActive(false);
                    Right.gameObject.SetActive(false);
                    pageDragging = false;
                    // Restores the LeftNext name to this spread after the drag showed the one for
                    // currentPage-2.
                    SetComoningPageLTR_RecipeName(currentPage);
                }));
    }



    /// <summary>
    /// Moves f in equal steps toward the corner, redrawing each step, and then calls onFinish. Step
    /// count is duration divided by the step interval, cut to an int, and the loop runs one fewer
    /// times than that.
    /// </summary>
    public IEnumerator TweenTo(Vector3 to, float duration, System.Action onFinish)
    // the coroutine for moving the page
    {
    // Blocks new drags until the finish callback runs UpdateSprites or clears the flag itself.
    isturnclip = true;
    // Bookmark jumps use 0.1 s steps: 0.15/0.1 truncates to 1 step, so the loop body never runs
    // and onFinish fires inside the StartCoroutine call itself.
    if(isBookmark_Clicked)
    {
     time = 0.1f;
    }
    else
    {
    time = 0.025f;
    }
        int steps = (int)(duration / time);
        // Each call to the update method sets f to the point it is given, so adding displacement
        // to f again on the next pass moves the sheet forward one step at a time.
        Vector3 displacement = (to - f) / steps;
        for (int i = 0; i < steps - 1; i++)
        {
            if (mode == FlipMode.RightToLeft)
                UpdateBookRTLToPoint(f + displacement);
            else
                UpdateBookLTRToPoint(f + displacement);

            yield return new WaitForSeconds(time);
        }
        // The last step to the exact corner is skipped; onFinish then rebuilds the spread in its
        // resting place.
        if (onFinish != null)
            onFinish();
    }

/// <summary>
/// Shows the recipe for spread index/2 on the resting pages: the name and icon go on LeftNext, and
/// the step panel (child index/2) on RightNext. Accepts indices from 0 through bookPages.Length
/// inclusive.
/// </summary>
void SetRecipeName(int index)
{
    if (index < 0 || index > bookPages.Length)
        return;

    // Only one step panel may be active in RightNext's container, so the one tracked earlier is
    // switched off first.
    if (RightNext_Recipe_Current != null)
        RightNext_Recipe_Current.SetActive(false);
    
    // Two pages form one recipe. Example: index 10 gives recipe 5, and index 92 gives 46, which
    // takes the coming-soon branch.
    int RecipeNameIndex = index / 2;
    if ( RecipeNameIndex == 46 || RecipeNameIndex == 47)
    {
        CommingSoonLeftNextPage.gameObject.SetActive(true);
        CommingSoonLeftNextPage.sprite = RecipeName[RecipeNameIndex];
    
        LeftNext_Name.gameObject.SetActive(false);
        LeftNext_RecipeIcon.gameObject.SetActive(false);
        LeftNext_Footer.gameObject.SetActive(false);
        LeftNext_Header.gameObject.SetActive(false);
        LeftNext_Name.sprite = RecipeName[RecipeNameIndex];
        LeftNext_RecipeIcon.sprite = RecipeName[RecipeNameIndex];

        // The step panel is chosen by the same halved index, so the container needs at least
        // index/2 + 1 children.
        RightNext_Recipe.transform.GetChild(RecipeNameIndex).gameObject.SetActive(true);
        RightNext_Recipe_Current = RightNext_Recipe.transform.GetChild(RecipeNameIndex).gameObject;
        }
    else
    {
    
        CommingSoonLeftNextPage.gameObject.SetActive(false);
        LeftNext_Name.gameObject.SetActive(true);
        LeftNext_RecipeIcon.gameObject.SetActive(true);
        LeftNext_Footer.gameObject.SetActive(true);
        LeftNext_Header.gameObject.SetActive(true);

        LeftNext_Name.sprite = RecipeName[RecipeNameIndex];
        // The icon is loaded from Resources under BookImages using the name of the recipe name
        // sprite, so each name sprite needs an icon with the same name there.
        LeftNext_RecipeIcon.sprite = Resources.Load<Sprite>("BookImages/" + RecipeName[RecipeNameIndex].name);

        RightNext_Recipe.transform.GetChild(RecipeNameIndex).gameObject.SetActive(true);
        RightNext_Recipe_Current = RightNext_Recipe.transform.GetChild(RecipeNameIndex).gameObject;
    }
    
}
    /// <summary>
    /// Puts the name and icon of spread pageno/2 on the right face of the turning sheet. Indices
    /// below 2 or above bookPages.Length are ignored. Example: pageno 6 shows recipe 3.
    /// </summary>
    void SetComoningPage_RecipeName(int pageno)
    {
        if (pageno > bookPages.Length || pageno < 2)
            return;

        int RecipeNameIndex = pageno / 2;
        if (RecipeNameIndex == 46 || RecipeNameIndex == 47)
        {
            CommingSoonRightPage.gameObject.SetActive(true);
            CommingSoonRightPage.sprite = RecipeName[RecipeNameIndex];
        
            Right_Name.gameObject.SetActive(false);
            Right_RecipeIcon.gameObject.SetActive(false);
            Right_Header.gameObject.SetActive(false);
            Right_Footer.gameObject.SetActive(false);
            Right_Name.sprite = RecipeName[RecipeNameIndex];
            Right_RecipeIcon.sprite = RecipeName[RecipeNameIndex];

        }        
        else {
        CommingSoonRightPage.gameObject.SetActive(false);
        Right_Name.gameObject.SetActive(true);
        Right_RecipeIcon.gameObject.SetActive(true);
        Right_Header.gameObject.SetActive(true);
        Right_Footer.gameObject.SetActive(true);

        Right_Name.sprite = RecipeName[RecipeNameIndex];
        Right_RecipeIcon.sprite = Resources.Load<Sprite>("BookImages/" + RecipeName[RecipeNameIndex].name);
		}
    }
    /// <summary>
    /// Puts the name and icon of spread pageno/2 on LeftNext; only negative indices are ignored, so
    /// the range check is left to the RecipeName array.
    /// </summary>
    void SetComoningPageLTR_RecipeName(int pageno)
    {
        if (pageno < 0)
            return;

        int RecipeNameIndex = pageno / 2;
        if ( RecipeNameIndex == 46 ||  RecipeNameIndex == 47)
        {
            CommingSoonLeftNextPage.gameObject.SetActive(true);
            CommingSoonLeftNextPage.sprite = RecipeName[RecipeNameIndex];
        
            LeftNext_Name.gameObject.SetActive(false);
            LeftNext_RecipeIcon.gameObject.SetActive(false);
            LeftNext_Footer.gameObject.SetActive(false);
            LeftNext_Header.gameObject.SetActive(false);
            LeftNext_Name.sprite = RecipeName[RecipeNameIndex];
            LeftNext_RecipeIcon.sprite = RecipeName[RecipeNameIndex];
        }
        else
        {
            CommingSoonLeftNextPage.gameObject.SetActive(false);
            LeftNext_Name.gameObject.SetActive(true);
            LeftNext_RecipeIcon.gameObject.SetActive(true);
            LeftNext_Footer.gameObject.SetActive(true);
            LeftNext_Header.gameObject.SetActive(true);

            LeftNext_Name.sprite = RecipeName[RecipeNameIndex];
            LeftNext_RecipeIcon.sprite = Resources.Load<Sprite>("BookImages/" + RecipeName[RecipeNameIndex].name);
        }
    }

    /// <summary>
    /// Step panel now active inside Left's container, switched off before the next one is shown.
    /// </summary>
    GameObject Left_Recipe_Current;
    /// <summary>
    /// Shows on the turning sheet the step panel for the spread holding page pageno, which is
    /// (pageno-1)/2. Example: pageno 5 selects child 2; pageno 0 gives -1/2 = 0, because C# integer
    /// division truncates toward zero.
    /// </summary>
    void SetComimgPage_Recipe(int pageno)
    {
        if (pageno < 0)
            return;
        pageno -= 1;
        if (Left_Recipe_Current != null)
            Left_Recipe_Current.SetActive(false);

        int RecipeIndex = pageno / 2;
        Left_Recipe.transform.GetChild(RecipeIndex).gameObject.SetActive(true);
        Left_Recipe_Current = Left_Recipe.transform.GetChild(RecipeIndex).gameObject;
    }

    /// <summary>
    /// Shows on RightNext the step panel for the spread holding page pageno: pageno is lowered by
    /// one when positive and then halved. Example: pageno 1 selects child 0.
    /// </summary>
    void SetRTLRecipe(int pageno)
    {
        if (pageno > bookPages.Length)
            return;
        if(pageno >0)
        pageno=pageno-1;

        if (RightNext_Recipe_Current != null)
            RightNext_Recipe_Current.SetActive(false);

        int RecipeIndex = pageno / 2;
        RightNext_Recipe.transform.GetChild(RecipeIndex).gameObject.SetActive(true);
        RightNext_Recipe_Current = RightNext_Recipe.transform.GetChild(RecipeIndex).gameObject;
        
    }


   /// <summary>
   /// Shared between SetRecipeName and SetRTLRecipe, so each one switches off the other's last
   /// panel in RightNext.
   /// </summary>
   GameObject RightNext_Recipe_Current;

    /// <summary>
    /// First-section bookmark. It marks its tab as selected and starts a jump to spread 0 with
    /// Target -4, which PageTurn turns into 0. During the tutorial it only responds at step 3, and,
    /// unlike the other tabs, it does not end the tutorial.
    /// </summary>
    public void Moide_1_Btn(){
    if(isBookTutorial)
        {
        	if(BookTuto==3)
            {
              // A tap on the tab that is already selected, or during a running jump, does nothing.
              if (Current_Mode == Mode_1)
                return;
              if(ispageTurn)
              return;
              
		    SoundManager.instance.PlayingSound("PageChange");
            // Makes TweenTo use one-step tweens, so each PageTurn step flips at once.
            isBookmark_Clicked = true;
            Prev_Mode = Current_Mode;
            Current_Mode = Mode_1;

            Current_Mode.GetComponent<Image>().sprite = Mode_Red;
            Prev_Mode.GetComponent<Image>().sprite = Mode_Blue;

            Prev_Text1 = Current_Text1;
            Prev_Text2 = Current_Text2;

            Current_Text1 = Mode1_Text1;
            Current_Text2 = Mode1_Text2;
            Current_Text1.GetComponent<Text>().color = new Color(1, 1, 1, 1);
            Current_Text1.transform.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);
            Current_Text2.GetComponent<Text>().color = new Color(1, 1, 1, 1);
            Current_Text2.transform.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);

            Prev_Text1.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
            Prev_Text1.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);
            Prev_Text2.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
            Prev_Text2.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);

            // PageTurn adds 4 to any target below the current page, so -4 becomes 0. Example: from
            // page 30 it flips back 15 times to 0.
            Target = -4;
            StartCoroutine("PageTurn");
           }
		}
		else
		{
		             if (Current_Mode == Mode_1)
                return;
             if(ispageTurn)
             return;

            //play sound Mode 1
		    SoundManager.instance.PlayingSound("PageChange");
            isBookmark_Clicked = true;
            Prev_Mode = Current_Mode;
            Current_Mode = Mode_1;

            Current_Mode.GetComponent<Image>().sprite = Mode_Red;
            Prev_Mode.GetComponent<Image>().sprite = Mode_Blue;

            Prev_Text1 = Current_Text1;
            Prev_Text2 = Current_Text2;

            Current_Text1 = Mode1_Text1;
            Current_Text2 = Mode1_Text2;
            Current_Text1.GetComponent<Text>().color = new Color(1, 1, 1, 1);
            Current_Text1.transform.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);
            Current_Text2.GetComponent<Text>().color = new Color(1, 1, 1, 1);
            Current_Text2.transform.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);

            Prev_Text1.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
            Prev_Text1.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);
            Prev_Text2.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
            Prev_Text2.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);

            Target = -4;
            StartCoroutine("PageTurn");


        }
    }
   /// <summary>
   /// Second-section bookmark: jumps to spread 26, and during tutorial step 3 it also clears and
   /// saves the tutorial flag and hides the prompt.
   /// </summary>
   public void Moide_2_Btn(){
    if(isBookTutorial)
        {
        	if(BookTuto==3)
            {
              if (Current_Mode == Mode_2)
                return;
              if(ispageTurn)
              return;
              
		    SoundManager.instance.PlayingSound("PageChange");
            isBookmark_Clicked = true;
            Prev_Mode = Current_Mode;
            Current_Mode = Mode_2;

            Current_Mode.GetComponent<Image>().sprite = Mode_Red;
            Prev_Mode.GetComponent<Image>().sprite = Mode_Blue;

            Prev_Text1 = Current_Text1;
            Prev_Text2 = Current_Text2;

            Current_Text1 = Mode2_Text1;
            Current_Text2 = Mode2_Text2;
            Current_Text1.GetComponent<Text>().color = new Color(1, 1, 1, 1);
            Current_Text1.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);
            Current_Text2.GetComponent<Text>().color = new Color(1, 1, 1, 1);
            Current_Text2.transform.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);

            Prev_Text1.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
            Prev_Text1.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);
            Prev_Text2.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
            Prev_Text2.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);

            // Forward from page 0 this flips 13 times to 26; from page 60 PageTurn raises the
            // target to 30, so the jump stops there.
            Target = 26;
            StartCoroutine("PageTurn");
			  // Using any bookmark except the first finishes the tutorial for good, because the
			  // cleared flag is saved to player prefs.
			  if(isBookTutorial)
			  {
			  Tutorial_Prompt.SetActive(false);
			  isBookTutorial = false;
			  PlayerPrefsX.SetBool("isBookTutorial", isBookTutorial);
			  }
           }
		}
		else
		{
		     if (Current_Mode == Mode_2)
                return;
              if(ispageTurn)
              return;

            //play sound Mode2
		    SoundManager.instance.PlayingSound("PageChange");
            isBookmark_Clicked = true;
            Prev_Mode = Current_Mode;
            Current_Mode = Mode_2;

            Current_Mode.GetComponent<Image>().sprite = Mode_Red;
            Prev_Mode.GetComponent<Image>().sprite = Mode_Blue;

            Prev_Text1 = Current_Text1;
            Prev_Text2 = Current_Text2;

            Current_Text1 = Mode2_Text1;
            Current_Text2 = Mode2_Text2;
            Current_Text1.GetComponent<Text>().color = new Color(1, 1, 1, 1);
            Current_Text1.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);
            Current_Text2.GetComponent<Text>().color = new Color(1, 1, 1, 1);
            Current_Text2.transform.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);

            Prev_Text1.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
            Prev_Text1.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);
            Prev_Text2.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
            Prev_Text2.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);

            Target = 26;
            StartCoroutine("PageTurn");
			  if(isBookTutorial)
			  {
			  Tutorial_Prompt.SetActive(false);
			  isBookTutorial = false;
			  PlayerPrefsX.SetBool("isBookTutorial", isBookTutorial);
			  }
		
        }
    }
    /// <summary>
    /// Third-section bookmark: the same steps as the second, targeting spread 56.
    /// </summary>
    public void Moide_3_Btn(){
    if(isBookTutorial)
        {
        	if(BookTuto==3)
            {
              if (Current_Mode == Mode_3)
                return;
              if(ispageTurn)
              return;
              
		    SoundManager.instance.PlayingSound("PageChange");
            isBookmark_Clicked = true;
            Prev_Mode = Current_Mode;
            Current_Mode = Mode_3;

            Current_Mode.GetComponent<Image>().sprite = Mode_Red;
            Prev_Mode.GetComponent<Image>().sprite = Mode_Blue;

            Prev_Text1 = Current_Text1;
            Prev_Text2 = Current_Text2;

            Current_Text1 = Mode3_Text1;
            Current_Text2 = Mode3_Text2;
            Current_Text1.GetComponent<Text>().color = new Color(1, 1, 1, 1);
            Current_Text1.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);
            Current_Text2.GetComponent<Text>().color = new Color(1, 1, 1, 1);
            Current_Text2.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);

            Prev_Text1.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
            Prev_Text1.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);
            Prev_Text2.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
            Prev_Text2.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);

            // From page 0 this flips 28 times to 56; from a later page the target becomes 60.
            Target = 56;
            StartCoroutine("PageTurn");
			  if(isBookTutorial)
			  {
			  Tutorial_Prompt.SetActive(false);
			  isBookTutorial = false;
			  PlayerPrefsX.SetBool("isBookTutorial", isBookTutorial);
			  }
           }
		}
		else
		{
		     if (Current_Mode == Mode_3)
                return;
              if(ispageTurn)
              return;

            //play sound Mode3
		    SoundManager.instance.PlayingSound("PageChange");
            isBookmark_Clicked = true;
            Prev_Mode = Current_Mode;
            Current_Mode = Mode_3;

            Current_Mode.GetComponent<Image>().sprite = Mode_Red;
            Prev_Mode.GetComponent<Image>().sprite = Mode_Blue;

            Prev_Text1 = Current_Text1;
            Prev_Text2 = Current_Text2;

            Current_Text1 = Mode3_Text1;
            Current_Text2 = Mode3_Text2;
            Current_Text1.GetComponent<Text>().color = new Color(1, 1, 1, 1);
            Current_Text1.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);
            Current_Text2.GetComponent<Text>().color = new Color(1, 1, 1, 1);
            Current_Text2.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);

            Prev_Text1.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
            Prev_Text1.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);
            Prev_Text2.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
            Prev_Text2.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);

            Target = 56;
            StartCoroutine("PageTurn");
			  if(isBookTutorial)
			  {
			  Tutorial_Prompt.SetActive(false);
			  isBookTutorial = false;
			  PlayerPrefsX.SetBool("isBookTutorial", isBookTutorial);
			  }

        }
    }
    /// <summary>
    /// Fourth-section bookmark, targeting spread 68.
    /// </summary>
    public void Moide_4_Btn(){
    if(isBookTutorial)
        {
        	if(BookTuto==3)
            {
              if (Current_Mode == Mode_4)
                return;
              if(ispageTurn)
              return;
              
		    SoundManager.instance.PlayingSound("PageChange");
            isBookmark_Clicked = true;
            Prev_Mode = Current_Mode;
            Current_Mode = Mode_4;

            Current_Mode.GetComponent<Image>().sprite = Mode_Red;
            Prev_Mode.GetComponent<Image>().sprite = Mode_Blue;

            Prev_Text1 = Current_Text1;
            Prev_Text2 = Current_Text2;

            Current_Text1 = Mode4_Text1;
            Current_Text2 = Mode4_Text2;
            Current_Text1.GetComponent<Text>().color = new Color(1, 1, 1, 1);
            Current_Text1.transform.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);
            Current_Text2.GetComponent<Text>().color = new Color(1, 1, 1, 1);
            Current_Text2.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);

            Prev_Text1.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
            Prev_Text1.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);
            Prev_Text2.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
            Prev_Text2.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);

            // From a later page the target becomes 72 after PageTurn's adjustment.
            Target = 68;
            StartCoroutine("PageTurn");
			  if(isBookTutorial)
			  {
			  Tutorial_Prompt.SetActive(false);
			  isBookTutorial = false;
			  PlayerPrefsX.SetBool("isBookTutorial", isBookTutorial);
			  }
           }
		}
		else
		{
		     if (Current_Mode == Mode_4)
                return;
              if(ispageTurn)
              return;

            //play sound Mode4
		    SoundManager.instance.PlayingSound("PageChange");
            isBookmark_Clicked = true;
            Prev_Mode = Current_Mode;
            Current_Mode = Mode_4;

            Current_Mode.GetComponent<Image>().sprite = Mode_Red;
            Prev_Mode.GetComponent<Image>().sprite = Mode_Blue;

            Prev_Text1 = Current_Text1;
            Prev_Text2 = Current_Text2;

            Current_Text1 = Mode4_Text1;
            Current_Text2 = Mode4_Text2;
            Current_Text1.GetComponent<Text>().color = new Color(1, 1, 1, 1);
            Current_Text1.transform.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);
            Current_Text2.GetComponent<Text>().color = new Color(1, 1, 1, 1);
            Current_Text2.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);

            Prev_Text1.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
            Prev_Text1.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);
            Prev_Text2.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
            Prev_Text2.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);

            Target = 68;
            StartCoroutine("PageTurn");
			  if(isBookTutorial)
			  {
			  Tutorial_Prompt.SetActive(false);
			  isBookTutorial = false;
			  PlayerPrefsX.SetBool("isBookTutorial", isBookTutorial);
			  }
        }
    }
    /// <summary>
    /// Last-section bookmark, targeting spread 92, the only page SetModeTag links to Mode_5.
    /// </summary>
    public void Moide_5_Btn(){
       if(isBookTutorial)
        {
        	if(BookTuto==3)
            {
              if (Current_Mode == Mode_5)
                return;
              if(ispageTurn)
              return;
              
		    SoundManager.instance.PlayingSound("PageChange");
            isBookmark_Clicked = true;
            Prev_Mode = Current_Mode;
            Current_Mode = Mode_5;

            Current_Mode.GetComponent<Image>().sprite = Mode_Red;
            Prev_Mode.GetComponent<Image>().sprite = Mode_Blue;

            Prev_Text1 = Current_Text1;
            Prev_Text2 = Current_Text2;

            Current_Text1 = Mode5_Text1;
            Current_Text2 = Mode5_Text2;
            Current_Text1.GetComponent<Text>().color = new Color(1, 1, 1, 1);
            Current_Text1.transform.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);
            Current_Text2.GetComponent<Text>().color = new Color(1, 1, 1, 1);
            Current_Text2.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);

            Prev_Text1.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
            Prev_Text1.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);
            Prev_Text2.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
            Prev_Text2.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);

            // From page 0 this makes 46 flips; each one completes at once because of the one-step
            // bookmark tween.
            Target = 92;
            StartCoroutine("PageTurn");
			  if(isBookTutorial)
			  {
			  Tutorial_Prompt.SetActive(false);
			  isBookTutorial = false;
			  PlayerPrefsX.SetBool("isBookTutorial", isBookTutorial);
			  }
           }
		}
		else
		{
		     if (Current_Mode == Mode_5)
                return;
              if(ispageTurn)
              return;

            //play sound Mode5
		    SoundManager.instance.PlayingSound("PageChange");
            isBookmark_Clicked = true;
            Prev_Mode = Current_Mode;
            Current_Mode = Mode_5;

            Current_Mode.GetComponent<Image>().sprite = Mode_Red;
            Prev_Mode.GetComponent<Image>().sprite = Mode_Blue;

            Prev_Text1 = Current_Text1;
            Prev_Text2 = Current_Text2;

            Current_Text1 = Mode5_Text1;
            Current_Text2 = Mode5_Text2;
            Current_Text1.GetComponent<Text>().color = new Color(1, 1, 1, 1);
            Current_Text1.transform.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);
            Current_Text2.GetComponent<Text>().color = new Color(1, 1, 1, 1);
            Current_Text2.GetComponent<Outline>().effectColor = new Color(0.553f, 0.008f, 0.067f, 0.502f);

            Prev_Text1.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
            Prev_Text1.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);
            Prev_Text2.GetComponent<Text>().color = new Color(0.027f, 0.537f, 0.604f, 1f);
            Prev_Text2.GetComponent<Outline>().effectColor = new Color(1f, 1f, 1f, 1f);

            Target = 92;
            StartCoroutine("PageTurn");
			  if(isBookTutorial)
			  {
			  Tutorial_Prompt.SetActive(false);
			  isBookTutorial = false;
			  PlayerPrefsX.SetBool("isBookTutorial", isBookTutorial);
			  }
        }
    }
    /// <summary>
    /// Jump target set by the bookmark handlers just before PageTurn starts; PageTurn may move it
    /// by 4.
    /// </summary>
    int Target;
    /// <summary>
    /// Runs a bookmark jump as a chain of single flips, one every 0.1 s, until currentPage equals
    /// Target, holding ispageTurn for the whole time so that drags and other taps are refused.
    /// </summary>
    IEnumerator PageTurn()
    {
        // Backward jumps stop four pages after the nominal target; forward jumps land on it
        // exactly.
        if (Target < currentPage)
            Target += 4;

        // Flip changes currentPage by two, so the loop can only end on a Target with the same
        // parity as currentPage.
        while (Target != currentPage)
        {
        SoundManager.instance.PlayingSound("PageTurn");
            // Direction is chosen again on each pass, so a flip that went past the target would be
            // undone on the next pass.
            ispageTurn = true;
            if (Target < currentPage)
            {
                mode = FlipMode.LeftToRight;
                TweenForward();
            }
            else if (Target > currentPage)
            {
                mode = FlipMode.RightToLeft;
                TweenForward();
            }
            // With one-step tweens each flip has already finished when this wait starts, so the
            // wait alone paces the page flicks.
            yield return new WaitForSeconds(0.1f);
        }
        // Both flags clear only after the loop ends, which lets drags and normal tween speed
        // resume.
        ispageTurn = false;
        isBookmark_Clicked = false;
    }

/// <summary>
/// True while PageTurn runs; it blocks both drag handlers, OnMouseRelease and every bookmark
/// handler.
/// </summary>
bool ispageTurn = false;
/// <summary>
/// Set by a bookmark tap and cleared when PageTurn ends; TweenTo reads it to pick the 0.1 s step.
/// </summary>
bool isBookmark_Clicked = false;

/// <summary>
/// Shows the prompt for the current BookTuto step: the box animation, the arrow position and angle,
/// and the instruction text. Flip calls it after moving the step forward; it does nothing once the
/// tutorial is finished.
/// </summary>
public void BookTutorial()
     {
     if(isBookTutorial)
     {
     switch(BookTuto)
     {
     // Step 1 puts the arrow on the right-hand page to ask for a forward swipe.
     case 1:
            Tutorial_Prompt.SetActive(true);
            Tutorial_Box.SetActive(true);
            Tutorial_Box.animation.Play("Box_left_to_right");
            Tutorial_Arrow.SetActive(true);

            Tutorial_Arrow.transform.localPosition = new Vector3(270, -90, 0);
            Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 180);        
            TutoText.text = "Swipe your finger to turn the page.";
            break;
            // Step 2 mirrors the arrow onto the left-hand page to ask for a backward swipe.
            case 2:
            Tutorial_Prompt.SetActive(true);
            Tutorial_Box.SetActive(true);
            Tutorial_Box.animation.Play("Box_right_to_left");
            Tutorial_Arrow.SetActive(true);

            Tutorial_Arrow.transform.localPosition = new Vector3(-270, -90, 0);
            Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 0);        
            TutoText.text = "Swipe in opposite direction for previous page.";
            break;
            // Step 3 points the arrow up toward the bookmark tabs; the prompt is hidden by the
            // bookmark handlers.
            case 3:
            Tutorial_Prompt.SetActive(true);
            Tutorial_Box.SetActive(true);
            Tutorial_Box.animation.Play("Box_left_to_right");
            Tutorial_Arrow.SetActive(true);

            Tutorial_Arrow.transform.localPosition = new Vector3(116, 200, 0);
            Tutorial_Arrow.transform.rotation = Quaternion.Euler(0, 0, 220);        
            TutoText.text = "Use bookmarks to skip anyzone";
            break;
            }
        }
     }
     /// <summary>
     /// Writes a debug log line when called.
     /// </summary>
     void onFinish1()
     {
     Debug.Log("onFinish called");
     }
}
