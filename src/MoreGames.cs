/*
 * Plays the click sound and prints the object name; nothing else happens.
 */
using UnityEngine;

public class MoreGames : ButtonHelper
{
	public override void OnClicked ()
	{
		soundManager.BtnClickNormal ();
		print("OnClicked : " + gameObject.name);
	}

}
