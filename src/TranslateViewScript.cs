using UnityEngine;

/// <summary>
/// Holds no behaviour; only its presence on an object has any effect.
/// </summary>
public class TranslateViewScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
