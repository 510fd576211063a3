// Stand-in for the ad network bridge (gamelogic_engine): no ad network here. A rewarded video is
// always ready, and showing one completes it at once: it sets is_RewardRecieved and raises ShowReward.
using System;

public class gamelogic_engine
{
	// Raised when the ad button's state changes; with a video always ready it never changes.
#pragma warning disable CS0067
	public static event Action onClicked;
#pragma warning restore CS0067
	public static event Action ShowReward;
	public static bool is_reward_btn = true;
	public static bool is_RewardRecieved;
	public static int WatchVideo_Reward;
	public static int show_fulladscounter;
	public static bool isReset;

	public static void showRewardAd ()
	{
		is_RewardRecieved = true;
		ShowReward?.Invoke ();
	}
}
