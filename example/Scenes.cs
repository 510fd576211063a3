// The scenes of the game as the host builds them: each script on its named object, with the
// children, tags and array sizes that the scripts look up, and the animation events they wait on.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using static Host;

/// <summary>
/// Builds each scene by name for Host. All maps a scene name to a method that uses Obj, Add, Part,
/// Prefab, State and Clip to make the objects the scene's scripts expect and to set their fields. A
/// path creates its missing parents as it goes, so a script's child objects exist just by being
/// named, and roots wait inactive until Host fills the unset fields and activates them. Host runs
/// Persistent when no GameData root exists yet. Several fields are set by reflection from lists of
/// names, and a name with no matching public field throws.
/// </summary>
public static class Scenes
{
	/// <summary>
	/// The keys are the names that Host.Build looks up; a name missing here makes Build throw an
	/// ArgumentException.
	/// </summary>
	public static readonly Dictionary<string, Action> All = new Dictionary<string, Action> {
		{ "MainMenu", MainMenuScene },
		{ "WorkStart", WorkStart },
		{ "Santa", Santa },
		{ "Prototype", Prototype },
	};

	/// <summary>
	/// In Persistent each name becomes one sound group whose new clip carries the same name.
	/// </summary>
	static readonly string[] Sounds = {
		"AddIngredient", "BackButton", "Bounce", "Burn", "Button", "ChefDance", "CloseButton", "ComboCount", "ComboSplash",
		"ComboStart", "ConfirmButton", "CustomerClick", "DoubleProfit", "FillBar", "ForwardButton", "HOHOHO", "Horn",
		"InstantServe", "ItemClick", "ItemDestroy", "ItemReady", "LevelComplete", "LevelCompleteCard", "LevelCompleteStar1",
		"LevelCompleteStar2", "LevelCompleteStar3", "LevelFail", "LevelStar", "MachineSplash", "Mode1Unlock", "Mode2Unlock",
		"Mode3Unlock", "NeverBurn", "PageChange", "PageTurn", "PromptIncoming", "PromptOutgoing", "Puch", "Reward",
		"ScoreCounter", "StartPlay", "Storebuy", "WrongMove", "coincollect"
	};

	/// <summary>
	/// Obj makes the path when it is missing, so the part asked for here is one that a blank object
	/// is given.
	/// </summary>
	static T Part<T> (string path) where T : Component { return Obj (path).GetComponent<T> (); }

	// Kept from the first scene on: the game's data, its prices and the sound.
	public static void Persistent ()
	{
		// The premium ingredients a level can be given, as the level prompt shows them
		Add<GameData> ("GameData").No_Of_Ingredients = new List<int> { 3, 5, 4 };
		Add<Items_Price> ("GameData/ItemPrice");
		// The two music sources are children of Engine, made here with their common parts.
		SoundManager sound = Add<SoundManager> ("GameData/Engine");
		sound.bgmSound = Part<AudioSource> ("GameData/Engine/Music");
		sound.IngameSound = Part<AudioSource> ("GameData/Engine/IngameMusic");
		// Creates three null slots. When SoundManager is one of the game's scripts, Host's
		// placeholder pass gives them blank clips named by field and index, from IngameClip0 to
		// IngameClip2.
		sound.IngameClip = new AudioClip[3];
		sound.sound_List = Sounds.Select (n => new SoundManager.SoundGroup { soundName = n, audioClip = new AudioClip { name = n } }).ToList ();
	}

	static void MainMenuScene ()
	{
		// MainMenu, UnlockItems and AdCoVideoAdCalling share the Canvas root, which stays inactive
		// until the scene is complete.
		MainMenu menu = Add<MainMenu> ("Canvas");
		Add<UnlockItems> ("Canvas");
		Add<AdCoVideoAdCalling> ("Canvas");
		menu.Coin_Text = Part<Text> ("Canvas/Top/Coins");
		menu.Gems_Text = Part<Text> ("Canvas/Top/Gems");
		menu.Store_Btn_Image = Part<Image> ("Canvas/Top/Store_Btn");
		// Pending is made inactive, while its Count child is made active, so Count shows once
		// Pending is switched on.
		menu.Achivement_Pending_Base = Obj ("Canvas/Top/Achivement_Btn/Pending", false);
		Obj ("Canvas/Top/Achivement_Btn/Pending/Count");

		// The title, then the story on a first start
		menu.Title_Prompt = Obj ("Canvas/Title_Prompt");
		TitleAnimation title = menu.Title_Prompt.AddComponent<TitleAnimation> ();
		// Each state is a clip on the Title_Prompt's Animator that fires its events at the given
		// seconds. title_animation plays its sounds at 0.5, 1 and 1.5 s and both of its stop
		// events at 2 s.
		State (menu.Title_Prompt, "tittle", 1f, ("AnimationStart", 1f));
		State (menu.Title_Prompt, "title_animation", 2f, ("PuchSound", 0.5f), ("BounceSound", 1f), ("HornSound", 1.5f), ("AnimationStop", 2f), ("TitleAnimationFinish", 2f));
		menu.Title_Prompt.AddComponent<TitlePage> ();
		menu.Story = Obj ("Canvas/Story", false);
		StoryHandler story = menu.Story.AddComponent<StoryHandler> ();
		// One Animator, the Story's, is shared by the story handler and the title's p_animator.
		story.S_Animator = title.p_animator = menu.Story.GetComponent<Animator> ();
		for (int page = 1; page <= 2; page++) {
			StoryTextAnim text = Add<StoryTextAnim> ("Canvas/Story/Page_" + page + "/Text");
			// Page 1's button is Next_Btn and page 2's is Next_Btn2, because the page number is
			// appended only after the first page.
			text.NextBtn = Obj ("Canvas/Story/Page_" + page + "/Next_Btn" + (page == 1 ? "" : page.ToString ()), false);
			text.SkipBtn = Obj ("Canvas/Story/Page_" + page + "/Skip_Btn", false);
		}
		menu.LoadingScreen = Obj ("Canvas/LoadingScreen", false);
		menu.LoadingScreen.AddComponent<LoadingScreen> ();

		// The level map: the van drives along the level buttons
		menu.LevelScreen = Obj ("Canvas/LevelScreen", false);
		menu.Setting_Prompt = Obj ("Canvas/Setting_Prompt", false);
		Obj ("Canvas/LevelScreen/Panel").AddComponent<ScrollRect> ();
		Levels levels = Add<Levels> ("Canvas/LevelScreen/Panel/Screen/Levels");
		// Makes 115 level buttons 100 units apart along x, from Level_1 at -250 to Level_115 at
		// 11150, all at y -86, each with a Text and three star children.
		for (int i = 1; i <= 115; i++) {
			GameObject level = Obj ("Canvas/LevelScreen/Panel/Screen/Levels/Level_" + i);
			level.transform.localPosition = new Vector3 (-350f + 100 * i, -86f, 0);
			// Putting the parent path in front of the level's name gives the same path as above,
			// followed by /Text.
			Obj (level.name.Insert (0, "Canvas/LevelScreen/Panel/Screen/Levels/") + "/Text");
			for (int star = 1; star <= 3; star++)
				Obj ("Canvas/LevelScreen/Panel/Screen/Levels/Level_" + i + "/Star_" + star);
		}
		van_handling van = Add<van_handling> ("Canvas/LevelScreen/Panel/Screen/Levels/VAN");
		// The van gets the ScrollRect added to Panel above, and Panel's Screen child as its
		// ScreenPos.
		van.scrollrect = Part<ScrollRect> ("Canvas/LevelScreen/Panel");
		van.ScreenPos = Obj ("Canvas/LevelScreen/Panel/Screen").transform;
		Add<BuildingAnimation> ("Canvas/LevelScreen/Panel/Screen/Buildings").Building =
			Enumerable.Range (1, 6).Select (i => Obj ("Canvas/LevelScreen/Panel/Screen/Buildings/Building_" + i)).ToArray ();

		// A new machine's splash, then the level's prompt
		menu.MachineUnlock_Splash = Obj ("Canvas/MachineUnlock_Splash", false);
		menu.MachineUnlock_Splash.AddComponent<EventCall> ().levels = levels;
		// The splash clip sends StopAnimation at its 2 s end, to the object playing it, which
		// carries the EventCall.
		menu.MachineUnlock_Splash.GetComponent<Animation> ().clip = Clip ("MachineSplash", 2f, ("StopAnimation", 2f));
		menu.SplashMachine_img = Part<Image> ("Canvas/MachineUnlock_Splash/Machine_Image");
		menu.SplashMachine_Text = Part<Text> ("Canvas/MachineUnlock_Splash/Machine_Name");
		menu.LevelPlay_Prompt = Obj ("Canvas/LevelPlay_Prompt", false);
		LevelDetailPrompt detail = menu.LevelPlay_Prompt.AddComponent<LevelDetailPrompt> ();
		// Uses the premium ids in the same order, 3, 5, 4, as GameData's No_Of_Ingredients; each
		// box's image, amount and tick are children named after the id.
		detail.primium = new[] { 3, 5, 4 }.Select (id => new LevelDetailPrompt.Primium {
			Primium_Image = Part<Image> ("Canvas/LevelPlay_Prompt/Premium_" + id),
			Amount = Part<Text> ("Canvas/LevelPlay_Prompt/Premium_" + id + "/Amount"),
			Tick = Obj ("Canvas/LevelPlay_Prompt/Premium_" + id + "/Tick")
		}).ToArray ();
		// The sprite takes the image object's name minus its first 8 characters, the length of
		// Premium_, so Premium_3 gives sprite 3.
		foreach (var box in detail.primium)
			box.Primium_Image.sprite = new Sprite { name = box.Primium_Image.name.Substring (8) };

		Store (menu);

		menu.DailyReward_Prompt = Obj ("Canvas/DailyReward_Prompt", false);
		DailyRewards daily = menu.DailyReward_Prompt.AddComponent<DailyRewards> ();
		// Makes 30 day sets, ten sprites from Day_0 to Day_9, and three one-second reward clips
		// that each end in AnimationFinish.
		daily.dayset = Enumerable.Range (1, 30).Select (i => new DailyRewards.DaySet ()).ToArray ();
		daily.Days_Image = Enumerable.Range (0, 10).Select (i => new Sprite { name = "Day_" + i }).ToArray ();
		daily.RewardClip = Enumerable.Range (1, 3).Select (i => Clip ("Reward_" + i, 1f, ("AnimationFinish", 1f))).ToArray ();
		daily.Rewards = Obj ("Canvas/DailyReward_Prompt/Rewards");
		// The reward objects are prefabs, so they are left out of the activated roots, and the
		// placeholders for their scripts' unset fields go under the prefab itself.
		daily.Reward_Other = Prefab ("Reward_Other");
		daily.Reward_Other.AddComponent<SetDailyRewardValues> ();
		daily.Reward_Cards = Prefab ("Reward_Cards");
		daily.Reward_Cards.AddComponent<SetDailyRewardValues> ();

		// Saved active, so that the achievements count what is pending while the title plays; the title hides it
		menu.Achivement_Prompt = Obj ("Canvas/Achivement_Prompt");
		AchivementScrollView achivements = menu.Achivement_Prompt.AddComponent<AchivementScrollView> ();
		// noOfItems matches the 18 AchivementsHandler objects made below under Grid.
		achivements.noOfItems = 18;
		achivements.gridLayout = Add<GridLayoutGroup> ("Canvas/Achivement_Prompt/Scroll/Grid");
		achivements.scrollRect = Add<ScrollRect> ("Canvas/Achivement_Prompt/Scroll");
		achivements.scrollContent = achivements.gridLayout.GetComponent<RectTransform> ();
		for (int i = 1; i <= 18; i++)
			Add<AchivementsHandler> ("Canvas/Achivement_Prompt/Scroll/Grid/Achivement_" + i);

		// The recipe book: two pages of recipe steps each spread, and tabs for the five modes
		Book book = Add<Book> ("Canvas/Book", false);
		book.gameObject.AddComponent<Book_Event> ().book = book;
		book.GetComponent<Animation> ().clip = Clip ("BookOpen", 1f, ("BookAnimation_Complete", 1f));
		book.canvas = Obj ("Canvas").AddComponent<Canvas> ();
		RectTransform panel = Part<RectTransform> ("Canvas/Book/Panel");
		panel.sizeDelta = new Vector2 (800, 600);
		// BookPanel is a private instance field, so it is set by reflection.
		typeof (Book).GetField ("BookPanel", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue (book, panel);
		// Makes 96 page sprites and 48 recipe names, twice as many pages as recipes.
		book.bookPages = Enumerable.Range (0, 96).Select (i => new Sprite { name = "Page_" + i }).ToArray ();
		book.RecipeName = Enumerable.Range (0, 48).Select (i => new Sprite { name = "Recipe_" + i }).ToArray ();
		// Each of the four page images gets 48 inactive recipe children named 0 to 47. The page
		// fields are looked up by name, so each must be a public field of Book.
		foreach (string page in new[] { "Left", "Right", "LeftNext", "RightNext" }) {
			typeof (Book).GetField (page).SetValue (book, Part<Image> ("Canvas/Book/Panel/" + page));
			for (int i = 0; i < 48; i++)
				Obj ("Canvas/Book/Panel/" + page + "/Recipe/" + i, false);
		}
		// Mode_1 to Mode_5 are also set by name; any that is not a public field leaves GetField
		// null, and SetValue then throws.
		for (int mode = 1; mode <= 5; mode++)
			typeof (Book).GetField ("Mode_" + mode).SetValue (book, Obj ("Canvas/Book/Tabs/Mode_" + mode));

		menu.Tutorial_Prompt = Obj ("Canvas/Tutorial_Prompt", false);
		menu.Tutorial_Text = Part<Text> ("Canvas/Tutorial_Prompt/Text");
	}

	// The store: a carousel of slots for each tab, each slot a product
	static void Store (MainMenu menu)
	{
		menu.MachineStore_Prompt = Obj ("Canvas/MachineStore_Prompt", false);
		StoreHandler store = menu.MachineStore_Prompt.AddComponent<StoreHandler> ();
		// The panel's Animation gets the in clip under its own name, with no events.
		Obj ("Canvas/MachineStore_Prompt/Panel").GetComponent<Animation> ().AddClip (Clip ("Store_prompt_anim_In", 0.5f), "Store_prompt_anim_In");
		store.Utensil_Btn1 = Obj ("Canvas/MachineStore_Prompt/Panel/Tabs/Utensil_Btn");
		// The tab's StoreAnimation points at the tab's own Image.
		store.Utensil_Btn1.AddComponent<StoreAnimation> ().Utensil_Btn = store.Utensil_Btn1.GetComponent<Image> ();
		MachineBuy_Detail locked = Add<MachineBuy_Detail> ("Canvas/MachineStore_Prompt/Panel/PromptLocked", false);
		store.PromptLocked = locked.gameObject;
		locked.Machine_Name = Obj ("Canvas/MachineStore_Prompt/Panel/PromptLocked/Machine_Name");
		locked.Machine_Image = Obj ("Canvas/MachineStore_Prompt/Panel/PromptLocked/Machine_Image");
		store.dynascrooll = Add<DynamicScrollView> ("Canvas/MachineStore_Prompt/Panel/Scroll");
		store.dynascrooll.scrollRect = store.dynascrooll.gameObject.AddComponent<ScrollRect> ();
		// Makes count product slots under Scroll/name, each named slot plus an index from 0, and
		// returns the list object for the store's field.
		GameObject List (string name, string slot, int count)
		{
			GameObject list = Obj ("Canvas/MachineStore_Prompt/Panel/Scroll/" + name);
			for (int i = 0; i < count; i++) {
				GameObject item = Obj ("Canvas/MachineStore_Prompt/Panel/Scroll/" + name + "/" + slot + i);
				MachinePurchased product = item.AddComponent<MachinePurchased> ();
				product.Sprite_Coin = new Sprite { name = "Coin" };
				product.Sprite_Gems = new Sprite { name = "Gem" };
				product.Currency_Image = Part<Image> ("Canvas/MachineStore_Prompt/Panel/Scroll/" + name + "/" + slot + i + "/Currency");
				product.Currency_Image.sprite = product.Sprite_Coin;
				product.CardImage = Obj ("Canvas/MachineStore_Prompt/Panel/Scroll/" + name + "/" + slot + i + "/Card");
				product.CardImage.GetComponent<Image> ().sprite = new Sprite { name = "1" };
				product.Machine_Image = Obj ("Canvas/MachineStore_Prompt/Panel/Scroll/" + name + "/" + slot + i + "/Machine");
				// Booster and premium sprites are named from MainMenu's Boosters_List and
				// FoodID_List at the slot index, so those lists must hold at least 6 and 29
				// entries when the scene is built.
				if (slot == "Booster_")
					product.Machine_Image.GetComponent<Image> ().sprite = new Sprite { name = "Boosters_" + menu.Boosters_List [i] };
				if (slot == "Primimum_")
					product.Machine_Image.GetComponent<Image> ().sprite = new Sprite { name = menu.FoodID_List [i].ToString () };
				item.AddComponent<ColliderTest> ();
				// The parent's name is the list name, so this gives the slot path followed by
				// /Sub_Prompt.
				Obj (item.transform.parent.name.Insert (0, "Canvas/MachineStore_Prompt/Panel/Scroll/") + "/" + slot + i + "/Sub_Prompt");
			}
			return list;
		}
		// Makes 13 machines, 29 each of foods, cards and premium items, 6 boosters and 14 coin
		// packages.
		store.MachineStore_List = List ("Machines", "Machine_", 13);
		store.FoodStore_List = List ("Foods", "Food_", 29);
		store.CardsStore_List = List ("Cards", "Cards_", 29);
		store.PremimumStore_List = List ("Premium", "Primimum_", 29);
		store.BoosterStore_List = List ("Boosters", "Booster_", 6);
		store.CoinStore_List = List ("Coins", "Package_", 14);
		// The descriptions are saved active: they wake with the store, which then hides them
		store.Utensil_Desc = Add<StoreDescHandler> ("Canvas/MachineStore_Prompt/Panel/Utensil_Desc").gameObject;
		store.Food_Desc = Add<StoreDescHandler> ("Canvas/MachineStore_Prompt/Panel/Food_Desc").gameObject;
		store.Card_Coin_Desc = Add<StoreDescHandler> ("Canvas/MachineStore_Prompt/Panel/Card_Coin_Desc").gameObject;
		store.Primium_Booster_Desc = Add<StoreDescHandler> ("Canvas/MachineStore_Prompt/Panel/Primium_Booster_Desc").gameObject;
	}

	// The prototype kitchen: the chef carries an egg, a burger or a corn between his hands, the
	// frying pan, the boiler and a customer; beside it the small test scripts
	static void Prototype ()
	{
		Add<PositionController> ("PositionController");
		// Makes six serve points one unit apart at y -2, from x -2 for pos_1 to x 3 for pos_6.
		for (int i = 1; i <= 6; i++)
			Obj ("ServePositions/pos_" + i).transform.position = new Vector3 (i - 3, -2, 0);
		ChefService chef = Add<ChefService> ("chef");
		// The three item sprites are in the same order as the three pick items made below.
		chef.ItemSprite = new[] { "egg", "burger", "corn" }.Select (n => new Sprite { name = n }).ToArray ();
		Obj ("chef/ItemInHand1");
		Obj ("chef/ItemInHand2");
		foreach (string item in new[] { "egg", "burger", "corn" })
			Add<PickItem> ("Kitchen/" + item);
		Add<DropItm> ("Kitchen/Drop");
		chef.Frypan = Obj ("Kitchen/Frypan");
		chef.Boiler = Obj ("Kitchen/Boiler");
		int at = 2, click = 11;
		// Counting up from the values above gives the frying pan PosID 2 and click 11, and the
		// boiler PosID 3 and click 12. The customer below goes on with 4 and 13.
		foreach (GameObject utensil in new[] { chef.Frypan, chef.Boiler }) {
			OrderPlace place = utensil.AddComponent<OrderPlace> ();
			place.PosID = at++;
			place.WhichUtensilClick = click++;
		}
		chef.Customer2 = Obj ("Kitchen/Customer2");
		// The customer and its omelette order carry tags as well as names.
		chef.Customer2.tag = "customer";
		ServeItems serve = chef.Customer2.AddComponent<ServeItems> ();
		serve.PosID = 4;
		serve.WhichCustomerClick = 13;
		Obj ("Kitchen/Customer2/order/omelette").tag = "omelette";

		Add<ListFetch> ("Tests/ListFetch");
		Add<TestScript> ("Tests/TestScript");
		Add<Test> ("Tests/Test");
		Add<SaveData> ("Tests/SaveData");
		Add<CircleTouch> ("Tests/Circle");
		Add<ring_child> ("Tests/Circle/Ring");
		Add<PartcleLayer> ("Tests/Particles");
		Obj ("Tests/Particles/Sparks");
		// The Particles object's CanvasGroup is made half transparent before IgnoreTransparentArea
		// is added beside it.
		Find ("Tests/Particles").GetComponent<CanvasGroup> ().alpha = 0.5f;
		Add<IgnoreTransparentArea> ("Tests/Particles");
		Add<IgnoreTransparentArea> ("Tests/Panel");
	}

	static void Santa ()
	{
		SantaHandler santa = Add<SantaHandler> ("Canvas");
		santa.santa = Obj ("Canvas/Santa");
		// Santa2 starts inactive, with an inactive gift and an active box under it.
		santa.Santa2 = Obj ("Canvas/Santa2", false);
		Obj ("Canvas/Santa2/Santa_Gift", false);
		Obj ("Canvas/Santa2/Santa_Box");
		// Santa_event sits on the Santa object, which plays the clip, and gets a reference to the
		// handler.
		Add<Santa_event> ("Canvas/Santa").SH = santa;
		// The Santa state is 3 s long, with HOHO_Sound at 1 s and Santa_2_Start at its end, and it
		// is played at once while the scene is built.
		State (santa.santa, "Santa", 3f, ("HOHO_Sound", 1f), ("Santa_2_Start", 3f));
		santa.santa.GetComponent<Animator> ().Play ("Santa");
	}

	// The level: the kitchen's items and machines, the chef, the customers' seats and the level's UI
	static void WorkStart ()
	{
		UIManager ui = Add<UIManager> ("Canvas");
		Add<AdCoVideoAdCalling> ("Canvas");
		// Makes five achievement cards and four dividers with default values.
		ui.achivcard = Enumerable.Range (0, 5).Select (i => new UIManager.AchivCard ()).ToArray ();
		ui.divider = Enumerable.Range (0, 4).Select (i => new UIManager.Divider ()).ToArray ();
		ui.Loading_Screen = Obj ("Canvas/Loading_Screen", false);
		ui.Loading_Screen.AddComponent<LoadingScreenGamePlay> ();
		ui.Booster_Prompt = Obj ("Canvas/Booster_Prompt", false);
		// Makes four purchase prompts, and then one child per booster, by name.
		ui.Booster_Prompt.AddComponent<BoosterHandler> ().BoosterPurchase_Prompt = Enumerable.Range (0, 4).Select (i => new BoosterHandler.BoosterPuechasePrompt ()).ToArray ();
		foreach (string booster in new[] { "NeverBurn", "DoubleProfit", "FastCooking", "InstantServe" })
			Obj ("Canvas/Booster_Prompt/" + booster);
		ui.Recipe_Prompt = Obj ("Canvas/Recipe_Prompt", false);
		// Makes three recipe blocks whose sets hold 1, 2 and 3 image slots, each slot null at
		// build.
		ui.Recipe_Prompt.AddComponent<RecipeHandler> ().block = Enumerable.Range (0, 3).Select (i => new RecipeHandler.Blocks {
			set1 = new RecipeHandler.Set1 { Item = new Image[1] },
			set2 = new RecipeHandler.Set2 { Item = new Image[2] },
			set3 = new RecipeHandler.Set3 { Item = new Image[3] }
		}).ToArray ();
		ui.LevelTask_Prompt = new UIManager.LevelTask { Level_Task_Prompt = Obj ("Canvas/Level_Task_Prompt", false) };
		ui.LevelTask_Prompt2 = new UIManager.LevelTask2 { Level_Task_Prompt2 = Obj ("Canvas/Level_Task_Prompt2", false) };
		State (Obj ("Canvas/Level_Task_Prompt/Notebook"), "In", 0.5f);
		// The loop only creates each prompt's Panel, and with it the prompt above, as an active
		// object. The Find calls below rely on these objects already existing.
		foreach (string prompt in new[] { "Level_Task_Prompt", "Level_Task_Prompt2", "LevelComplete", "LevelFailed", "Pause_Prompt", "PurchaseFail_prompt" })
			Obj ("Canvas/" + prompt + "/Panel").GetComponent<Animation> ();
		Find ("Canvas/LevelComplete/Panel").GetComponent<Animation> ().clip = Clip ("LevelComplete_Prompt_In", 1f);
		ui.LevelComplete = Find ("Canvas/LevelComplete");
		ui.LevelComplete_WV = Obj ("Canvas/LevelComplete/WatchVideo_Btn");
		ui.WatchVideo_Prompt = Obj ("Canvas/WatchVideo_Prompt", false);
		ui.LevelTimer = Obj ("Canvas/LevelTimer", false);
		ui.LevelFailed = Find ("Canvas/LevelFailed");
		ui.Pause_Prompt = Find ("Canvas/Pause_Prompt");
		ui.PurchaseFail_prompt = Find ("Canvas/PurchaseFail_prompt");

		ui.Tutorial_Prompt = Obj ("Canvas/Tutorial_Prompt", false);
		// These UIManager fields are set by name, with one Obj per part under Tutorial_Prompt.
		foreach (string part in new[] { "Tutorial_Text", "Tutorial_Arrow", "Tutorial_BlackImage", "Tutorail_Bg", "Tutorial_Box", "Tutorial_Tap_Btn" })
			typeof (UIManager).GetField (part).SetValue (ui, Obj ("Canvas/Tutorial_Prompt/" + part));
		Obj ("Canvas/Tutorial_Prompt/Tutorial_Box/Panel");
		ui.Total_Coin_Text = Obj ("Canvas/GameDetails/Total_Coin_Text");
		ui.Coin_Image = Part<Image> ("Canvas/GameDetails/Coin_Image");

		// The level's variables, the position controller and the kitchen's HideItems share the
		// PositionController root.
		AccessVariables level = Add<AccessVariables> ("PositionController");
		Add<PositionController> ("PositionController");
		HideItems kitchen = Add<HideItems> ("PositionController");
		Add<FoodID> ("FoodID");
		// Makes fourteen serve points one unit apart at y -2.3, from x -7 for pos_1 to x 6 for
		// pos_14.
		for (int i = 1; i <= 14; i++)
			Obj ("ServePositions/pos_" + i).transform.position = new Vector3 (-8 + i, -2.3f, 0);

		// Ingredients and machines by their ids, wired to the fields named after them
		var ids = typeof (AccessVariables).GetFields ().Where (f => f.IsLiteral && f.FieldType == typeof (int) && !f.Name.EndsWith ("_Cost"))
			.ToDictionary (f => f.Name.ToLower (), f => (int)f.GetValue (null));
		foreach (var id in ids) {
			// Ids above 100 are machines under Utensils and the rest are items under Items, each
			// object named by its id: id 7 would be Items/7 and id 105 Utensils/105.
			string path = (id.Value > 100 ? "Utensils/" : "Items/") + id.Value;
			if (id.Value > 100) {
				// Id 108 is skipped entirely, so no object, timer, tick, unlock or shine is made
				// for it.
				if (id.Value == 108)
					continue;
				UtensilHandler machine = Add<UtensilHandler> (path);
				machine.gameObject.AddComponent<FoodPreparationTimings> ();
				// Each machine gets four null sprite slots, a Rect with five children 0 to 4, and
				// a timer under Canvas/ItemsTimer with three children.
				machine.ItemSprites = new Sprite[4];
				machine.Rect = Obj (path + "/Rect");
				machine.Rect.AddComponent<RectRecipeHandler> ();
				for (int r = 0; r < 5; r++)
					Obj (path + "/Rect/" + r);
				Add<ItemsTimerHandler> ("Canvas/ItemsTimer/" + id.Value);
				for (int c = 0; c < 3; c++)
					Obj ("Canvas/ItemsTimer/" + id.Value + "/" + c);
			} else
				Add<ItemHandler> (path);
			// Each id reaching here gets Tick, ItemUnlock and Shine children.
			Obj (path + "/Tick");
			Obj (path + "/ItemUnlock");
			Obj (path + "/Shine");
		}
		Add<DustbinHandler> ("Dustbin/1000");
		Add<StorageHandler> ("Storage/1001");
		Obj ("Storage/1001/Rect/storeditem");
		Obj ("Storage/1001/Tick");
		// Maps the lower-cased field names that differ from their id's name; all other names are
		// used as they are.
		var names = new Dictionary<string, string> { { "boiler", "waterboiler" }, { "bnana", "bnana" }, { "grilledbread", "grilled_bread" } };
		foreach (var f in typeof (HideItems).GetFields ().Where (f => f.FieldType == typeof (GameObject))) {
			string name = names.TryGetValue (f.Name.ToLower (), out string n) ? n : f.Name.ToLower ();
			// Storage takes the storage object. Any other GameObject field takes the object of the
			// id its name maps to, or null when no id matches or no object is at that path.
			f.SetValue (kitchen, f.Name == "Storage" ? Find ("Storage/1001") : ids.TryGetValue (name, out int id) ? Find ((id > 100 ? "Utensils/" : "Items/") + id) : null);
		}
		// Each field ending in Object gets the machine of the id named by the rest of its name,
		// lower-cased; a name with no id makes the dictionary lookup throw.
		foreach (var f in typeof (AccessVariables).GetFields ().Where (f => f.Name.EndsWith ("Object")))
			f.SetValue (level, Find ("Utensils/" + ids [f.Name.Substring (0, f.Name.Length - 6).ToLower ()]));
		level.KitchenDoor = Obj ("Kitchen/Door");
		Obj ("Kitchen/Door/Shutter");

		// A walk to the floor queues item 0, whose tick the chef clears on arrival
		Add<GettingPos> ("Floor").transform.position = new Vector3 (0, -3, 0);
		Obj ("Items/0/Tick");
		ChefHandler chef = Add<ChefHandler> ("chef");
		chef.LeftHand = Obj ("chef/LeftHand");
		chef.RightHand = Obj ("chef/RightHand");
		Obj ("chef/ItemInHand1");
		Obj ("chef/ItemInHand2");
		// Makes nine pose bodies under the chef and sets each into the ChefHandler field of the
		// same name. Only Front starts active, and each pose has its own hands, apart from the
		// chef's LeftHand and RightHand above.
		foreach (string pose in new[] { "Front", "Back", "Right", "Left", "Left_Up", "Left_Down", "Right_Up", "Right_Down", "Win" }) {
			GameObject body = Obj ("chef/Char_Pos_" + pose, pose == "Front");
			typeof (ChefHandler).GetField ("Char_Pos_" + pose).SetValue (chef, body);
			HandPosition hands = body.AddComponent<HandPosition> ();
			hands.LeftHand = Obj ("chef/Char_Pos_" + pose + "/LeftHand");
			hands.RightHand = Obj ("chef/Char_Pos_" + pose + "/RightHand");
		}

		// Customers come from six templates into four seats
		CustomerHandler customers = Add<CustomerHandler> ("CustomerController");
		// Makes four seats, all false at start.
		customers.availableSeatForCustomers = new bool[4];
		customers.customer_type = Enumerable.Range (1, 6).Select (i => {
			string path = "Customer_" + i;
			// Each template, Customer_1 to Customer_6, is a prefab, so none is activated as a
			// scene root. Its fade-in state sends FadeIn_Anim_Event at its 0.5 s end, and fade-out
			// has no events.
			CustomerDown customer = Prefab (path).AddComponent<CustomerDown> ();
			customer.gameObject.AddComponent<CustomerSound> ();
			State (customer.gameObject, "Customers_fade_in", 0.5f, ("FadeIn_Anim_Event", 0.5f));
			State (customer.gameObject, "Customers_fade_out", 0.5f);
			customer.Order1 = Obj (path + "/Order/Dish");
			// The same Dish object is Order1 and also carries ShowRecipe.
			Obj (path + "/Order/Dish").AddComponent<ShowRecipe> ();
			customer.Customer = Obj (path + "/Body");
			// Makes thirteen face sprites, from Face_0 to Face_12.
			customer.Customer.AddComponent<CustomerAnimation> ().Character = Enumerable.Range (0, 13).Select (c => new Sprite { name = "Face_" + c }).ToList ();
			customer.Waiting_Time = Obj (path + "/Waiting_Time");
			Obj (path + "/Tick");
			return customer.gameObject;
		}).ToArray ();
		// Makes four coin positions under EarnCoinsPositions.
		CoinAnimation coins = Add<CoinAnimation> ("EarnCoinsPositions");
		coins.Coin_1 = Obj ("EarnCoinsPositions/Coin_1");
		coins.Coin_2 = Obj ("EarnCoinsPositions/Coin_2");
		coins.Coin_3 = Obj ("EarnCoinsPositions/Coin_3");
		coins.Coin_4 = Obj ("EarnCoinsPositions/Coin_4");
	}
}
