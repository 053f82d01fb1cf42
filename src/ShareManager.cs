using AppAdvisory.SharingSystem;
using UnityEngine;

namespace MenuRalvera {
	public class ShareManager : MonoBehaviour {
		public Texture2D imageTexture;
		public string shareTitle;
		public string shareContent;

		public void ShareTo () {
			VSSHARE.Share (shareTitle, shareContent, imageTexture);
		}
	}
}
