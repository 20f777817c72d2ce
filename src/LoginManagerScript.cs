/*
 * Base for the login screens: each screen swaps itself for another prefab under the same
 * LoginParent.
 */
using UnityEngine;
using com.think.data.prefab;

public class LoginManagerScript : MonoBehaviour
{

    public GameObject LoginParent { get; set; }

	public void Back()
    {
        Utils.SetActive(this.gameObject, false);
        Destroy(this.gameObject);
    }
   

    protected virtual void LoadNextView(int id)
    {
        // Instantiates prefab id under LoginParent and passes the parent on, so the next screen
        // can continue the chain; callers then call Back to remove themselves.
        GameObject gobj = Utils.getInst(LoginParent, PrefabComponentManager.instance.GetPrefabComponent(id));
        LoginManagerScript script = gobj.GetComponent<LoginManagerScript>();
        script.LoginParent = LoginParent;
    }
}
