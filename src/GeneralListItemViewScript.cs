using UnityEngine;
using com.think.messages;

/// <summary>
/// A row of the general list (or the bag row): it shows its general and, when its check box is
/// checked, sends FunctionName with the general to EventReceiver.
/// </summary>
public class GeneralListItemViewScript : DraggableItem
{
    public UILabel labelName;
    public UILabel labelLevel;
    public UISprite spriteIcon;

    private GeneralResponse response;

    public GeneralsListScript generalList { get; set; }
    public GameObject EventReceiver { get; set; }
    public string FunctionName { get; set; }
    public bool IsBag { get; set; }
    public bool IsActivateLv { get; set; }

    public GeneralResponse Response
    {
        get { return response; }
        set
        {
            response = value;
            if (response != null)
            {
                labelName.text = response.Name;
                labelLevel.text = response.Level.ToString();
                spriteIcon.spriteName = response.Icon.ToString();
            }
        }
    }

    void OnActivate(bool isChecked)
    {
        if (isChecked && EventReceiver != null)
        {
            EventReceiver.SendMessage(FunctionName, response, SendMessageOptions.DontRequireReceiver);
        }
    }

    public bool IsActivateSpecialty { get; set; }
    public bool IsActivateGeneralRoot { get; set; }
    /// <summary>The row is a general placed in the formation (布阵).</summary>
    public bool IsInBuZhenScene { get; set; }
}
