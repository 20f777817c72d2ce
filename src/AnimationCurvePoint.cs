/*
 * Builds an AnimationClip that moves a Transform's local x and y through the positions of the
 * pointList objects at a constant speed. Each point's key time is the path distance from the first
 * point to it, divided by animationSpeed. The clip is built on the first GetAnimationClip call and
 * then cached, while Update draws the path as debug lines every frame.
 */
using UnityEngine;

public class AnimationCurvePoint : MonoBehaviour {

	public GameObject[] pointList;
	AnimationClip animationClip;
	/// <summary>
	/// Sum of all segment lengths; it is only accumulated during the single build of the clip.
	/// </summary>
	float pathLenght;
	float pathTime;
	Vector2[] posList;
	/// <summary>
	/// Per point: lenghtList holds the distance from the previous point, and lenghtAtList holds the
	/// running total; both are 0 for the first point.
	/// </summary>
	float[] lenghtList;
	float[] lenghtAtList;
	float[] pathTimeList;
	float[] pathTimeAtList;
	public float animationSpeed=10f;

	void Awake(){
	}

	void Update(){
		if (pointList != null) {
			//画出路径线
			for(int i=0;i<pointList.Length;i++){
				if(i!=0)
					Debug.DrawLine(pointList[i].transform.localPosition,pointList[i-1].transform.localPosition,Color.green);
			}
		}
	}
	/// <summary>  
	/// 获取当前技能的曲线位移动画片段  
	/// </summary>  
	public AnimationClip GetAnimationClip(){
		// Once the clip exists, later changes to pointList or animationSpeed have no effect on it.
		if (animationClip == null) {
			animationClip = new AnimationClip();
			//生成节点坐标列表
			if(pointList!=null&&pointList.Length>0){
				if(posList==null)
					posList=new Vector2[pointList.Length];
				if(lenghtList==null)
					lenghtList=new float[pointList.Length];
				if(lenghtAtList==null)
					lenghtAtList=new float[pointList.Length];
				if(pathTimeList==null)
					pathTimeList=new float[pointList.Length];
				if(pathTimeAtList==null)
					pathTimeAtList=new float[pointList.Length];
				for(int i=0;i<pointList.Length;i++){
					posList[i]=new Vector2(pointList[i].transform.localPosition.x,pointList[i].transform.localPosition.y);
					if(i!=0){
						// The Vector3 positions are converted to Vector2, so z is ignored in the
						// distance.
						float lengthValue=Vector2.Distance(pointList[i].transform.localPosition,pointList[i-1].transform.localPosition);
						pathLenght+=lengthValue;
						lenghtList[i]=lengthValue;
						lenghtAtList[i]=pathLenght;
						Debug.Log("@@@@@添加节点:"+i+"在位置:"+pointList[i].transform.localPosition+" 添加路径长度:"+lengthValue+"    现在总长度:"+pathLenght);
					}
					else{
						Debug.Log("@@@@@添加节点:"+i+"在位置:"+pointList[i].transform.localPosition+" 添加路径长度:"+0+"    现在总长度:"+0);
						lenghtList[i]=0;
						lenghtAtList[i]=0;
					}
						
					
				}
 			}

			//初始化动画
			pathTime=pathLenght/animationSpeed;
			Debug.Log ("@@@@@@路径总长度:" + pathLenght+" 路径总时间:"+pathTime+"（秒） 路径速度:"+animationSpeed);
			//每段时间计算
			for(int i=0;lenghtAtList!=null&&i<lenghtAtList.Length&&i<pathTimeAtList.Length;i++){
				// Example: points (0,0), (3,4), (3,10) at speed 10 give segment lengths 0, 5, 6
				// and key times 0, 0.5, 1.1 seconds.
				pathTimeList[i]=lenghtList[i]/animationSpeed;
				pathTimeAtList[i]=lenghtAtList[i]/animationSpeed;
				Debug.Log ("@@@@@消耗时间:" + pathTimeList[i]+"（秒） 于时间:"+pathTimeAtList[i]+"（秒）  抵达:"+i+"节点");
			}
			
			AnimationCurve curveX = new AnimationCurve();
			AnimationCurve curveY = new AnimationCurve();
			
			if(posList!=null){
				for(int i=0;i<posList.Length&&i<pathTimeAtList.Length;i++){
					curveX.AddKey(new Keyframe(pathTimeAtList[i], posList[i].x));
					// Tangents are smoothed with weight 0 right after each key is added, so each
					// index refers to the key just inserted.
					curveX.SmoothTangents(i, 0);  
					curveY.AddKey(new Keyframe(pathTimeAtList[i], posList[i].y));
					curveY.SmoothTangents(i, 0);  
				}
			}
			// The empty path targets the object the clip plays on; only x and y are keyed, so
			// local z is left unchanged.
			animationClip.SetCurve(string.Empty, typeof(Transform), "localPosition.x", curveX);  
			animationClip.SetCurve(string.Empty, typeof(Transform), "localPosition.y", curveY); 
		}
		return animationClip;
	}
	
}
