using UnityEngine;

/// <summary>
/// Grid effect in which tiles grow from zero to one cell each. Stepping mode plays them as diagonal
/// waves.
/// </summary>
public class TRects : TItems {
	
	private int value;

	private bool isGoon = true;

	protected override void Init()
	{
		RemoveChildren (transform);
		int rectCount = xSize * ySize;
		items = new Item[rectCount];
		
		for (int i = 0; i < rectCount; i ++) {
			GameObject go = Utils.getInst(gameObject, prefab);
			items[i] = new Item();
			items[i].sprite = go.GetComponent<UISprite>();
			items[i].scale = go.GetComponent<TweenScale>();
		}
		
		float cellWidth = Screen.x / xSize;
		float cellHeight = Screen.y / ySize;
		
		for (int i = 0; i < xSize; i ++) {
			for (int j = 0; j < ySize; j ++) {
				// The position is read from items[i] but overwritten in full, so the array slot it
				// comes from does not matter.
				Vector3 pos = items[i].sprite.transform.localPosition;
				pos.x = cellWidth * i + cellWidth / 2 - Screen.x / 2;
				pos.y = cellHeight * j + cellHeight / 2 - Screen.y / 2;
				pos.z = -1;
				int index = i + j * xSize;
                items[index].Index = index;
                // Tiles on the same diagonal share a value. In a 5x4 grid the values run from 1 to
                // 8.
                items[index].Value = 1 + j + i;
				items[index].sprite.transform.localPosition = pos;
				Vector3 scale = new Vector3(0, 0, 1);
				items[index].sprite.transform.localScale = scale;
				
				items[index].scale.duration =speed;
				items[index].scale.from = scale;
				items[index].scale.to = new Vector3(cellWidth, cellHeight, 1);
			}
		}
		SortItem ();
	}

	public override void PlayForward()
	{
		if (items == null) {
			Init();
		}

		// In stepping mode, each call plays one diagonal wave. After the last wave it adds 10 so
		// that getPrevValue starts from the top, then sends the backward callback, which starts
		// the backward waves.
		if (!isStepBy) {
			base.PlayForward();		
		}else if (isGoon) {
			value = getNextValue (value);
			PlayByValue (true, value, "PlayForwardWaitSecond");
			if(isLastValue(value))
			{
				isGoon = false;	
			}
		} else {
			isGoon = true;
            value += 10;
            if (eventReceiver == null)
            {
                eventReceiver = gameObject;
            }
			if(!string.IsNullOrEmpty(backwardFunctionName))
			{
				eventReceiver.SendMessage(backwardFunctionName, SendMessageOptions.DontRequireReceiver);
			}
		}
	}

	public override void PlayBackward ()
	{
		if (items == null) {
			Init();
		}

		if (!isStepBy) {
			base.PlayBackward();		
		}else if (isGoon) {
			value = getPrevValue (value);
			PlayByValue (false, value, "PlayBackwardWaitSecond");
			if(isFirstValue(value))
			{
				isGoon = false;	
			}
		} else {
            // When the backward waves are done, the forward callback is sent so the cycle can
            // restart. Subtracting 10 makes getNextValue start again from the first wave.
            isGoon = true;
            value -= 10;
            if (eventReceiver == null)
            {
                eventReceiver = gameObject;
            }
            if (!string.IsNullOrEmpty(forwardFunctionName))
            {
                eventReceiver.SendMessage(forwardFunctionName, SendMessageOptions.DontRequireReceiver);
            }
		}
	}
}
