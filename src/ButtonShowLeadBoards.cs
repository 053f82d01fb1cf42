/*
 * Plays the click sound and shows the leaderboard UI through EasyMobile's GameServiceManager.
 */
using UnityEngine;
using UnityEngine.UI;
using EasyMobile;

public class ButtonShowLeadBoards : ButtonHelper
{

	public override void OnClicked()
	{
		soundManager.BtnClickNormal ();
		print ("OnClicked : " + gameObject.name);
		EasyMobile.GameServiceManager.ShowLeaderboardUI ();

	}
}
