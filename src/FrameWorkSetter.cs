/*
 * Copies the inspector-set sceneId into the linked FrameWorkViewScript when the object starts.
 */
using UnityEngine;

public class FrameWorkSetter : MonoBehaviour {

	void Start () {
		framework.SceneId=sceneId;
	}
	public FrameWorkViewScript framework;
	public int sceneId;
}
