/*
 * Two classes share the Play helpers, and each test loads a scene on empty prefs before checking
 * state. The prototype kitchen tests tap kitchen objects and read the chef's two hand values along
 * with the pan and customer state. The small-part tests cover a two-key dictionary, sorting by
 * cost, console output from test scripts, circle dragging, particle sort layers, a store tab
 * animator and a waiting customer's face.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;
using static Play;

public class PrototypeKitchenTests
{
	/// <summary>
	/// Looked up again on each call, so every assertion reads the chef as it is at that moment.
	/// </summary>
	static ChefService Chef () { return Find ("chef").GetComponent<ChefService> (); }

	[Fact]
	public void ChefCarriesItemsInBothHandsDropsOneAndServesTheOmelette ()
	{
		Start ("Prototype");
		// The first item picked goes to hand 2 (egg, value 1) and the second to hand 1 (burger,
		// value 2).
		Do ("tap Kitchen/egg", "wait 2", "tap Kitchen/burger", "wait 2");
		Assert.Equal (1, Chef ().ItemInHand2Value);
		Assert.Equal (2, Chef ().ItemInHand1Value);
		Assert.Equal ("egg", Find ("chef/ItemInHand2").GetComponent<SpriteRenderer> ().sprite.name);

		// One Drop empties only hand 2 and marks it Empty, so the burger stays in hand 1.
		Do ("tap Kitchen/Drop", "wait 2");
		Assert.Equal (0, Chef ().ItemInHand2Value);
		Assert.Equal (HandState.Empty, Chef ().setHandPos2);
		Assert.Equal (2, Chef ().ItemInHand1Value);

		// A second Drop clears the burger, and the fresh egg is put into the frypan, leaving both
		// hands at 0 and the pan on Sprite_2.
		Do ("tap Kitchen/Drop", "wait 2", "tap Kitchen/egg", "wait 2", "tap Kitchen/Frypan", "wait 2");
		OrderPlace pan = Find ("Kitchen/Frypan").GetComponent<OrderPlace> ();
		Assert.Equal ((0, 0), (Chef ().ItemInHand2Value, Chef ().ItemInHand1Value));
		Assert.Equal (pan.Sprite_2, pan.GetComponent<SpriteRenderer> ().sprite);
		// Tapped with empty hands, the customer shows its order.
		Do ("tap Kitchen/Customer2", "wait 2");
		Assert.True (Find ("Kitchen/Customer2/order").activeSelf);

		// After the wait the cooked pan can be taken: it returns to Sprite_1 and hand 2 holds an
		// item tagged omelette.
		Do ("wait 10", "tap Kitchen/Frypan", "wait 2");
		Assert.Equal (pan.Sprite_1, pan.GetComponent<SpriteRenderer> ().sprite);
		Assert.Equal ("omelette", Find ("chef/ItemInHand2").tag);
		// Serving hides the order and the hand sprite, and picking corn afterwards fills hand 2
		// again with value 3.
		Do ("tap Kitchen/Customer2", "wait 2");
		Assert.False (Find ("Kitchen/Customer2/order").activeSelf);
		Assert.False (Find ("chef/ItemInHand2").GetComponent<SpriteRenderer> ().enabled);
		Do ("tap Kitchen/corn", "wait 2");
		Assert.Equal (3, Chef ().ItemInHand2Value);
	}

	[Fact]
	public void BoiledDishOrBurgerIsRefusedByTheOmeletteOrder ()
	{
		Start ("Prototype");
		PositionController clicks = Find ("PositionController").GetComponent<PositionController> ();
		// The burger is offered first, yet the order is still shown afterwards.
		Do ("tap Kitchen/burger", "wait 2", "tap Kitchen/Customer2", "wait 2");
		Assert.True (Find ("Kitchen/Customer2/order").activeSelf);
		// The egg goes into the boiler instead of the frypan, and after the wait hand 2 reports
		// value 1 with no item click id recorded.
		Do ("tap Kitchen/Drop", "wait 2", "tap Kitchen/egg", "wait 2", "tap Kitchen/Boiler", "wait 12", "tap Kitchen/Boiler", "wait 2");
		Assert.Equal (1, Chef ().ItemInHand2Value);
		Assert.Equal (0, clicks.WhichItemClickID);
		// The boiled dish is offered, but the order stays active and the click id stays 0.
		Do ("tap Kitchen/Customer2", "wait 2");
		Assert.True (Find ("Kitchen/Customer2/order").activeSelf);
		Assert.Equal (0, clicks.WhichItemClickID);
	}
}

public class SmallPartsTests
{
	[Fact]
	public void MultiKeyDictionaryFindsByBothKeys ()
	{
		var prices = new MultiKeyDictionary<string, int, float> ();
		// The first index picks the outer key and the second the inner key.
		prices ["egg"] [1] = 2.5f;
		Assert.True (prices.ContainsKey ("egg", 1));
		Assert.False (prices.ContainsKey ("egg", 2));
		Assert.False (prices.ContainsKey ("corn", 1));
		Assert.Equal (2.5f, prices ["egg"] [1]);
		// Reading an unknown outer key gives an empty inner collection rather than an error.
		Assert.Empty (prices ["corn"]);
	}

	[Fact]
	public void ItemsSortByTheirCost ()
	{
		// Built from (ItemID, cost) pairs; costs 30, 40 and 60 sort to ids 3, 4 and 6.
		var items = new List<ListTest> { new ListTest (6, 60), new ListTest (3, 30), new ListTest (4, 40) };
		items.Sort ();
		Assert.Equal (new[] { 3, 4, 6 }, items.ConvertAll (i => i.ItemID));
		// A positive result means any item sorts after null.
		Assert.True (items [0].CompareTo (null) > 0);
	}

	[Fact]
	public void TestScriptsRunInThePrototypeScene ()
	{
		var log = new StringWriter ();
		TextWriter console = Console.Out;
		// Console output is captured only while the scene starts and is restored in finally, so a
		// failing Start still leaves the console usable by later tests.
		Console.SetOut (log);
		try {
			Start ("Prototype");
		} finally {
			Console.SetOut (console);
		}
		Assert.Contains ("ID 6 Cost 60", log.ToString ());
		Assert.Equal ("Him#Shw#Nis#", Find ("Tests/TestScript").GetComponent<TestScript> ().SlabItem);
		// Only the lines starting with currentLineB are kept, in order, and TrimEnd drops the
		// line-ending characters left after splitting on '\n'.
		Assert.Equal (new[] { "currentLineB LocalSaveData", "currentLineB ###Elbebex###" },
			Array.FindAll (log.ToString ().Split ('\n'), l => l.StartsWith ("currentLineB")).Select (l => l.TrimEnd ()));

		Test test = Find ("Tests/Test").GetComponent<Test> ();
		Assert.Equal ((1, 2), (test.frypanid, test.boilerid));
		// One tap swaps the two ids, from (1, 2) to (2, 1).
		Do ("tap Tests/Test");
		Assert.Equal ((2, 1), (test.frypanid, test.boilerid));
	}

	[Fact]
	public void CircleTurnsWithTheDragWhileItsRingStaysUpright ()
	{
		Start ("Prototype");
		// A 100-unit drag turns the circle about 5 degrees clockwise, which localEulerAngles
		// reports as about 355 because it wraps into 0 to 360.
		Do ("mouse 0 0", "press Tests/Circle CircleTouch.CircleTouchStart", "mouse 0 100", "wait 0.1");
		float angle = Find ("Tests/Circle").transform.localEulerAngles.z;
		Assert.InRange (angle, 354f, 356f);
		// The ring's world rotation stays at 0 within three decimals while its parent turns.
		Assert.Equal (0f, Find ("Tests/Circle/Ring").transform.eulerAngles.z, 3);
		// Another 100 units add about 5 more degrees, giving about 350.
		Do ("mouse 0 200", "wait 0.1");
		angle = Find ("Tests/Circle").transform.localEulerAngles.z;
		Assert.InRange (angle, 349f, 351f);
		// After CircleTouchEnd, further mouse movement leaves the angle exactly as it was.
		Do ("press Tests/Circle CircleTouch.CircleTouchEnd", "mouse 0 300", "wait 0.1");
		Assert.Equal (angle, Find ("Tests/Circle").transform.localEulerAngles.z);
	}

	[Fact]
	public void ParticlesMoveBetweenSortingLayersAndTransparentPartsLetTapsThrough ()
	{
		Start ("Prototype");
		ParticleSystem sparks = Find ("Tests/Particles/Sparks").GetComponent<ParticleSystem> ();
		Assert.Equal (101, sparks.renderer.sortingOrder);
		Assert.Equal ("Particle", sparks.renderer.sortingLayerName);
		// ParticleLayerDown moves the sparks from order 101 to 50, and ParticleLayerUp restores
		// 101.
		Do ("press Tests/Particles PartcleLayer.ParticleLayerDown");
		Assert.Equal (50, sparks.renderer.sortingOrder);
		Do ("press Tests/Particles PartcleLayer.ParticleLayerUp");
		Assert.Equal (101, sparks.renderer.sortingOrder);

		// A CanvasGroup that does not block raycasts lets taps reach what lies behind it.
		Assert.False (Find ("Tests/Particles").GetComponent<CanvasGroup> ().blocksRaycasts);
		Assert.True (Find ("Tests/Panel").GetComponent<CanvasGroup> ().blocksRaycasts);
	}

	[Fact]
	public void StoreTabButtonAnimationTogglesAndTheTitleHidesWhenItEnds ()
	{
		Start (prepare: () => Progress (2));
		Do ("wait 4");
		Assert.False (Find ("Canvas/Title_Prompt").activeSelf);
		Do ("show Canvas/MachineStore_Prompt", "wait 1");
		Animator tab = Find ("Canvas/MachineStore_Prompt/Panel/Tabs/Utensil_Btn").GetComponent<Animator> ();
		// The tab animator stays disabled until the first click, and the second click sets Speed
		// from 1 to 0.
		Assert.False (tab.enabled);
		Do ("press Canvas/MachineStore_Prompt/Panel/Tabs/Utensil_Btn StoreAnimation.btn_clicked");
		Assert.True (tab.enabled);
		Assert.Equal (1f, tab.GetFloat ("Speed"));
		Do ("press Canvas/MachineStore_Prompt/Panel/Tabs/Utensil_Btn StoreAnimation.btn_clicked");
		Assert.Equal (0f, tab.GetFloat ("Speed"));
	}

	[Fact]
	public void CustomerFaceChangesAsItWaits ()
	{
		Kitchen.Level (2);
		CustomerDown customer = Kitchen.Seated ();
		Do ("wait 3");
		string face = customer.Customer.GetComponent<SpriteRenderer> ().sprite.name;
		Assert.StartsWith ("Face_", face);
	}
}
