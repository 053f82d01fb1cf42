// The host's part: builds the scene a Unity scene file would hold, runs frames and takes the
// player's commands from standard input.
using System;
using System.Globalization;
using System.Linq;
using MenuRalvera;
using OneP.InfinityScrollView;
using UnityEngine;
using UnityEngine.UI;

public static class Scene {
	static void Main () {
		Load ();
		for (string line; (line = Console.ReadLine ()) != null;) {
			Command (line.Trim ());
		}
	}

	// Builds under an inactive root, so every script wakes with its references set.
	public static void Load () {
		Host.Reset ();
		var root = Make ("Canvas", null);
		root.SetActive (false);
		var managers = Make ("Managers", root);
		var menuManager = managers.AddComponent<MenuManager> ();
		var soundManager = managers.AddComponent<SoundManager> ();
		soundManager.audioSource = managers.AddComponent<AudioSource> ();
		soundManager.clickClip = new AudioClip { name = "click" };

		var menu = menuManager.menu = Make ("Menu", root);
		var title = Make ("Title", menu);
		for (int i = 1; i <= 5; i++) {
			Make ("Letter" + i, title);
		}
		title.AddComponent<AnimTitle> ();
		AddButton<PlayButton> ("Play", menu);
		AddButton<PlayToday> ("PlayToday", menu);
		AddButton<ButtonSetting> ("Setting", menu);
		var share = AddButton<ButtonMenuShare> ("Share", menu);
		share.shareImage = new Texture2D (512, 512);
		share.myShareManager = managers.AddComponent<ShareManager> ();
		AddButton<RateUsButton> ("RateUs", menu);
		AddButton<ButtonLeaderboard> ("Leaderboard", menu);
		AddButton<ButtonShowLeadBoards> ("LeadBoards", menu);
		var facebook = AddButton<ButtonFacebook> ("Facebook", menu);
		facebook.GetComponent<Button> ().onClick.AddListener (facebook.OnClicked);
		AddButton<MoreGames> ("MoreGames", menu);
		AddButton<MoreGamesButton> ("MoreGamesButton", menu);
		AddButton<ButtonRemoveADs> ("RemoveADs", menu);

		var setting = menuManager.setting = Make ("Settings", root);
		AddButton<ButtonCloseSetting> ("CloseSetting", setting);
		AddButton<ButtonOpenLevelsSelect> ("LevelsSelect", setting);

		var level = menuManager.level = Make ("Levels", root);
		var list = Make ("List", level);
		list.AddComponent<InfinityScrollView> ();
		for (int i = 1; i <= 6; i++) {
			var item = AddButton<ButtonClickLevel> ("Level" + i, list);
			item.image = Make ("Lock", item.gameObject).AddComponent<Image> ();
			item.text = Make ("Label", item.gameObject).AddComponent<Text> ();
			item.GetComponent<Button> ().onClick.AddListener (item.OnClick);
		}
		AddButton<ButtonLevelBack> ("LevelBack", level);
		AddButton<ButtonBackLevelToSetting> ("BackToSetting", level);

		var game = menuManager.game = Make ("Game", root);
		menuManager.gameText = Make ("GameLevel", game).AddComponent<Text> ();
		var cross = Make ("Cross", game);
		cross.AddComponent<CrossManager> ();
		Make ("1", cross).AddComponent<ParticleSystem> ();
		var answer = AddButton<AnswerInGameButton> ("Answer", game);
		Make ("AnswerText", answer.gameObject).AddComponent<Text> ();
		AddButton<ButtonGetClues> ("Clues", game);
		AddButton<ButtonWordRefresh> ("Refresh", game);
		AddButton<ButtonPlayParticles> ("Particles", game);
		AddButton<BackButton> ("Back", game);
		AddButton<ButtonShowTheme> ("ShowTheme", game);

		var succ = menuManager.succ = Make ("Succ", root);
		menuManager.succText = Make ("SuccLevel", succ).AddComponent<Text> ();
		AddButton<PlayNextLevel> ("NextLevel", succ);
		AddButton<ButtonSuccShare> ("SuccShare", succ);

		Make ("Sequences", root).AddComponent<Sequences> ().target = Make ("Cube", root).transform;
		foreach (var panel in new [] { setting, level, game, succ }) {
			panel.SetActive (false);
		}
		root.SetActive (true);
		Host.Frame ();
	}

	// A button's name clicks it, "wait S" runs S seconds, "show" prints the active objects; then
	// one frame runs.
	public static void Command (string command) {
		if (command == "show") {
			foreach (var g in Host.objects.Where (g => g.transform.parent == null && g.activeSelf)) {
				Show (g.transform, "");
			}
		} else if (command.StartsWith ("wait ")) {
			Host.Run (float.Parse (command.Substring (5), CultureInfo.InvariantCulture));
		} else {
			var button = Host.objects.Where (g => g.name == command && g.activeInHierarchy).Select (g => g.GetComponent<Button> ()).FirstOrDefault (b => b != null);
			if (button == null) {
				Console.WriteLine ("no active button named " + command);
			} else {
				button.onClick.Invoke ();
			}
		}
		Host.Frame ();
	}

	static void Show (Transform t, string indent) {
		var text = t.GetComponent<Text> ();
		var image = t.GetComponent<Image> ();
		Console.WriteLine (indent + t.gameObject.name + Unless (default, " position ", t.position) + Unless (default, " rotation ", t.eulerAngles)
			+ Unless (Vector3.one, " scale ", t.localScale) + (text == null ? "" : " text \"" + text.text + "\"")
			+ (image == null ? "" : " image " + (image.enabled ? "on" : "off")));
		for (int i = 0; i < t.childCount; i++) {
			if (t.GetChild (i).gameObject.activeSelf) {
				Show (t.GetChild (i), indent + "  ");
			}
		}
	}

	static string Unless (Vector3 unset, string label, Vector3 value) => value.Equals (unset) ? "" : label + value;

	static GameObject Make (string name, GameObject parent) {
		var g = new GameObject (name);
		g.transform.SetParent (parent?.transform);
		return g;
	}

	static T AddButton<T> (string name, GameObject parent) where T : Component, new () {
		var g = Make (name, parent);
		g.AddComponent<Button> ();
		return g.AddComponent<T> ();
	}
}
