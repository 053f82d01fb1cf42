/*
 * Clicking only prints the button's object name to the console.
 */
using UnityEngine;
using UnityEngine.Purchasing;
using UnityEngine.UI;
using EasyMobile;

public class ButtonRemoveADs : ButtonHelper {
	public override void OnClicked ()
	{
		print("OnClicked : " + gameObject.name);
	}
}
