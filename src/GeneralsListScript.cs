/*
 * Keeps a grid of general list item views in step with GeneralManager, registering on Start and
 * leaving on OnDestroy. Single adds, updates and removals arrive through UpdateItem, and full
 * rebuilds through UpdateItemList. A rebuild clears the grid and creates one view per general from
 * a prefab picked by general type. initList then adds a bag item, checks a starting general and
 * turns off dragging for certain scene ids. Lookups, hiding and waking scan listItems by general
 * id or instance id and stop at the first match, while changes reach ParentViewer by SendMessage
 * under fixed method names.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using com.think.data.cache.general;
using com.think.data.cache;
using com.think.io;
using com.think.messages;
using com.think.data.prefab;
public class GeneralsListScript : ComponentViewer, IDroppable, IUpdater {
	public UIDraggablePanel dragPanel;
	public UIGrid grid;
	public GameObject talkRoot;
	public UILabel labelTalk;
	public int __sceneId;
	/// <summary>
	/// Message name that each created general view sends to its event receiver when activated;
	/// AddBag gives the bag view its own name instead.
	/// </summary>
	public String functionName = "OnActivateGeneral";
	/// <summary>
	/// Message sent to the parent viewer's game object, with the removed general's Response, when
	/// UpdateItem removes a general.
	/// </summary>
	public String functionNameDeleteGeneral = "OnDeleteGeneral";
	/// <summary>
	/// Views shown in the grid, in creation order; the bag item, when added, has IsBag set and a
	/// null Response.
	/// </summary>
	List<GeneralListItemViewScript> listItems = new List<GeneralListItemViewScript>();

	private void Start() {
		GeneralManager.instance.regist(this);
	}

	private void OnDestroy() {
		GeneralManager.instance.unregist(this);
	}

	private void Clear() {
        // Passing true also returns views hidden by Hide, so they are destroyed too; deactivating
        // first removes them from view at once, since Destroy only takes effect later in the
        // frame.
        GeneralListItemViewScript[] itemViews = grid.GetComponentsInChildren<GeneralListItemViewScript>(true);
        if (itemViews != null) {
            foreach (GeneralListItemViewScript it in itemViews) {
                Utils.SetActive(it.gameObject, false);
				GameObject.Destroy(it.gameObject);
            }
        }
        listItems.Clear();
    }

    public int GetGeneralSize() {
        return listItems.Count;
    }

    public void Hide(GeneralResponse general) {
        if (general != null) {
            Hide(general.General_id);
        }
    }

    /// <summary>
    /// Deactivates only the first view with a matching general id and reflows the grid to close the
    /// gap; the view stays in listItems, so Wake can show it again.
    /// </summary>
    public void Hide(int generalId) {
        foreach (GeneralListItemViewScript it in listItems) {
            if (it.Response.General_id == generalId) {
                Utils.SetActive(it.gameObject, false);
                grid.Reposition();
                break;
            }
        }
    }

    /// <summary>
    /// Same as Hide but matches General_instance_id instead of General_id.
    /// </summary>
    public void HideByInstanceId(int generalInstanceId) {
        foreach (GeneralListItemViewScript it in listItems) {
            if (it.Response.General_instance_id == generalInstanceId) {
                Utils.SetActive(it.gameObject, false);
                grid.Reposition();
                break;
            }
        }
    }
    public void Wake(GeneralResponse general) {
        if (general != null) {
            Wake(general.General_id);
        }
    }

    public void Wake(int generalId) {
        foreach (GeneralListItemViewScript it in listItems) {
            if (it.Response.General_id == generalId) {
                Utils.SetActive(it.gameObject, true);
                grid.Reposition();
                break;
            }
        }
    }

    public void WakeByInstanceId(int generalInstanceId) {
        foreach (GeneralListItemViewScript it in listItems) {
            if (it.Response.General_instance_id == generalInstanceId) {
                Utils.SetActive(it.gameObject, true);
                grid.Reposition();
                break;
            }
        }
    }

	/// <summary>
	/// Returns the Response of the first matching view, or null when none matches;
	/// findGeneralListItem below returns the view itself.
	/// </summary>
	public GeneralResponse findGeneral(int generalId) {
		foreach (GeneralListItemViewScript it in listItems) {
            if (it.Response.General_id == generalId) {
                return it.Response;
            }
        }
        return null;
	}

	public GeneralListItemViewScript findGeneralListItem(int generalId) {
		foreach (GeneralListItemViewScript it in listItems) {
            if (it.Response.General_id == generalId) {
                return it;
            }
        }
        return null;
	}

    public void UpdateGeneral(GeneralResponse general) {
        foreach (GeneralListItemViewScript it in listItems) {
            if (it.Response.General_id == general.General_id) {
                it.Response = general;
                grid.Reposition();
                break;
            }
        }
    }

    /// <summary>
    /// Matches on old's id but stores replaced, so when the two ids differ, later lookups must use
    /// replaced's id.
    /// </summary>
    public void Replace(GeneralResponse old, GeneralResponse replaced) {
        foreach (GeneralListItemViewScript it in listItems) {
            if (it.Response.General_id == old.General_id) {
                it.Response = replaced;
                grid.Reposition();
                break;
            }
        }
    }
	
	public void UpdateItem(IUpdateItem item, UpdateType type) {
        // Add does not check the item type; the item is cast to GeneralItem and its view appended
        // at the end of listItems.
        if (type == UpdateType.Add) {
			var it = Inst(item as GeneralItem);
			listItems.Add(it);
			grid.Reposition();
        }
        else if(type == UpdateType.Update) {
			if (item.GetUpdateItemType() == UpdateItemType.General) {
				var generalItem = item as GeneralItem;
				foreach (var it in listItems) {
					// The bag item created by AddBag has no Response and is passed over.
					if (it.IsBag) {
						continue;
					}
					if (it.Response.General_id == generalItem.Response.General_id) {
						it.Response = generalItem.Response;
						grid.Reposition();
						if (ParentViewer != null) {
							// The view already holds the new Response; the parent is told so it
							// can refresh anything showing this general.
							ParentViewer.SendMessage("UpdateGeneral", generalItem, SendMessageOptions.DontRequireReceiver);
						}
						break;
					}
				}
			}
        }
        else if(type == UpdateType.Remove) {
            GeneralItem generalItem = item as GeneralItem;
			foreach (var it in listItems) {
				if (it.IsBag) {
					continue;
				}
				if (it.Response.General_id == generalItem.Response.General_id) {
					Utils.SetActive(it.gameObject, false);
					GameObject.Destroy(it.gameObject);
					grid.Reposition();
					// Removing inside the foreach is followed at once by break, so the enumerator
					// is never advanced over the changed list.
					listItems.Remove(it);

					if (ParentViewer != null) {
						ParentViewer.gameObject.SendMessage(functionNameDeleteGeneral, generalItem.Response, SendMessageOptions.DontRequireReceiver); ;
					}
					break;
				}
			}
            // The first remaining non-bag general becomes GameCache.upgradeGeneralId, which
            // getSelectionGeneral reads to check that general on the next rebuild; with none left
            // the old value stays.
            foreach (var it in listItems) {
                if (!it.IsBag) {
                    GameCache.upgradeGeneralId = it.Response.General_id;
                    break;
                }
            }
        }
    }
	public void UpdateItemList(List<IUpdateItem> items) {
		Clear();
        // With a null or empty list the grid is only cleared: initList does not run and the parent
        // gets no UpdateGeneralList.
        if (items != null && items.Count > 0) {
            foreach (var it in items) {
                // Items of other types are skipped, so listItems can stay empty even when items is
                // not.
                if (it.GetUpdateItemType() == UpdateItemType.General) {
					var itemView = Inst(it as GeneralItem);
					listItems.Add(itemView);
				}
			}
            grid.Reposition();
            // Runs after the views exist because it appends the bag behind them, checks one of
            // them and sets their drag flags.
            initList();
            if (ParentViewer != null) {
                ParentViewer.SendMessage("UpdateGeneralList", listItems, SendMessageOptions.DontRequireReceiver);
            }
		}
	}
	
	private void initList() {
		// A nonzero __sceneId is written to SceneId before the checks below read sceneId.
		if (__sceneId != 0) {
			SceneId = __sceneId;
		}
		// 特殊处理场合(多种类型武将列表+背包)
		if (sceneId == 60015 || sceneId == 60020) {
			AddBag();
		}

		// 特殊处理场合(第一个武将被初始化)
		if(sceneId != 0 && sceneId != 60036) {
			// Runs after AddBag, so in scenes 60015 and 60020 the bag is among the children
			// getFirstGeneral sorts by name.
			UICheckbox firstCheckedGeneral = getSelectionGeneral();
			// 选中
			firstCheckedGeneral.isChecked = true;
		}

        if ( sceneId == 60007 ||
             sceneId == 60015 ||
             sceneId == 60020 ||
             sceneId == 60025 ||
             sceneId == 60036 ||
             sceneId == 60037 ||
             sceneId == 60041 ||
             sceneId == 60118 ||
             sceneId == 60204 ||
             sceneId == 60602
            ) {

            // Dragging of each view is turned off in these scenes; setDragDropable can turn it
            // back on.
            foreach (var it in listItems) {
                it.SkipDragSelf = true;
            }
		}
	}
	
    private GeneralListItemViewScript Inst(GeneralItem general) {
        // The prefab key combines Param.GENERAL_LIST_ITEM_TRAIT1 with the general's type, so each
        // type can use its own prefab; AddBag uses the base key alone.
        var clone = Utils.getInst(grid.gameObject, PrefabComponentManager.instance.GetPrefabComponent(Param.GENERAL_LIST_ITEM_TRAIT1 + general.Response.General_type));
        var itemView = clone.GetComponentInChildren<GeneralListItemViewScript>();
		itemView.generalList = this;
        if (ParentViewer != null) {
            itemView.EventReceiver = ParentViewer.gameObject;
        }
        itemView.FunctionName = functionName;
        itemView.Response = general.Response;
        itemView.IsActivateLv = this.__sceneId == 60037 || sceneId == 60118 || this.__sceneId == 60036 || sceneId == 60020;
        UICheckbox check = clone.GetComponentInChildren<UICheckbox>();
        // Each checkbox reports to its own clone, and checkboxes sharing a radioButtonRoot form
        // one radio group, so checking one view unchecks the others.
        check.eventReceiver = clone;
        if (ParentViewer != null) {
            check.radioButtonRoot = ParentViewer.transform;
        } else {
            check.radioButtonRoot = transform;
        }
        return itemView;
    }
	
	private UICheckbox getSelectionGeneral() {
        // Zero means no pending selection, so the first general by name is checked.
        if (GameCache.upgradeGeneralId == 0) {
            return getFirstGeneral();
        }

        foreach (GeneralListItemViewScript it in listItems) {
            if (!it.IsBag && it.Response.General_id == GameCache.upgradeGeneralId) {
                // The pending id is reset once matched, so it picks a general on one rebuild only;
                // if no view matches it stays set and the first general is used.
                GameCache.upgradeGeneralId = 0;
                return it.GetComponent<UICheckbox>();
            }
        }
        return getFirstGeneral();
	}
	
	private UICheckbox getFirstGeneral() {
		Transform parent=this.grid.transform;
        List<Transform> generalInstList = new List<Transform>();
		// Reads the grid's children that listItems holds, so the bag item and any items hidden
		// with SetActive are counted too, but not old items that Clear is still destroying.
		for (int i = 0, max = parent.GetChildCount(); i < max; i++) {
			if (listItems.Contains(parent.GetChild(i).GetComponent<GeneralListItemViewScript>())) {
				generalInstList.Add(parent.GetChild(i));
			}
		}
        // Sorting by name picks the first child in name order; indexing expects at least one
        // matching child.
        generalInstList.Sort(UIGrid.SortByName);
        return generalInstList[0].GetComponent<UICheckbox>();
	}
	
	private void AddBag() {
		var clone = Utils.getInst(grid.gameObject, PrefabComponentManager.instance.GetPrefabComponent(Param.GENERAL_LIST_ITEM_TRAIT1));
		var itemView = clone.GetComponent<GeneralListItemViewScript>();
		// The bag view has a null Response, so the loops in UpdateItem and getSelectionGeneral
		// check IsBag before reading it.
		itemView.IsBag = true;
		if (ParentViewer != null) {
			itemView.EventReceiver = ParentViewer.gameObject;
		}
		itemView.FunctionName = "OnActivatePackage";
		itemView.Response = null;

		listItems.Add(itemView);

		UICheckbox check = clone.GetComponent<UICheckbox>();
		check.eventReceiver = clone;
		if (ParentViewer != null) {
			check.radioButtonRoot = ParentViewer.transform;
		}
		// Added unchecked, leaving the radio selection to initList.
		check.isChecked = false;
		grid.Reposition();
	}

	public void setDragDropable(bool enable) {
		foreach (var it in listItems) {
			it.SkipDragSelf = !enable;
		}
	}

	public void OnDrop(GameObject go) {
        GeneralListItemViewScript dragItem = go.GetComponent<GeneralListItemViewScript>();
		if (dragItem != null) {
			if (ParentViewer != null) {
				// A general view dropped on the list is handed to the parent as SetGeneralToList;
				// children get CheckParent whether or not anything was forwarded.
				ParentViewer.SendMessage("SetGeneralToList", dragItem, SendMessageOptions.DontRequireReceiver);
			}
		}
        BroadcastMessage("CheckParent", SendMessageOptions.DontRequireReceiver);
	}

    private void OnEndMove() {
        Utils.SetActive(grid.gameObject, true);
    }

    public void talk(int generalId, string message) {
        GeneralListItemViewScript item = findGeneralListItem(generalId);
        if (item != null) {
            Utils.SetActive(talkRoot, true);
            // Setting parent keeps world position, so placing talkRoot at the item's origin and
            // then moving it back under this list leaves the bubble over the item while it stays a
            // child of the list.
            talkRoot.transform.parent = item.gameObject.transform;
            talkRoot.transform.localPosition = new Vector3(0, 0, -10);
            labelTalk.text = message;
            talkRoot.transform.parent = transform;

            Vector3 v = talkRoot.transform.localScale;
            v.x = 0.01f;
            v.y = 0.01f;
            talkRoot.transform.localScale = v;

            // Grows from 0.01 to full scale over 0.3 seconds, and HideTalk runs 1.5 seconds after
            // the start.
            TweenScale ts = talkRoot.AddComponent<TweenScale>();
            ts.from = v;
            ts.to = Vector3.one;
            ts.duration = 0.3f;
            ts.method = UITweener.Method.EaseInOut;
            Invoke("HideTalk", 1.5f);
        }
    }
    private void HideTalk() {
        TweenScale ts = talkRoot.GetComponent<TweenScale>();
        // Removing the tween lets the next talk add a fresh TweenScale that starts again from the
        // small scale.
        GameObject.DestroyImmediate(ts);
        Utils.SetActive(talkRoot, false);
    }
}
