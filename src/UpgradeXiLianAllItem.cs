/*
 * Renders one row of refining slots as coloured rich-text labels, with optional highlight sprites
 * and a radio-group checkbox. A slot response becomes a 1-based slot index and a colour index. The
 * colour and attribute name are looked up in GameCache mappings with fallbacks, and the text is
 * built as "[color]name+value[-] ".
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class UpgradeXiLianAllItem : MonoBehaviour
{
    private const string colorWhite = "[FFFFFF]";
    private const string colorGreen = "[00FF00]";
    private const string colorBlue = "[0000FF]";
    private const string colorRed = "[FF0000]";
    private const string colorViolet = "[8000FF]";
    private const string colorYellow = "[FFFF00]";

    public UICheckbox checkBox;

    public UILabel[] labelItems;

    public UISprite[] spriteGood;

    private string[] colorList = new string[] { colorWhite, colorGreen, colorBlue, colorRed, colorViolet, colorYellow };

    private Dictionary<byte, string> colorDic;
    private Dictionary<byte, string> prefixDic;

    public void SetLabelSingle(com.think.messages.EquipWashTroughResponse m_response,GameObject m_root)
    {
        if (m_response != null)
        {
            int m_index = m_response.Index + 1;
            int m_value = m_response.CurValue;
            string m_reference = m_response.ReferenceValue;
            // Color is shifted by one before the UpgradeColorsMapping lookup, and a nonzero Effect
            // shows the slot's highlight sprite.
            int m_colorIndex = m_response.Color + 1;
            int m_attributeIndex = m_response.AttributeIndex;
            bool m_isEffect = m_response.Effect != 0;

            SetLabelSingle(m_index, m_value, m_reference, m_colorIndex, m_attributeIndex);
            ShowGoodTipSingle(m_index, m_isEffect);
            if (checkBox != null)
            {
                // Adds the checkbox to the radio group rooted at m_root, so m_root must be
                // non-null whenever a response is given.
                checkBox.radioButtonRoot = m_root.transform;
            }
        }
    }

    public void SetLabelSingle(int m_index,int m_value,string m_reference,int m_colorIndex = 1, int m_attributeIndex = 1)
    {
        // Out-of-range slots are logged and ignored; with three labels, indexes 1 to 3 are
        // accepted and write labelItems[0] to [2].
        if (m_index < 1 || m_index > labelItems.Length)
        {
            Debug.Log("error!");
            return;
        }

        //获取颜色
        string color = "FFFFFF";
        // Both mappings are fetched once per component and then reused. An unmapped colour falls
        // back to FFFFFF and an unknown attribute to an empty name, so value 15 with neither key
        // gives "[FFFFFF]+15[-] ".
        if (colorDic == null)
        {
            colorDic = new Dictionary<byte, string>();
            colorDic = GameCache.UpgradeColorsMapping;
        }
        if (colorDic.ContainsKey((byte)m_colorIndex))
        {
            color = colorDic[(byte)m_colorIndex];
        }

        //获取属性
        string prefix = string.Empty;

        if (prefixDic == null)
        {
            prefixDic = new Dictionary<byte, string>();
            prefixDic = GameCache.PropertiesNameMapping;
        }
        if (prefixDic.ContainsKey((byte)m_attributeIndex))
        {
            prefix = prefixDic[(byte)m_attributeIndex];
        }

        //刷新文本
        labelItems[m_index - 1].text = ("[" + color + "]" + prefix + "+" + m_value + "[-] ");
    }


    public void ShowGoodTipSingle(int m_index, bool m_show)
    {
        if (m_index < 1 || m_index > spriteGood.Length)
        {
            Debug.Log("error!");
            return;
        }
        if (spriteGood != null)
        {
            Utils.SetActive(spriteGood[m_index - 1].gameObject, m_show);
        }
    }

    public bool GetCheckBoxIsCheck()
    {
        if (checkBox != null && checkBox.isChecked)
        {
            return true;
        }
        return false;
    }
}
