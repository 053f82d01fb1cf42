using UnityEngine;

/// <summary>
/// Plain MonoBehaviour rather than a ButtonHelper, so it attaches no click listener.
/// </summary>
public class ButtonGetClues : MonoBehaviour
{
	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
