/*
 * One announcement tab: setAnnouncementType binds the click key and both sprites to a type,
 * setCurrent hides and disables the selected tab while showing and enabling the others, and
 * setLockState turns clicking off or on.
 */
using UnityEngine;

public class AnnouncementButtonItem : MonoBehaviour
{
    public UISprite spriteBackground;
    public UISprite spriteForce;

    private UIButtonEventScript btnEvent;

    private AnnouncementViewer2.AnnouncementType mAnnType;

    private float darker = 0.5f;

    #region 属性
    public AnnouncementViewer2.AnnouncementType AnnType
    {
        get { return mAnnType; }
    }
    #endregion

    private void Awake()
    {
        btnEvent = GetComponent<UIButtonEventScript>();
    }

    public void setAnnouncementType(AnnouncementViewer2.AnnouncementType announceType) {
        mAnnType = announceType;
        // The enum value is both the key event and a 1-based index into the sprite arrays, e.g.
        // type 1 reads entry 0, so types must start at 1.
        byte type = (byte)announceType;
        if (btnEvent != null)
        {
            btnEvent.keyEvent = type;
        }
        spriteBackground.spriteName = AnnouncementViewer2.SPRITES_BACKGROUND_SMALL[type - 1];
        if (spriteForce != null)
        {
            spriteForce.spriteName = AnnouncementViewer2.SPRITES_NAME[type - 1];
        }
    }

    public void setCurrent(bool isCurrent) {
        if (isCurrent)
        {
            // The current tab becomes invisible and unclickable.
            spriteBackground.alpha = 0;
            if (spriteForce != null)
            {
                spriteForce.alpha = 0;
            }
            if (btnEvent != null)
            {
                btnEvent.setEnable(false);
            }
        }
        else
        {
            spriteBackground.alpha = 1f;
            if (spriteForce != null)
            {
                spriteForce.alpha = 1f;
            }
            if (btnEvent != null)
            {
                btnEvent.setEnable(true);
            }
        }
    }

    /// <summary>
    /// Changes only clickability; the alpha set by setCurrent stays as it is.
    /// </summary>
    public void setLockState(bool isLock) {
        if (btnEvent != null) {
            btnEvent.setEnable(!isLock);
        }
    }
}
