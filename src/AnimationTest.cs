using UnityEngine;

/// <summary>
/// The inspector toggles run once each. rePlay plays forward from the start and backPlay plays in
/// reverse from the end. Both flags are cleared before playing.
/// </summary>
public class AnimationTest : MonoBehaviour {
	public AnimationCurvePoint animationCurve;
	public bool rePlay;
	public bool backPlay;
	AnimationClip animationClip;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(rePlay)
		{
			rePlay=false;
			backPlay=false;
			PlayAnimationCurve(true);
		}
		if(backPlay)
		{
			rePlay=false;
			backPlay=false;
			PlayAnimationCurve(false);
		}
	}

	private void PlayAnimationCurve(bool m_shunbo){
		if (null == animationClip) {
			if(null!= animationCurve){
				animationClip=animationCurve.GetAnimationClip();
			}
		}

		// The Animation component is added on first use, and the clip is registered as "test" once
		// there is a clip and no state of that name yet.
		if (null == animation) {
			gameObject.AddComponent (typeof(Animation));
		}
			if (null != animationClip && null == animation ["test"]) {
				animation.AddClip (animationClip, "test");
			}
			if (m_shunbo) {
			    animation ["test"].time = 0;  
				animation ["test"].speed = Mathf.Abs (animation ["test"].speed);
				animation.CrossFade ("test");
			} else {
				// Starting at the clip length with a negative speed plays the path in reverse.
				animation ["test"].time = animationClip.length;  
				animation ["test"].speed = -Mathf.Abs(animation ["test"].speed);
				animation.CrossFade ("test");
			}

	}

}
