// A small working replacement for the OneP InfinityScrollView plug-in: the view reloads each child
// item with its index whenever it is enabled. No scrolling or pooling.
using UnityEngine;

namespace OneP.InfinityScrollView {
	public class InfinityBaseItem : MonoBehaviour {
		public int Index;

		public virtual void Reload (InfinityScrollView _infinity, int _index) {
			Index = _index;
		}
	}

	public class InfinityScrollView : MonoBehaviour {
		void OnEnable () {
			for (int i = 0; i < transform.childCount; i++) {
				transform.GetChild (i).GetComponent<InfinityBaseItem> ().Reload (this, i);
			}
		}
	}
}
