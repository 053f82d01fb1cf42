// Stand-in for AppAdvisory's sharing system: no renderer takes a screenshot (the texture is blank)
// and no device share sheet opens; a share prints what the sheet would receive.
using System;
using UnityEngine;

namespace AppAdvisory.SharingSystem {
	public static class VSSHARE {
		public static event Action<Texture2D> OnScreenshotTaken;

		public static void DOTakeScreenShot () {
			OnScreenshotTaken?.Invoke (new Texture2D (Screen.width, Screen.height));
		}

		public static void Share (string title, string content, Texture2D image) {
			Debug.Log ("share: " + title + " | " + content + " | image " + image.width + "x" + image.height);
		}
	}
}
