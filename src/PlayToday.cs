/*
 * Stores level 1 under "level", starts the game, then detaches itself.
 */
using UnityEngine;

public class PlayToday : ButtonHelper {
	public override void OnClicked ()
	{
		print ("OnClicked : " + gameObject.name);
		PlayerPrefs.SetInt ("level", 1);
		menuManager.GoToGame ();
		RemoveListener ();
	}
}
