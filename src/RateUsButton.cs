/*
 * Plays the click sound and opens the native rating prompt, reporting to
 * Util.TapTapRatingCallback. It saves the app version under "versionnumber" and disables further
 * rating requests.
 */
using UnityEngine;
using EasyMobile;

public class RateUsButton : ButtonHelper
{
	public override void OnClicked ()
	{
		soundManager.BtnClickNormal ();
		Debug.Log ("OnClicked : " + gameObject.name);

		MobileNativeRatingRequest.RequestRating (null, Util.TapTapRatingCallback);
		PlayerPrefs.SetString ("versionnumber", Application.version);
		MobileNativeRatingRequest.DisableRatingRequest ();
	}
}
