using UnityEngine;
using System.Collections.Generic;

/*
 * Lists the foods the player has unlocked, by the levels reached.
 */
public class UnlockItems : MonoBehaviour
{
	public List<int> Unlock_FoodID = new List<int> ();

	//Each food id with the level that unlocks it, as the store's lock texts give them
	static readonly int[,] FoodLevel = {
		{ 3, 1 }, { 5, 2 }, { 1, 4 }, { 2, 4 }, { 4, 6 }, { 6, 8 }, { 7, 16 }, { 8, 16 }, { 9, 18 }, { 10, 20 },
		{ 11, 22 }, { 13, 28 }, { 14, 30 }, { 15, 30 }, { 16, 30 }, { 17, 32 }, { 29, 36 }, { 18, 38 }, { 19, 40 },
		{ 20, 82 }, { 21, 82 }, { 22, 82 }, { 23, 84 }, { 24, 84 }, { 25, 84 }, { 26, 86 }, { 27, 92 }
	};

	void Start ()
	{
		for (int i = 0; i < FoodLevel.GetLength (0); i++) {
			if (GameData.LevelArray [FoodLevel [i, 1] - 1] == 1)
				Unlock_FoodID.Add (FoodLevel [i, 0]);
		}
	}
}
