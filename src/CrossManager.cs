using UnityEngine;

public class CrossManager : MonoBehaviour {
	/// <summary>
	/// Plays the particle system of the child with that name.
	/// </summary>
	public void PlayParticle (string name) {
		transform.Find (name).GetComponent<ParticleSystem> ().Play ();
	}
}
