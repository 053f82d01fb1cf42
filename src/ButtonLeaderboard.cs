/*
 * Plays the click sound and opens the leaderboard UI through the UM_GameServiceManager singleton,
 * keeping its listener.
 */
using UnityEngine;
using UnityEngine.UI;
using SA.Common.Pattern;

public class ButtonLeaderboard : ButtonHelper
{

	public override void OnClicked(){
		soundManager.BtnClickNormal ();
		print ("OnClicked : " + gameObject.name);
		Singleton<UM_GameServiceManager>.Instance.ShowLeaderBoardsUI ();

	}
}
