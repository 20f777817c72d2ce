/*
 * One quest entry in an activity list. Setting Response puts its checkbox in the parent's radio
 * group and shows the quest name, and a press passes this entry to mView.
 */
using UnityEngine;
using com.think.messages;
using com.think.data.cache.quest;

public class WonderfulActivityItemScript : MonoBehaviour {
	private QuestResponse response;
	public QuestResponse Response{
		set{
			this.response=value;
			Init();
		}
		get{
			return response;
		}
	}
	public WonderfulActivityViewScript mView;
	public UICheckbox checkBox;
	public UILabel labelActivityName;
	private void Init(){
		// Using the parent as the radio root makes all sibling entries one exclusive group.
		checkBox.radioButtonRoot=transform.parent.transform;
		labelActivityName.text=response.QuestName;
	}
	public bool IsFirst{
		set{
			checkBox.isChecked=value;
		}
	}
	
	private void OnSelectActive(){
		mView.OnSelectActive(this);
	}
}
