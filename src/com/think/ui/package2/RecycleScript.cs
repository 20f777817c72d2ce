/*
 * Drop target for dragged items that runs the operation named by RecycleType. Only Event_Off sends
 * anything, a take-off request for the dropped NewPackageItem. When the operation succeeds, the
 * dropped object is hidden and may be destroyed, and EventReceiver is told which type was used.
 */
using UnityEngine;
using com.think.data.cache.package;
using com.think.messages;

namespace com.think.ui.package2
{
    public class RecycleScript : MonoBehaviour, IDroppable
    {
        public OperationType RecycleType;

        /// <summary> 是否自动销毁对象 </summary>
        public bool IsAutoDelItem;

        public GameObject EventReceiver;
        public string functionName = "OnRecycleItem";

        /// <summary>
        /// The operation is sent first, then the dragged object is hidden, destroyed if
        /// IsAutoDelItem is set, and the receiver told which type was used; a refused take-off
        /// (full bag) leaves the object as it is.
        /// </summary>
        public void OnDrop(GameObject go)
        {
            if (!OperationByType(RecycleType, go))
            {
                return;
            }

            Utils.SetActive(go, false);

            if (IsAutoDelItem)
            {
                Destroy(go);
            }

            if (EventReceiver != null)
            {
                EventReceiver.SendMessage(functionName,RecycleType,
                    SendMessageOptions.DontRequireReceiver);
            }
        }

        /// <summary>
        /// Only Event_Off does any work. Every other type returns true at once, so OnDrop still
        /// hides the object.
        /// </summary>
        bool OperationByType(OperationType type, GameObject o)
        {
            switch (type)
            {
                case OperationType.Event_Off://卸装备
                    {
                        // With no cached bag the count stays 0, so the take-off is allowed.
                        int bagCount = 0;
                        if (com.think.data.cache.package.PackageManager.instance.piPack != null)
                        {
                            bagCount = com.think.data.cache.package.PackageManager.instance.piPack.Bags.Count;
                        }
                        // With 30 unlocked slots and 30 items, for example, the take-off is
                        // refused and false is returned.
                        if (bagCount < com.think.data.cache.package.PackageManager.PlayerBagUnLoackMaxNum)
                        {
                            NewPackageItem npi = o.GetComponent<NewPackageItem>();
                            // An object without NewPackageItem sends no request, yet the method
                            // still returns true.
                            if (npi != null)
                            {
                                RequestFactory.GetPackageOperation(
                                PackageOperationResponse.OperationType.TAKEOFF,
                                npi.Response.GeneralID,
                                npi.Response.InstanceID,
                                npi.Response.Index);
                            }
                        }
                        else
                        {
                            SceneManager.Instance.AddTips("背包已满");
                            return false;
                        }
                        break;
                    }
            }
            return true;
        }
    }
}
