// Stand-in for the effects package's SM_destroyThisTimedC (not the package): destroys its object
// destroyTime seconds after it starts, on the stand-in clock.
using UnityEngine;

public class SM_destroyThisTimedC : MonoBehaviour
{
    public float destroyTime = 5f;

    void Start()
    {
        Invoke("DestroyNow", destroyTime);
    }

    void DestroyNow()
    {
        Destroy(gameObject);
    }
}
