/*
 * List item of an infinite scroll view that represents one level. Reload labels the item with its
 * 1-based level number. It also tints the text and shows the image when the level lies beyond the
 * highest unlocked level stored in PlayerPrefs. OnClick checks the same limit before starting that
 * level through the menu manager.
 */
using MenuRalvera;
using OneP.InfinityScrollView;
using UnityEngine;
using UnityEngine.UI;

public class ButtonClickLevel : InfinityBaseItem
{
	public Image image;
	public Text text;

	public SoundManager soundManager;
	public MenuManager menuManager;

	/// <summary>
	/// The managers are found once here, so OnClick depends on Start having already run.
	/// </summary>
	void Start(){
		soundManager = FindObjectOfType<SoundManager> ();
		menuManager = FindObjectOfType<MenuManager> ();
	}

	void Update(){
		
	}

	public override void Reload (InfinityScrollView _infinity, int _index)
	{
		base.Reload (_infinity, _index);
		text.text = "第" + (Index+1) + "关";
		int latestLevel = PlayerPrefs.GetInt (Util.LATEST_LEVEL_KEY);
		// A missing key reads as 0, which counts as level 1 being unlocked.
		if (latestLevel == 0) {
			latestLevel = 1;
		}
		// With latestLevel 3, index 3 (level 4) is shown locked and index 2 (level 3) is shown
		// playable.
		if (_index + 1 > latestLevel) {
			text.color = new Color (0.5f, 0.9f, 1f, 1f);
			image.enabled = true;
		} else {
			text.color = new Color (1, 0.9f, 1f, 1f);
			image.enabled = false;
		}
	}

	public void OnClick(){
		soundManager.BtnClickNormal ();
		Debug.Log ("click item " + (Index + 1));
		int latestLevel = PlayerPrefs.GetInt (Util.LATEST_LEVEL_KEY);
		if (latestLevel == 0) {
			latestLevel = 1;
		}
		// A click on a locked level is ignored after the sound plays.
		if (Index + 1 > latestLevel) {
			return;
		}
		menuManager.GoToGameFromLevel (Index + 1);
	}

}
