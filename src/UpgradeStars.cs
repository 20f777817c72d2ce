/*
 * Shows a level from 0 to 20 on five sprite slots. Levels 1 to 5 light that many slots with
 * spriteStarHui. From level 6 to 20, all five slots get a base sprite and the first level%5 slots
 * (5 when the remainder is 0) switch to the next tier, stepping through spriteStarHui, spriteStar,
 * spriteMoon and spriteSun. SetLevel first clears the row through Init and can centre it on
 * offset, and PlayAniamtion spawns a prefab on the slot the level last switched.
 */
using UnityEngine;

public class UpgradeStars : MonoBehaviour
{
    //默认的星星图片
    private const string spriteStarHui = "10209";
    private const string spriteStar = "10210";
    private const string spriteMoon = "20863";
    private const string spriteSun = "20864";

    public UISprite[] itemsList;
    public GameObject offset;

    //动画
    public GameObject prefabAniamtion;

    //强化等级：0~20
    private int level = 0;

    private void Awake()
    {
        // Only logs when the slot count is not five; the rest still runs with whatever array is
        // assigned.
        if (itemsList.Length != 5)
        {
            Debug.Log("error itemList!");
        }
        Init();
    }

    /// <summary>
    /// 根据强化的等级, 设置星星等级
    /// </summary>
    /// <param name="m_level"></param>
    /// <param name="m_middle"></param>
    public void SetLevel(int m_level, bool m_middle = false)
    {
        if (m_level > 20 && m_level < 0)
        {
            Debug.Log("error level!");
            return;
        }
        int showStar = 0;
        Init();
        if (m_level < 6)
        {
            for (int i = 0; i < m_level; i++)
            {
                Utils.SetActive(itemsList[i].gameObject, true);
                itemsList[i].spriteName = spriteStarHui;
                showStar++;
            }
        }
        else if (m_level < 11)     //小于等于10级
        {
            for (int i = 0; i < itemsList.Length; i++)
            {
                Utils.SetActive(itemsList[i].gameObject, true);
                itemsList[i].spriteName = spriteStarHui;
            }
            int realLevel = m_level % 5 != 0 ? m_level % 5 : 5;
            for (int i = 0; i < realLevel; i++)
            {
                itemsList[i].spriteName = spriteStar;
            }
            showStar = itemsList.Length;
        }
        else if (m_level < 16)     //小于等于15级
        {
            for (int i = 0; i < itemsList.Length; i++)
            {
                Utils.SetActive(itemsList[i].gameObject, true);
                itemsList[i].spriteName = spriteStar;
            }
            // Example: level 13 gives 13 % 5 = 3, so all five slots show spriteStar and the first
            // three show spriteMoon; level 15 gives remainder 0, which is treated as 5.
            int realLevel = m_level % 5 != 0 ? m_level % 5 : 5;
            for (int i = 0; i < realLevel; i++)
            {
                itemsList[i].spriteName = spriteMoon;
            }
            showStar = itemsList.Length;
        }
        else if (m_level < 21)
        {
            for (int i = 0; i < itemsList.Length; i++)
            {
                Utils.SetActive(itemsList[i].gameObject, true);
                itemsList[i].spriteName = spriteMoon;
            }
            int realLevel = m_level % 5 != 0 ? m_level % 5 : 5;
            for (int i = 0; i < realLevel; i++)
            {
                itemsList[i].spriteName = spriteSun;
            }
            showStar = itemsList.Length;
        }

        // Levels of 21 or more leave every slot hidden after Init. Centring uses the x midpoint of
        // slot 0 and slot Length-showStar: with three slots shown that is the middle of slots 0 to
        // 2, and with five shown it is slot 0 itself.
        if (m_middle && offset != null && showStar != 0)
        {
            float offsetStar = (itemsList[0].transform.localPosition.x + itemsList[itemsList.Length - showStar].transform.localPosition.x) / 2f;
            offset.transform.localPosition = new Vector3(offsetStar, offset.transform.localPosition.y, offset.transform.localPosition.z);
        }

    }

    //初始化图片
    private void Init()
    {
        // Hides every non-null slot and returns offset to x = 0, so each SetLevel starts from a
        // blank row.
        level = 0;
        for (int i = 0; i < itemsList.Length; i++)
        {
            UISprite sprite = itemsList[i];
            if (sprite != null)
            {
                Utils.SetActive(sprite.gameObject, false);
            }
        }
        if (offset != null)
        {
            offset.transform.localPosition = new Vector3(0, offset.transform.localPosition.y, offset.transform.localPosition.z);
        }
    }

    /// <summary>
    /// 播放动画
    /// </summary>
    /// <param name="m_level"></param>
    public void PlayAniamtion(int m_level)
    {
        if (m_level < 1 || m_level > 20)
        {
            Debug.Log("error!m_level:" + m_level);
            return;
        }
        // Uses the same remainder rule as SetLevel, so level 7 plays on slot index 1, the last
        // slot switched to the higher tier.
        int realLevel = m_level % 5 != 0 ? m_level % 5 : 5;
        if (realLevel != 0 && prefabAniamtion != null)
        {
            Utils.getInst(itemsList[realLevel - 1].gameObject, prefabAniamtion);
        }
    }
}
