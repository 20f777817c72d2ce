/*
 * Base behaviour for a grid of NGUI sprites that each grow or shrink with a TweenScale. Awake
 * measures the usable screen size, and the subclass's Init builds the items lazily on the first
 * Play. A finished tween calls a named method on a receiver. With the default names, a finished
 * forward play calls PlayBackwardWaitSecond, which waits waitTime and then plays backward; the
 * finished backward play calls PlayForwardWaitSecond, so the grid pulses in a loop.
 */
using UnityEngine;
using System.Collections.Generic;

public abstract class TItems : MonoBehaviour {

	/// <summary>
	/// Pairs a sprite with its tween. Index is a cell position and Value a group key, which
	/// PlayByValue and the value-stepping helpers read.
	/// </summary>
	protected class Item {
		public UISprite sprite;
		public TweenScale scale;
		public int Index{get;set;}
		public int Value{get;set;}
	}

	/// <summary>
	/// 是否逐步进行调用
	/// </summary>
	public bool isStepBy;

	/// <summary>
	/// 矩阵预制体
	/// </summary>
	public GameObject prefab;

	/// <summary>
	/// 逐矩阵
	/// </summary>
	protected Item[] items;

	/// <summary>
	/// 事件接收者
	/// </summary>
	public GameObject eventReceiver;

    public Camera uiCamera;

    /// <summary>
    /// 缩放根节点
    /// </summary>
    private UIRoot mRoot;

	/// <summary>
	/// Must fill items. Play calls it only while items is null, so it runs once unless items is
	/// reset.
	/// </summary>
	protected abstract void Init();

	/// <summary>
	/// 引擎窗口大小
	/// </summary>
	public Vector2 Screen = new Vector2(1280,800);

	/// <summary>
	/// 逐矩阵宽度
	/// </summary>
	public int xSize = 5;
	/// <summary>
	/// 逐矩阵高度
	/// </summary>
	public int ySize = 4;

	/// <summary>
	/// 是否正向播放矩阵
	/// </summary>
	public bool forward = true;

	/// <summary>
	/// 逐矩阵播放速度
	/// </summary>
	public float  speed = 0.3f;

	/// <summary>
	/// 播放等待时间
	/// </summary>
	public float waitTime = 2.0f;

	/// <summary>
	/// 矩阵后向播放回调
	/// </summary>
	public string backwardFunctionName = "PlayBackwardWaitSecond";

	/// <summary>
	/// 矩阵前向播放回调
	/// </summary>
	public string forwardFunctionName = "PlayForwardWaitSecond";

    private void Awake()
    {
        if (uiCamera == null)
        {
            uiCamera = NGUITools.FindCameraForLayer(gameObject.layer);
        }

        mRoot = NGUITools.FindInParents<UIRoot>(gameObject);

        Rect pixelRect = new Rect();
        if (uiCamera != null)
        {
            pixelRect = uiCamera.pixelRect;
        }

        float width = pixelRect.width;
        float height = pixelRect.height;

        // When NGUI rescales pixels, the camera size is converted to UIRoot units; e.g. a 1280x800
        // camera with activeHeight 640 gives scale 0.8 and Screen 1024x640.
        float adjustment = (mRoot != null) ? mRoot.pixelSizeAdjustment : 1f;
        if (adjustment != 1f && height > 1f)
        {
            float scale = mRoot.activeHeight / height;
            width *= scale;
            height *= scale;
        }

        Screen = new Vector2(width, height);
    }

	public virtual void PlayForward()
	{
		Play (true);
	}

	public virtual void PlayBackward()
	{
		Play (false);
	}

	public virtual void Play(bool forward)
	{
		if(items == null)
		{
			Init();
		}
		// Forward play hooks the backward callback name and vice versa, so each finished wave
		// schedules the opposite one.
		string functionName = forward ? backwardFunctionName : forwardFunctionName;
		for (int i = 0, len = items.Length; i < len; i ++) {
			// Only item 0 gets the callback, so the receiver is called once per wave rather than
			// once per item.
			Play(forward, i, i == 0 ? functionName : null);
		}
	}
	
	public virtual void Play(bool forward, int index, string functionName)
	{
		items [index].scale.Play (forward);
				if (!string.IsNullOrEmpty (functionName)) {
						// With no receiver set, the messages go to this object, whose WaitSecond
						// methods handle them.
						if (eventReceiver == null) {
								eventReceiver = gameObject;
						}
						items [index].scale.eventReceiver = eventReceiver;
						items [index].scale.callWhenFinished = functionName;
				}
	}

	public virtual void Play(bool forward, int index, GameObject eventReceiver, string functionName)
	{
		items [index].scale.Play (forward);
		if (!string.IsNullOrEmpty (functionName)) {
			items [index].scale.eventReceiver = eventReceiver;
			items[index].scale.callWhenFinished = functionName;
		}
	}

	protected virtual void PlayByValue(bool forward, int value, string functionName)
	{
		bool first = true;
		foreach (var p in items) {
			if(p.Value == value){
				p.scale.Play(forward);
				// Every item with a matching value plays, but only the first one carries the
				// callback, which is always sent to this object.
				if(first && !string.IsNullOrEmpty(functionName)){
					first = false;
					p.scale.eventReceiver = gameObject;
					p.scale.callWhenFinished = functionName;
				}
			}
		}
	}

	protected virtual void PlayBackwardWaitSecond()
	{
		Invoke ("PlayBackward", waitTime);
	}

	protected virtual void PlayForwardWaitSecond()
	{
		Invoke ("PlayForward", waitTime);
	}

	#region util
	/// <summary>
	/// 删除所有子节点
	/// </summary>
	/// <param name="mTran">父节点</param>
	protected void RemoveChildren(Transform mTran)
	{
		int childCount = mTran.GetChildCount();
		if (childCount > 0) {
			Transform[] children = new Transform[childCount];
			for (int i = 0; i < childCount; i ++) {
				children[i] = mTran.GetChild(i);
			}
			for (int i = 0; i < childCount; i ++) {
				Destroy(children[i].gameObject);
			}
			children = null;
		}
	}

	/// <summary>
	/// 矩阵通过Index属性排序
	/// </summary>
	protected void SortItem()
	{
		List<Item> tmpList = new List<Item> ();
		foreach (var item in items) {
			tmpList.Add(item);
		}

		// Orders items by ascending Value, which getNextValue, getPrevValue, isFirstValue and
		// isLastValue rely on.
		tmpList.Sort (SortByValue);
		items = tmpList.ToArray ();
	}
	
	private int SortByIndex(Item a, Item b)
	{
		if (a.Index == b.Index) {
						return 0;
				} else if (a.Index > b.Index) {
						return 1;
				} else {
			return -1;
		}
	}

	/// <summary>
	/// 矩阵通过Value属性排序
	/// </summary>
	private int SortByValue(Item a, Item b)
	{
		if (a.Value == b.Value) {
			return 0;
		} else if(a.Value > b.Value) {
			return 1;
		} else {
			return -1;
		}
	}

	/// <summary>
	/// Returns the first Value larger than the given one, wrapping to the smallest; with values
	/// 1..8, 3 gives 4 and 8 gives 1. Needs a non-empty, sorted items array.
	/// </summary>
	protected int getNextValue(int value)
	{
		for (int i = 0, len = items.Length; i < len; i ++) {
						if (items [i].Value > value) {
								return items [i].Value;
						}
				}
		return items [0].Value;
	}

	/// <summary>
	/// Mirror of getNextValue: returns the largest Value below the given one, else the largest
	/// overall; with 1..8, 1 gives 8.
	/// </summary>
	protected int getPrevValue(int value)
	{
		int len = items.Length;
		for (int i = len - 1; i >= 0; i --) {
			if(items[i].Value < value)
			{
				return items[i].Value;
			}
		}
		return items [len - 1].Value;
	}

    protected bool isFirstValue(int value)
    {
        return value == items[0].Value;
    }
    protected bool isLastValue(int value)
    {
        return value == items[items.Length - 1].Value;
    }
	#endregion
}
