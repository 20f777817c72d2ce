/*
 * On Start, deactivates its object and removes this component from it.
 */
using UnityEngine;

public class HideAndDestroy : MonoBehaviour
{
   void Start()
    {
        this.gameObject.SetActive(false);
        Destroy(this.gameObject.GetComponent<HideAndDestroy>());
    }

    void Update()
    {
    }
}
