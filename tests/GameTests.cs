using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// Each test loads the example's scene and clicks through its commands.
public class GameTests {
	StringWriter output = new StringWriter ();

	public GameTests () {
		System.Console.SetOut (output);
		Scene.Load ();
	}

	string Run (params string [] commands) {
		output.GetStringBuilder ().Clear ();
		foreach (var command in commands) {
			Scene.Command (command);
		}
		return output.ToString ();
	}

	static Transform Find (string name) => Host.objects.Find (g => g.name == name).transform;

	static string Label (string name) => Find (name).GetComponentInChildren<Text> ().text;

	[Fact]
	public void ButtonsAnswerOnlyWhileShown () {
		for (int i = 0; i < 2; i++) {
			Assert.Contains ("sound: click\nOnClicked : Setting", Run ("Setting"));
			Find ("Play").GetComponent<Button> ().onClick.Invoke ();
			Assert.False (Find ("Game").gameObject.activeSelf);
			Run ("LevelsSelect", "LevelBack");
			Assert.False (Find ("Levels").gameObject.activeSelf);
			Assert.Contains ("no active button named Setting", Run ("Setting", "CloseSetting"));
			Assert.True (Find ("Menu").gameObject.activeSelf);
		}
		Run ("Setting", "LevelsSelect", "BackToSetting");
		Assert.False (Find ("Levels").gameObject.activeSelf);
		Assert.Contains ("no active button named Nothing", Run ("Nothing"));
	}

	[Fact]
	public void FacebookOpensThePageOnlyWhenTheAppDoesNotTakeOver () {
		Assert.Equal ("open url: fb://profile/000000000000000\n", Run ("Facebook", "wait 0.9"));
		Assert.Equal ("open url: https://www.facebook.com/example-studio-page\n", Run ("wait 0.1"));
		Run ("Facebook");
		Host.Pause (true);
		Host.Pause (false);
		Assert.DoesNotContain ("facebook.com", Run ("wait 1"));
	}

	[Fact]
	public void TitleLettersPulseInTurnAndRestartWhenShown () {
		Transform first = Find ("Letter1"), fifth = Find ("Letter5");
		Run ("wait 1.26");
		Assert.Equal (0.7f, first.localScale.x, 2);
		Assert.Equal (1f, fifth.localScale.x, 2);
		Assert.True (Find ("Letter3").localScale.x > 1);
		Run ("wait 0.98");
		Assert.Equal (1f, first.localScale.y, 2);
		Assert.Equal (0.7f, fifth.localScale.y, 2);
		Assert.True (Find ("Letter2").localScale.x > 1);
		Run ("wait 0.5", "Setting", "CloseSetting");
		Assert.Equal (1f, fifth.localScale.z);
	}

	[Fact]
	public void DemoTargetRisesTurnsSquashesAndComesBack () {
		Find ("Cube").position = new Vector3 (-4, 0, 0);
		Assert.Contains ("Cube position (-1, 2, 0) rotation (0, 135, 0)\n", Run ("wait 0.98", "show"));
		Assert.Contains ("Cube position (0, 2, 0) rotation (0, 135, 0) scale (1, 0.2, 1)\n", Run ("wait 0.96", "show"));
		Assert.Contains ("Cube position (-4, 0, 0)\n", Run ("wait 5.96", "show"));
	}

	[Fact]
	public void NextLevelUnlocksLevelsThatPlayAndTheListOpen () {
		Run ("PlayToday", "ShowTheme");
		Assert.Equal ("第1关", Label ("Succ"));
		Run ("NextLevel", "ShowTheme", "NextLevel", "Back", "Setting", "LevelsSelect");
		for (int i = 1; i <= 4; i++) {
			Assert.Equal ("第" + i + "关", Label ("Level" + i));
			Assert.Equal (i == 4, Find ("Level" + i).GetComponentInChildren<Image> ().enabled);
		}
		Run ("Level4");
		Assert.False (Find ("Game").gameObject.activeSelf);
		Run ("Level2");
		Assert.Equal ("第2关", Label ("Game"));
		Assert.False (Find ("Levels").gameObject.activeSelf);
		Run ("Back", "PlayToday", "ShowTheme", "NextLevel", "Back", "Play");
		Assert.Equal ("第3关", Label ("Game"));
	}

	[Fact]
	public void SharesPrintTitleContentAndImage () {
		Assert.Contains ("share: 好玩的中文填词 | 你也来试试吧！ | image 512x512", Run ("Share"));
		Run ("PlayToday", "ShowTheme");
		var shared = Run ("SuccShare", "SuccShare");
		Assert.Equal (3, shared.Split ("share: 好玩的中文填词 | 我刚刚完成了新的一关 | image 720x1280").Length);
	}

	[Fact]
	public void RatingOpensTheStorePageOnce () {
		Assert.Contains ("rating dialog: rate this game?\nopen url: https://www.taptap.com/app/000000", Run ("RateUs"));
		Assert.Equal (Application.version, PlayerPrefs.GetString ("versionnumber"));
		Assert.DoesNotContain ("rating dialog", Run ("RateUs"));
	}

	[Fact]
	public void ServiceAndLoggingButtonsPrint () {
		Assert.Equal ("sound: click\nOnClicked : MoreGames\nOnClicked : RemoveADs\n", Run ("MoreGames", "RemoveADs"));
		var boards = Run ("Leaderboard", "LeadBoards");
		Assert.Contains ("leaderboards: UM_GameServiceManager", boards);
		Assert.Contains ("leaderboards: EasyMobile", boards);
		Assert.Equal ("OnClicked : PlayToday\nOnClicked : Particles\nparticles: 1\nOnClicked : Refresh\n", Run ("PlayToday", "Particles", "Refresh"));
		Assert.True (Find ("1").GetComponent<ParticleSystem> ().isPlaying);
	}
}
