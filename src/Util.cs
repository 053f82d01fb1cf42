using EasyMobile;
using UnityEngine;

public static class Util {
	public const string LATEST_LEVEL_KEY = "latestLevel";
	public const string SHARE_TITLE = "好玩的中文填词";

	/// <summary>
	/// The rating dialog's answer: a player who chose to rate gets the game's TapTap page.
	/// </summary>
	public static void TapTapRatingCallback (UserAction action) {
		if (action == UserAction.Rate) {
			Application.OpenURL ("https://www.taptap.com/app/000000");
		}
	}
}
