// Stand-in for the EasyMobile plug-in: no game service or app store is reached. The rating dialog
// prints and answers as a player who chose to rate, since nobody is there to tap.
using System;
using UnityEngine;

namespace EasyMobile {
	public enum UserAction { Refuse, Rate }

	public static class GameServiceManager {
		public static void ShowLeaderboardUI () {
			Debug.Log ("leaderboards: EasyMobile");
		}
	}

	public static class MobileNativeRatingRequest {
		const string DISABLED_KEY = "EasyMobile_RatingRequestDisabled";

		public static void RequestRating (object content, Action<UserAction> callback) {
			if (PlayerPrefs.GetInt (DISABLED_KEY) == 1) {
				return;
			}
			Debug.Log ("rating dialog: rate this game?");
			callback (UserAction.Rate);
		}

		public static void DisableRatingRequest () {
			PlayerPrefs.SetInt (DISABLED_KEY, 1);
		}
	}
}
