/*
 * Checks that coins and the unlocked-level array saved through GameData come back after the host
 * is reset and a new GameData loads the same preferences file.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class GameDataTests
{
	[Fact]
	public void CoinsAndUnlockedLevelsLastAcrossANewStart ()
	{
		EngineHost.Reset ();
		PlayerPrefs.FilePath = Path.Combine (Path.GetTempPath (), "restaurant-tests-prefs.txt");
		File.Delete (PlayerPrefs.FilePath);
		GameData first = new GameObject ("GameData").AddComponent<GameData> ();
		EngineHost.RunFrames (1);
		first.SaveTotalCoin (120);
		GameData.LevelArray [1] = 1;
		first.SaveLevelArray (GameData.LevelArray);

		EngineHost.Reset ();
		// Setting the path again drops the cached values, so the second GameData reads the file
		// from disk.
		PlayerPrefs.FilePath = PlayerPrefs.FilePath;
		GameData second = new GameObject ("GameData").AddComponent<GameData> ();
		EngineHost.RunFrames (1);

		Assert.Equal (120, second.LoadTotalCoin ());
		Assert.Equal (new[] { 1, 1, 0 }, GameData.LevelArray [0..3]);
	}
}
