/*
 * Builds evenly spaced full-length lines, columns when Vertical and rows otherwise, that start
 * with zero thickness and tween to the width of their strip.
 */
using UnityEngine;

public class TLines : TItems {

	/// <summary>
	/// 是否垂直直线
	/// </summary>
	public bool Vertical = true;

	//用来显示平行直线横竖坐标
	
	protected override void Init()
	{
		RemoveChildren (transform);
		
		int lineCount = Vertical ? xSize : ySize;
		items = new Item[lineCount];
		
		for (int i = 0; i < lineCount; i ++) {
			GameObject go = Utils.getInst(gameObject, prefab);
			items[i] = new Item();
			items[i].sprite = go.GetComponent<UISprite>();
			items[i].scale = go.GetComponent<TweenScale>();
		}
		
		// Strip size per line; e.g. Screen.x 1280 and xSize 5 give 256.
		float size = Vertical ? Screen.x / lineCount : Screen.y / lineCount;
		
		for (int i = 0; i < lineCount; i ++) {
			//设置直线位置
			Vector3 pos = items[i].sprite.transform.localPosition;
			if(Vertical)
			{
				// Centres line i in its strip around the origin: with size 256, i 0 gives x = -640
				// + 128 = -512.
				pos.x = size * i - Screen.x/2 + size/2;
				pos.y = 0;
			}else {
				pos.x = 0;
				pos.y = size * i - Screen.y/2 + size/2;
			}
			items[i].sprite.transform.localPosition = pos;
			//设置直线宽高
			Vector3 scale = items[i].sprite.transform.localScale;
			if(Vertical)
			{
				scale.y = Screen.y;
				scale.x = 0;
				scale.z = 1;
			}
			else 
			{
				scale.x = Screen.x;
				scale.y = 0;
				scale.z = 1;
			}
			items[i].sprite.transform.localScale = scale;
			
			//控制缩放
			items[i].scale.duration =speed;
			items[i].scale.from = scale;
			if(Vertical)
			{
				// Grows only the thin axis, so each line widens to fill its strip.
				items[i].scale.to = new Vector3(size, scale.y, scale.z);
			}
			else {
				items[i].scale.to = new Vector3(scale.x, size, scale.z);
			}
		}
	}
}
