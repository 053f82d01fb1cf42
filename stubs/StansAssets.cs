// Stand-in for Stan's Assets' singleton pattern and game-service manager: no game service is
// reached; the leaderboard call prints one line.
using UnityEngine;

namespace SA.Common.Pattern {
	public class Singleton<T> : MonoBehaviour where T : MonoBehaviour, new () {
		public static T Instance => FindObjectOfType<T> () ?? new GameObject (typeof (T).Name).AddComponent<T> ();
	}
}

public class UM_GameServiceManager : SA.Common.Pattern.Singleton<UM_GameServiceManager> {
	public void ShowLeaderBoardsUI () {
		Debug.Log ("leaderboards: UM_GameServiceManager");
	}
}
