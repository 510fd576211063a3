// Stand-ins for the billing plug-in (Prime31.GoogleIAB) and the game's billing and ads manager
// (StoreManagerScript): there is no app store here, so no purchase is ever paid and remove-ads is
// never bought.
using System.Collections.Generic;
using UnityEngine;

namespace Prime31
{
	public static class GoogleIAB
	{
		/// <summary>Every purchase asked for, by sku; none of them is answered as paid.</summary>
		public static readonly List<string> Requested = new List<string> ();

		public static void consumeProducts (string[] skus) { }
		public static void purchaseProduct (string sku, string developerPayload)
		{
			Requested.Add (sku);
			Debug.Log ("Purchase of " + sku + " not paid: no app store here");
		}
	}
}

public static class StoreManagerScript
{
	// No store to ask for prices: each of the twelve packs shows that it can't be bought here.
	public static string[] GooglePrice = { "N/A", "N/A", "N/A", "N/A", "N/A", "N/A", "N/A", "N/A", "N/A", "N/A", "N/A", "N/A" };
	public static bool isRemoveAds;
	public static bool isInterestialAds;
}
