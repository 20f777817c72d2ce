/*
 * Makes the label draggable: on enable it adds a widget collider, moves its centre to z -1.5 and
 * adds UIDragPanelContents once.
 */
using UnityEngine;

public class AnnouncementLabel : MonoBehaviour
{
    void OnEnable()
    {
        NGUITools.AddWidgetCollider(gameObject);

        BoxCollider boxCollider = collider as BoxCollider;
        Vector3 boxPosition = boxCollider.center;
        boxPosition.z = -1.5f;
        boxCollider.center = boxPosition;

        if (GetComponent<UIDragPanelContents>() == null)
        {
            gameObject.AddComponent<UIDragPanelContents>();
        }
    }
}
