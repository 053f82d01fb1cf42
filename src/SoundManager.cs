using UnityEngine;

public class SoundManager : MonoBehaviour {
	public AudioSource audioSource;
	public AudioClip clickClip;

	public void BtnClickNormal () {
		audioSource.PlayOneShot (clickClip);
	}
}
