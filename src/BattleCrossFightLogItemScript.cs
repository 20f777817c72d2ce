using UnityEngine;

/// <summary>
/// Empty component; it has no behaviour.
/// </summary>
public class BattleCrossFightLogItemScript : MonoBehaviour {

	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
