/*
 * Shows the logo for duration seconds, then loads build scene 1.
 */
using UnityEngine;

public class LogoView : MonoBehaviour {

	public float duration = 3f;

	void Start () {
		Invoke("nextScene",duration);
	}

	void nextScene()
	{
		Application.LoadLevel(1);
	}

}
