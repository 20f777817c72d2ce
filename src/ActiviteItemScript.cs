/*
 * Shows one skip-hint entry. Setting Response builds the entry as either an image icon with an
 * optional countdown, or a sprite icon with a title, and attaches highlight 19850319 to the
 * activate button. A null response removes that highlight instead. While a countdown runs, the
 * item is registered with the scene's per-second updater, which calls OnUpdate. When the timer
 * reaches zero, MainUI is told to drop the entry and the item unregisters.
 */
using UnityEngine;
using System;
using com.think.messages;

public class ActiviteItemScript : MonoBehaviour,ISecondUpdate
{
    public UITexture textureIcon;
    public UISprite spriteIcon;
    public UILabel labelName;
    public GameObject objGeneral;
    public UIButtonEventScript buttonActivite;
    private SkipHintResponse response;
    public MainUI Mui;

    public SkipHintResponse Response
    {
        get { return response; }
        set
        {
            response = value;
            if (response != null)
            {
                if (response.Type == (int)TypeHint.Image)
                {
                    Utils.SetActive(objGeneral, true);
                    Material mt = new Material(Shader.Find("Unlit/Transparent Colored"));
                    mt.mainTexture = Utils.LoadTextureAsResource("Look/" + response.Outside_icon);
                    textureIcon.material = mt;

                    // Only image hints with a positive time get the per-second countdown; text
                    // hints never register, so OnUpdate never runs for them.
                    if (response.Time > 0)
                    {
                        SceneManager.Instance.SecondUpdater.Regist(this);
                        labelName.text = Utils.GetDurationTimeString(response.Time);
                        Utils.SetActive(labelName.gameObject, true);
                    }
                }
                else
                {
                    Utils.SetActive(objGeneral, false);
                    Utils.SetActive(spriteIcon.transform.parent.gameObject, true);
                    spriteIcon.spriteName = Convert.ToString(response.Outside_icon);
                    labelName.text = response.Title;
                    Utils.SetActive(labelName.gameObject, true);
                }
                // The same highlight id is closed in the null branch, so assigning null undoes the
                // highlight added here.
                SceneManager.Instance.createHighLight(19850319, buttonActivite.gameObject.transform, 0, 0, 0.0f);
            }
            else
            {                
                SceneManager.Instance.closeHightLight(19850319);
            }
        }
    }

    void OnEnable()
    {
        // Re-registers after the object is re-enabled, because OnDisable always unregisters.
        if (response != null && response.Time > 0)
        {
            SceneManager.Instance.SecondUpdater.Regist(this);
        }
    }

    void OnDisable()
    {
        SceneManager.Instance.SecondUpdater.Unregist(this);
    }

    void OnFunction()
    {
        if (response != null)
        {
            if (response.Type == (int)TypeHint.Image)
            {
                // Image hints open a dialog scene that receives the whole response; text hints
                // open the scene whose id the hint carries.
                DialogEventViewScript dialog = SceneManager.Instance.loadScene<DialogEventViewScript>(60117);
                dialog.Response = response;
            }
            else if (response.Type == (int)TypeHint.Text)
            {
                SceneManager.Instance.loadScene(response.Ui_id);
            }
        }
    }

    public void OnUpdate()
    {
        // Called once per second by the updater; e.g. Time 3 shows the duration for 2, then 1,
        // then 0, and at 0 the entry is removed.
        response.Time--;
        labelName.text = Utils.GetDurationTimeString(response.Time);
        if (response.Time <= 0)
        {
            Mui.OnDelActivite();
            SceneManager.Instance.SecondUpdater.Unregist(this);
        }
    }
}
