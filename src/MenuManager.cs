using UnityEngine;
using UnityEngine.UI;

namespace MenuRalvera {
	/// <summary>
	/// Shows one screen at a time of menu, setting, game and succ; the level view opens over the
	/// current screen.
	/// </summary>
	public class MenuManager : MonoBehaviour {
		public GameObject menu, setting, level, game, succ;
		public Text gameText, succText;

		public void GoToMenu () {
			Show (menu);
		}

		public void OpenSettings () {
			Show (setting);
		}

		public void CloseSettings () {
			Show (menu);
		}

		public void GoToLevel () {
			level.SetActive (true);
		}

		public void CloseLevel () {
			level.SetActive (false);
		}

		public void GoToGame () {
			Show (game);
			gameText.text = LevelName (PlayerPrefs.GetInt ("level"));
		}

		public void GoToGameFromLevel (int level) {
			PlayerPrefs.SetInt ("level", level);
			GoToGame ();
		}

		public void GoToWordMainScene () {
			int latestLevel = PlayerPrefs.GetInt (Util.LATEST_LEVEL_KEY);
			GoToGameFromLevel (latestLevel == 0 ? 1 : latestLevel);
		}

		// The only place that unlocks levels.
		public void GoToNextLevel () {
			int next = PlayerPrefs.GetInt ("level") + 1;
			if (next > PlayerPrefs.GetInt (Util.LATEST_LEVEL_KEY)) {
				PlayerPrefs.SetInt (Util.LATEST_LEVEL_KEY, next);
			}
			GoToGameFromLevel (next);
		}

		public void GoToSucc (int level, bool showTheme) {
			Show (succ);
			succText.text = LevelName (level);
		}

		public void ShowShare (string title, string content, Texture2D texture) {
			var shareManager = FindObjectOfType<ShareManager> ();
			shareManager.shareTitle = title;
			shareManager.shareContent = content;
			shareManager.imageTexture = texture;
			shareManager.ShareTo ();
		}

		void Show (GameObject screen) {
			level.SetActive (false);
			foreach (var s in new [] { menu, setting, game, succ }) {
				s.SetActive (s == screen);
			}
		}

		static string LevelName (int level) {
			return "第" + level + "关";
		}
	}
}
