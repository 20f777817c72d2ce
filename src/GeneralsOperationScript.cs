/*
 * Sends a generals operation request when its object is pressed, using the id and ownership flag
 * of the first GeneralsAttributeScript found under objl.
 */
using UnityEngine;
using com.think.io;
using com.think.messages;
using com.think.data.cache;
using com.think.data;
public class GeneralsOperationScript : MonoBehaviour {
    public GameObject objl;

    void OnPress(bool isPressed) {
        // 进行武将操作
        if (isPressed) {
            GeneralsAttributeScript GeneralsAttribute = objl.gameObject.GetComponentInChildren<GeneralsAttributeScript>();
            if (GeneralsAttribute != null) {
                SendGeneralsOperation(GeneralsAttribute.Id, GeneralsAttribute.HasOwnership);
            }
        }
    }
    // 进行武将操作的操作
    private void SendGeneralsOperation(int id, bool hasOwnership) {
        RequestWrapper request;
        RequestFactory.GetGeneralsOperation(out request, id, hasOwnership);
        QueueCache.instance.sendRequest(request, true);
    }
}
