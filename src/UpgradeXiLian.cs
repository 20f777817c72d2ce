/*
 * Fills a refining display: icon, coloured name, star level, stone count, cost and advance tips,
 * plus one label per refining slot. Slot text comes from Utils.replace with the template
 * upgradeTip, the keys @, # and %, and their values: attribute name, value and reference text.
 */
using UnityEngine;

public class UpgradeXiLian : MonoBehaviour
{
    public UISprite spriteIcon;
    public UILabel labelName;
    public UpgradeStars upgradeStars;
    public UILabel[] labelItems;

    public UILabel labelXiLianShi;
    public UILabel labelCostTip;
    public UILabel labelJinJieTip;

    private string upgradeTip = "@+#(%)";
    private string[] tip_keys = new string[] { "@", "#", "%" };
    /// <summary>
    /// Shared scratch values, rewritten by every slot call before use.
    /// </summary>
    private string[] tip_value = new string[] { string.Empty, string.Empty, string.Empty };

    /// <summary>
    /// m_index is 1-based, so index 1 writes labelItems[0]. m_attributeIndex must be a key in
    /// GameCache.PropertiesNameMapping, because the indexer throws on a missing key.
    /// </summary>
    public void SetLabelTextSingle(int m_index,int m_value,string m_reference,int m_colorIndex = 1,int m_attributeIndex = 1)
    {
        tip_value[0] = GameCache.PropertiesNameMapping[(byte)m_attributeIndex];
        tip_value[1] = System.Convert.ToString(m_value);
        tip_value[2] = m_reference;
        labelItems[m_index - 1].text = Utils.replace(upgradeTip, tip_keys, tip_value);
        labelItems[m_index - 1].color = Color_.GetTraitColor((byte)m_colorIndex);
    }

    public void SetLabelTextSingle(com.think.messages.EquipWashTroughResponse m_response)
    {
        if (m_response != null)
        {
            // The response Index is 0-based, so 1 is added to fit the slot numbering; unlike
            // UpgradeXiLianAllItem, Color is passed unchanged.
            int m_index = m_response.Index + 1;
            int m_value = m_response.CurValue;
            string m_reference = m_response.ReferenceValue;
            int m_colorIndex = m_response.Color;
            int m_attributeIndex = m_response.AttributeIndex;

            tip_value[0] = GameCache.PropertiesNameMapping[(byte)m_attributeIndex];
            tip_value[1] = System.Convert.ToString(m_value);
            tip_value[2] = m_reference;
            labelItems[m_index - 1].text = Utils.replace(upgradeTip, tip_keys, tip_value);
            labelItems[m_index - 1].color = Color_.GetTraitColor((byte)m_colorIndex);
        }
    }

    /// <summary>
    /// Resets every slot label to "+0" but leaves the colours as they were.
    /// </summary>
    public void SetLabelTextSingleNull()
    {
        for (int i = 0; i < labelItems.Length; i++)
        {
            labelItems[i].text = "+0";
        }
    }

    public void SetStars(int m_value, bool m_playAni)
    {
        if (upgradeStars != null)
        {
            // Always requests centring; the animation plays on the slot for m_value after the row
            // is rebuilt.
            upgradeStars.SetLevel(m_value, true);
            if (m_playAni)
            {
                upgradeStars.PlayAniamtion(m_value);
            }
        }
    }

    public void SetIcon(int m_id)
    {
        if (spriteIcon != null)
        {
            spriteIcon.spriteName = m_id.ToString();
        }
    }

    public void SetName(string m_name, int m_color)
    {
        if (labelName != null)
        {
            labelName.text = m_name;
            labelName.color = Color_.GetTraitColor((byte)m_color);
        }
    }

    public void SetXiLianShi(int m_value)
    {
        if (labelXiLianShi != null)
        {
            labelXiLianShi.text = m_value.ToString();
        }
    }

    public void SetCostTip(string m_str)
    {
        if (labelCostTip != null)
        {
            labelCostTip.text = m_str;
        }
    }

    public void SetJinJieTip(bool m_show,string m_str)
    {
        if (labelJinJieTip != null)
        {
            // The text is written even while the label is hidden.
            Utils.SetActive(labelJinJieTip.gameObject, m_show);
            labelJinJieTip.text = m_str;
        }
    }
}
