using UnityEngine;

//武将进阶界面
public class GeneralAdvancedViewScript : SceneViewer
{
    /// <summary>
    /// Left empty; the screen does nothing on start or update.
    /// </summary>
    void Start()
    {
    
    }

	void Update () {
	    
	}
}
