/*
 * Acts as a formation cell that holds at most one general view, can be locked, and handles drops
 * from the general list and from other cells. Setting GeneralListItemViewer creates or destroys a
 * view under the cell and toggles the cell's collider, so an empty cell takes drops and a filled
 * one does not. Drops go to ParentViewer's put methods according to the dragged general's Cell,
 * and InMatrix then places the view and, when asked, sends an embattle request. Cells 0–8 and 9–11
 * are handled as two groups, the second showing the probability and cost set by SetZhuInfo.
 */
using UnityEngine;
using com.think.data.cache.general;
using com.think.data.prefab;
using com.think.messages;

public class MatrixItemViewScript : DroppableItem {
    public bool IsZhuMatrix = false;
	public UISprite spriteLock;
	public UILabel labelLock;
    public UILabel mCurProbLabel;
    public GameObject mBtnAdd;
    public int mNeedZhuMoney;
    private GeneralListItemViewScript generalListItemViewer;
	private bool isLock;
	public float lockTime = 3f;

	public MatrixViewScript ParentViewer {get; set; }

    public GeneralListItemViewScript GeneralListItemViewer {
		get {
			return generalListItemViewer;
		}
        set {
            if (value == null) {
				if (generalListItemViewer != null) {
					// Clearing the cell re-enables its collider, so it accepts drops again.
					gameObject.GetComponentInChildren<BoxCollider>().enabled = true;
					Utils.SetActive(generalListItemViewer.gameObject, false);
					GameObject.Destroy(generalListItemViewer.gameObject);
					generalListItemViewer = null;
				}
            }
            else {
                if (generalListItemViewer == null) {
                    // A new view is built from the prefab for value's general type rather than
                    // moving the passed view here; an existing view is reused and recentred,
                    // keeping its prefab even if the type differs.
                    generalListItemViewer = Utils.getInst(gameObject, PrefabComponentManager.instance.GetPrefabComponent(Param.GENERAL_LIST_ITEM_TRAIT1 + value.Response.General_type)).GetComponent<GeneralListItemViewScript>();
                    gameObject.GetComponentInChildren<BoxCollider>().enabled = false;
                } else {
                    generalListItemViewer.transform.localPosition = Vector3.zero;
                }
                // Requires ParentViewer to be set before a general is assigned.
                generalListItemViewer.EventReceiver = ParentViewer.gameObject;
                generalListItemViewer.gameObject.GetComponent<UICheckbox>().radioButtonRoot = ParentViewer.gameObject.transform;
                //生成武将镜像
				generalListItemViewer.Response = value.Response;
				// The stored Response is stamped with this cell's number.
				generalListItemViewer.Response.Cell = this.Cell;
				generalListItemViewer.IsInBuZhenScene = true;
				generalListItemViewer.EventReceiver = ParentViewer.gameObject;
                generalListItemViewer.FunctionName = "OnActivateGeneral";
            }
            Utils.SetActive(labelLock.gameObject, value == null);
        }
    }
    public GameObject EventReceiver { get; set; }
    public string FunctionName { get; set; }
    public byte Cell { get; set; }
	public bool IsLock {
		get {
			return isLock;
		}
		set {
			isLock = value;
            Utils.SetActive(spriteLock.gameObject, isLock);
			gameObject.GetComponentInChildren<UICheckbox>().enabled = !isLock;
			if (isLock) {
				Utils.SetActive(labelLock.gameObject, generalListItemViewer == null);
				// Only the cell equal to ParentViewer.NextSite shows the unlock requirement; other
				// locked cells show an empty label.
				labelLock.text = ParentViewer.NextSite == Cell ? ParentViewer.NextRequire : string.Empty ;
			}
			else {
				Utils.SetActive(labelLock.gameObject,false);
			}
		}
	}
    private void OnActivateMaxtrix(bool isChecked) {
        // Forwards this cell to EventReceiver only when it is checked and unlocked.
        if (isChecked && !isLock) {
            if (EventReceiver != null) {
                EventReceiver.SendMessage(FunctionName, this, SendMessageOptions.DontRequireReceiver);
            }
        }
    }

    protected override void doDrop(DraggableItem dragItem) {
        if (ParentViewer != null) {
            // Only the first FunctionNotify found among the parent's cells is notified.
            foreach (var it in ParentViewer.matrix) {
                FunctionNotify fn = it.GetComponent<FunctionNotify>();
                if (fn != null) {
                    fn.CallbackNotify();
                    break;
                }
            }
        }
        GeneralListItemViewScript dragItemEX = dragItem.GetComponent<GeneralListItemViewScript>();
        if (dragItemEX != null) {
			if (isLock)
			{
				dragItemEX.Back();
			}
			else {
				// 从 0-8 拖拽 一个武将到 9-12
				if (dragItemEX.Response.Cell >= 0 && dragItemEX.Response.Cell < 9 
						// 阵法中的最后一个武将，拖下助阵的位置，不能拖
				        && MatrixViewScript.Instance.GetMatrixPlayers() <= 1 
                        && Cell >= 9 && Cell < 12)
                {
					// For example, a general from cell 3 dropped on cell 10 while
					// GetMatrixPlayers() returns 1 is sent back and a tip is shown.
					dragItemEX.Back();
                    string message = "最后一个武将不能助阵";
                    MatrixViewScript.Instance.appendTip(message, 0);
                    BroadcastMessage("CheckParent", SendMessageOptions.DontRequireReceiver);
					return;
				}

				// 从阵法移动武将
				if (dragItemEX.Response.Cell >= 0 && dragItemEX.Response.Cell < 12) {
					ParentViewer.PutGeneralFromMatrixToMatrix(dragItemEX, this);
				}
				else {
					// 从武将列表移动到阵法
					if (GeneralListItemViewer == null) {
						ParentViewer.PutGeneralFromListToMatrix(dragItemEX, this);
					}
				}
			}
			BroadcastMessage("CheckParent", SendMessageOptions.DontRequireReceiver);
        }
    }

    public void OnDrop2(GameObject go) {
        GeneralListItemViewScript dragItem = go.GetComponent<GeneralListItemViewScript>();
        if (dragItem != null) {
			if (isLock)
			{
				dragItem.Back();
			}
			else {
	            // 从阵法移动到阵法
	            if (dragItem.Response.Cell >= 0 && dragItem.Response.Cell < 9) {
	                ParentViewer.PutGeneralFromMatrixToMatrix(dragItem, this);
	            } else {
	                // 从武将列表移动武将到阵法
	                if (GeneralListItemViewer == null) {
	                    ParentViewer.PutGeneralFromListToMatrix(dragItem, this);
	                }
	            }
			}
			BroadcastMessage("CheckParent", SendMessageOptions.DontRequireReceiver);
		}
    }
	private void OnClick () 
	{
		// 解锁阵法
		if (this.isLock)
		{
			// 防止连续点击
			gameObject.collider.enabled = false;
			// Sends the unlock request for this cell; EnableClick turns the collider back on after
			// lockTime seconds, 3 by default.
			RequestFactory.GetPlayerEmbattleRequest(0, this.Cell, 4);
			Invoke("EnableClick", lockTime);
		}
	}

    public void InMatrix(GeneralListItemViewScript givs, bool isSetMatrix) {
		IsLock = false;
        if (givs.Response.Cell >= 0 && givs.Response.Cell < 12) {
            ParentViewer.SendMessage("InitMatrixCell", givs.Response.Cell, SendMessageOptions.DontRequireReceiver);
        }
        // The formation cell the item left was emptied above. When this cell was empty, an item
        // coming from the main formation is destroyed, while any other is sent back and hidden.
        byte fromCell = givs.Response.Cell;
        if (GeneralListItemViewer == null) {
            GeneralListItemViewer = givs;
            if (fromCell >= 0 && fromCell < 9) {
                GameObject.Destroy(givs.gameObject);
            } else {
                // 助阵状态下归位
                givs.GetComponent<GeneralListItemViewScript>().Back();
                Utils.SetActive(givs.gameObject, false);
            }
        } else {
			//替换武将
            GeneralResponse replacedGeneral = generalListItemViewer.Response;
            // The dragged view takes the displaced general's data, whose Cell becomes 0xff,
            // outside 0–11, so the drop checks treat it as coming from the list.
            GeneralListItemViewer = givs;
            givs.Response = replacedGeneral;
			givs.Response.Cell = 0xff;
            GeneralManager.instance.updateGeneralCell(givs.Response.General_id, givs.Response.Cell);
        }
        if (isSetMatrix) {
            RequestFactory.GetPlayerEmbattleRequest(generalListItemViewer.Response.General_id, generalListItemViewer.Response.Cell, 1);
        }
        // Disabled because the cell now holds a general.
        GetComponent<BoxCollider>().enabled = false;
    }

    // 设置助阵信息
    public void SetZhuInfo(int curProb, int nextProb, int needMoney)
    {
        // A locked cell shows the unlock hint and hides the add button, and needMoney is not
        // stored.
        if (IsLock)
        {
            mCurProbLabel.text = "点击解锁";
            if (mBtnAdd)
            {
                mBtnAdd.SetActive(false);
            }
            return;
        }
        if (mCurProbLabel)
        {
            mCurProbLabel.text = curProb.ToString() + "%";
        }
        // With curProb 40 the label reads 40% and the add button is shown; with 100 or more it
        // reads 100% and the button is hidden.
        mNeedZhuMoney = needMoney;
        // 已达到最大几率
        if (curProb >= 100)
        {
            if (mBtnAdd.activeSelf)
            {
                mBtnAdd.SetActive(false);
            }
            return;
        }
        if (mBtnAdd && !mBtnAdd.activeSelf) 
        {
            mBtnAdd.SetActive(true);
        }
    }

    // 增加助阵几率按钮
    private void AddZhuMatrix()
    {
        // Sends this cell's request with the cell number and no general id.
        RequestFactory.GetPlayerEmbattleRequest(0, Cell, 5);
    }

    private void EnableClick()
    {
        gameObject.collider.enabled = true;
    }
}
