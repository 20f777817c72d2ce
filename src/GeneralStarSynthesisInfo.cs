/*
 * Runs the star synthesis panel: it places copies of the selected star entry into up to four
 * slots, works out a success percentage, and sends a synthesis request. Setting GeneralStar resets
 * the slots, fills as many as the entry's count allows and decides whether the star is at max
 * level. OnItemOperation turns key events into three things: charm purchase (10–11), six operation
 * toggles (1–6) and adding or removing a slot (17–20). SetSynthesisCharm supplies the charm items
 * that GetSyntnesisSpecial and Send read. GetSyntnesisSpecial also recounts synthesisItemNum from
 * the slot flags, so the count is rebuilt each time the percentage is shown.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using com.think.scene.generalStar;
using com.think.messages;
using com.think.data.prefab;

/// <summary>
/// The panel's state lives in its fields, and the key events arrive through OnItemOperation.
/// </summary>
public class GeneralStarSynthesisInfo : MonoBehaviour
{
    /// <summary>
    /// The first half holds the slot icons, and the second half holds each slot's next-grade
    /// overlay at index i + Length/2.
    /// </summary>
    public UISprite[] spriteStarIcons;
    public UILabel labelNameLucky;
    public UILabel labelNumLucky;
    public UILabel labelNameProtection;
    public UILabel labelNumProtection;
    public UILabel labelprobabilitySpecial; 
    public UILabel labelprobabilitySpecialText;
    public UILabel labelNoEnoughText;
    
    public UISprite spriteLuckyIcon;
    public UISprite spriteProtectionIcon;
    public UISprite spriteSpecialIcon;    
	public UISprite spriteSpecialIcon2;
    
    public UILabel labelSynthesisTip;
    public UILabel labelStarBuy;
    
    /// <summary>
    /// Each entry shows one toggle's on/off sprite, and the parent of entries 2–4 is shown or
    /// hidden as that row's visibility.
    /// </summary>
    public UISprite[] spriteSynthesisOperation;

    /// <summary>
    /// Toggle flags: 0 is the protection charm and 1 the lucky charm; 2 and 3 are their auto-buy
    /// options (index + 2); 5 switches Send to batch mode.
    /// </summary>
    private bool[] synthesisOperation = new bool[6];
    /// <summary>
    /// One flag per slot. Keys 17–20 map onto slots 0–3.
    /// </summary>
    private bool[] synthesisItem = new bool[4];
    /// <summary>
    /// Rebuilt from synthesisItem by GetSyntnesisSpecial, so it can differ briefly from the flags
    /// between a toggle and the next recount.
    /// </summary>
    private int synthesisItemNum;
    /// <summary>
    /// str_key marks the placeholder that the GeneralStar setter replaces with the configured buy
    /// level.
    /// </summary>
    private string starBuyTip = "军牌不足自动购买(&级军牌)";
    private string str_key = "&";
 
    /// <summary>
    /// Send recomputes this before each batch request; single requests send 1 instead.
    /// </summary>
    public int synthesisNum = 10;
   
    private bool isMaxLv;

    StarBagResponse generalStar;


    int luckyCharmNum;
    int probabilityCharmNum;
    int lucky_probability;
    int luckyId;
    int probabilityId;

    BagResponse luckyCharm;
    BagResponse probilityCharm;

    /// <summary>
    /// Grey tint used on a charm icon when no charm item of that kind is present.
    /// </summary>
    Color colorNull = new Color(0.35f,0.35f,0.35f);

    public Transform transItemProbtection;
    /// <summary>
    /// Clone of the protection icon used for the fly-in animation; it is created once and destroyed
    /// when protection is switched off.
    /// </summary>
    GameObject objItemProbtection;

    public UITweener.Method method = UITweener.Method.BounceIn;
    public float duration = 0.5f;

    void Start()
    {
        InitCharm();
    }

    /// <summary>
    /// Fills the default charm names and icons from configuration. CharmType 0 is protection and 1
    /// is lucky; SetSynthesisCharm later replaces the icons with the actual bag items.
    /// </summary>
    void InitCharm()
    {
        List<CharmItem> listCharm = GeneralStarManager.instance.GetCharms();

        int size = listCharm.Count;

        for (int i = 0; i < size; i++)
        {
            CharmItem charm = listCharm[i];

            if (charm.CharmType == 0)
            {
                labelNameProtection.text = charm.CharmName;
                
                spriteProtectionIcon.spriteName = Convert.ToString(charm.CharmIcon);
                Utils.SetActive(spriteProtectionIcon.gameObject, true);
            }
            else if (charm.CharmType == 1)
            {
                labelNameLucky.text = charm.CharmName;
                
                spriteLuckyIcon.spriteName = Convert.ToString(charm.CharmIcon);
                Utils.SetActive(spriteLuckyIcon.gameObject, true);
            }
        }

        labelSynthesisTip.text = GeneralStarManager.instance.StarSynthesisInfo;	
    }

    public StarBagResponse GeneralStar
    {
		get {
			return generalStar;
		}
        set
        {
            generalStar = value;

            // The auto-buy row (operation 4) appears only for stars at or above the configured buy
            // level.
            if (generalStar.StarDetail.Star_lvl >= GeneralStarManager.instance.StarBuyLv)
            {
                Utils.SetActive(spriteSynthesisOperation[4].gameObject.transform.parent.gameObject, true);
                labelStarBuy.text = Utils.replace(starBuyTip, str_key, Convert.ToString(GeneralStarManager.instance.StarBuyLv));
            }
            else
            {
                Utils.SetActive(spriteSynthesisOperation[4].gameObject.transform.parent.gameObject, false);
            }
            
            // Hides every icon and clears the slot flags. The bound check is needed because
            // spriteStarIcons has more entries than synthesisItem.
            for (int i = 0, size = spriteStarIcons.Length; i < size; i++)
            {
                Utils.SetActive(spriteStarIcons[i].gameObject, false);
                if (i < synthesisItem.Length)
                {
                    synthesisItem[i] = false;
                }
            }
                       

			Utils.SetActive(spriteSpecialIcon.gameObject, false);
			Utils.SetActive(spriteSpecialIcon2.gameObject, false);
			isMaxLv = false;
			
            if (generalStar.Nums != 0)
            {
				// Slots filled = min(Length/2, Nums). With 8 icons, Nums 3 gives 3 slots and Nums
				// 10 gives 4.
				synthesisItemNum = spriteStarIcons.Length / 2 > generalStar.Nums ? generalStar.Nums : spriteStarIcons.Length / 2;
                // This must run before ShowProbabilityText, whose recount reads the slot flags set
                // here.
                AddSynthesisItem(synthesisItemNum);

                ShowProbabilityText(synthesisItemNum);
				
				string[] starIconsNextGrade = GeneralStarManager.instance.StarIcons2();
				string[] starIcons = GeneralStarManager.instance.StarIcons();

				if(starIcons!=null && starIconsNextGrade!=null){
					int lv = generalStar.StarDetail.Star_lvl;
					// The star counts as max level when its level falls outside either icon array.
					// With arrays of length 5, level 5 is max.
					isMaxLv = (lv >= starIcons.Length || !(lv< starIconsNextGrade.Length));
					if(isMaxLv){
							if(labelNoEnoughText != null){
								Utils.SetActive(labelNoEnoughText.gameObject, false);
							}
							if(labelprobabilitySpecial!=null && labelprobabilitySpecialText != null)
							{
								labelprobabilitySpecial.text = "[ff0000]已达最高等级!";
								Utils.SetActive(labelprobabilitySpecial.gameObject, true);
								Utils.SetActive(labelprobabilitySpecialText.gameObject, true);
							}
					}else{
						spriteSpecialIcon.spriteName = starIcons[lv];
						Utils.SetActive(spriteSpecialIcon.gameObject, true);
						spriteSpecialIcon2.spriteName = starIconsNextGrade[lv];
						// An entry of "0" means this level has no next-grade overlay.
						Utils.SetActive(spriteSpecialIcon2.gameObject, !starIconsNextGrade[lv].Equals("0"));
					}
				}
			}
            else
            {
                // With an empty entry, isMaxLv stays false and the panel only shows the "place
                // cards" prompt.
                ShowProbabilityText(0);
            }
        }
    }

    /// <summary>
    /// Marks slots 0..m_count-1 as filled and shows the star's icon in each. The icon comes from
    /// IconID - 1 (IconID 3 uses index 2), plus the overlay when one exists.
    /// </summary>
    void AddSynthesisItem(int m_count)
    {
        for (int i = 0; i <= m_count - 1; i++)
        {
            int index = generalStar.StarDetail.IconID - 1;
			string[] starIcons = GeneralStarManager.instance.StarIcons();
            string[] starNewIcons = GeneralStarManager.instance.StarIcons2();
			
            spriteStarIcons[i].spriteName = starIcons[index];            
            Utils.SetActive(spriteStarIcons[i].gameObject, true);
			
			if(index < starNewIcons.Length && !starNewIcons[index].Equals("0")){
				int length = spriteStarIcons.Length / 2;
				Utils.SetActive(spriteStarIcons[i + length].gameObject, true);
				spriteStarIcons[i + length].spriteName = starNewIcons[index];	
			}
			
			

            synthesisItem[i] = true;
        }
    }

    /// <summary>
    /// GetSyntnesisSpecial runs first, which also recounts synthesisItemNum. The branches then show
    /// a prompt for 0 slots, the remaining count for 1–3, and the percentage for 4. Counts above 4
    /// leave the labels unchanged.
    /// </summary>
    void ShowProbabilityText(int m_item_num)
    {
        string probabilityText = GetSyntnesisSpecial() + "%";
        if (m_item_num == 0)
        {
            if (labelNoEnoughText != null)
            {
                Utils.SetActive(labelNoEnoughText.gameObject, true);
                labelNoEnoughText.text = "请放入4个军牌";
            }
            if (labelprobabilitySpecial != null && labelprobabilitySpecialText != null)
            {
                Utils.SetActive(labelprobabilitySpecial.gameObject, false);
                Utils.SetActive(labelprobabilitySpecialText.gameObject, false);
            }
        }
        else    if(m_item_num >= 1 && m_item_num <= 3)
        {
            if (labelNoEnoughText != null)
            {
                Utils.SetActive(labelNoEnoughText.gameObject, true);
                // With 3 slots placed this reads 4 - 3 = 1 card missing.
                labelNoEnoughText.text = "还差" + (4 - synthesisItemNum).ToString()+"个军牌";
            }
            if (labelprobabilitySpecial != null && labelprobabilitySpecialText != null)
            {
                Utils.SetActive(labelprobabilitySpecial.gameObject, false);
                Utils.SetActive(labelprobabilitySpecialText.gameObject, false);
            }
        }else    if(m_item_num == 4){
            if (labelNoEnoughText != null)
            {
                Utils.SetActive(labelNoEnoughText.gameObject, false);
            }
            if (labelprobabilitySpecial != null && labelprobabilitySpecialText != null)
            {
                labelprobabilitySpecial.text = probabilityText;
                Utils.SetActive(labelprobabilitySpecial.gameObject, true);
                Utils.SetActive(labelprobabilitySpecialText.gameObject, true);
            }
        }
    }

    /// <summary>
    /// Stores the charm items and their total counts, which the viewer sums over the bag. A null
    /// item greys out the icon but leaves luckyId, lucky_probability and probabilityId at their
    /// earlier values.
    /// </summary>
    public void SetSynthesisCharm(BagResponse lucky, int luckyNum, BagResponse probility, int probilityNum)
    {
        luckyCharm = lucky;
        probilityCharm = probility;

        if (lucky != null)
        {
            spriteLuckyIcon.spriteName = Convert.ToString(lucky.ItemDetail.IconID);
            
            lucky_probability = lucky.ItemDetail.Wish_probability;					

            luckyId = lucky.ItemId;
            spriteLuckyIcon.color = Color.white;
        }
        else{
            spriteLuckyIcon.color = colorNull;
        }
        luckyCharmNum = luckyNum;
        labelNumLucky.text = Convert.ToString(luckyNum);

        if (probility != null)
        {
            spriteProtectionIcon.spriteName = Convert.ToString(probility.ItemDetail.IconID);

            probabilityId = probility.ItemId;
            spriteProtectionIcon.color  = Color.white;
        }else{
            spriteProtectionIcon.color = colorNull;
        }
        probabilityCharmNum = probilityNum;
        labelNumProtection.text = Convert.ToString(probilityNum);
    }

    /// <summary>
    /// Dispatches panel key events. 10/11 open the charm shop, 1–6 toggle operation flags 0–5, and
    /// 17–20 toggle slots 0–3.
    /// </summary>
    void OnItemOperation(int keyEvent)
    {
        if (keyEvent == 10 ||
            keyEvent == 11)
        {
            // 10 maps to charm type 0 (protection) and 11 to type 1 (lucky).
            byte type = (byte)(keyEvent - 10);

            // A buy setting of 0 blocks the shop. Protection shows a tip; lucky returns silently.
            if (type == 0 && GeneralStarManager.instance.ProtectionCharmBuy == 0)
            {
                SceneManager.Instance.AddTips(GeneralStarManager.instance.ProtectionCharmBuyTip);
                return;
            }
            else if (type == 1 && GeneralStarManager.instance.LuckyCharmBuy == 0)
            {
                return;
            }
            GeneralStarCharmBuyViewer charmBuyViewer = SceneManager.Instance.loadScene<GeneralStarCharmBuyViewer>(60601);
            if (charmBuyViewer != null)
            {
                charmBuyViewer.CharmType = type;
            }
        }
        else 
        if (keyEvent >= 1 && keyEvent <= 6)
        {
            byte index = (byte)(keyEvent - 1);

            synthesisOperation[index] = !synthesisOperation[index];

            // Only the two charm toggles need extra handling here.
            if (index < 2)
            {
                if (synthesisOperation[index])
                {					
                    // A charm cannot be switched on without an item. The flag is reverted and the
                    // icon is highlighted, using an id taken from the low 24 bits of the current
                    // time.
                    if ((index == 1 && luckyCharm == null) || (index == 0 && probilityCharm == null))
                    {						
                        synthesisOperation[index] = false;
                        Transform itemTransform = index == 1 ? spriteLuckyIcon.transform : spriteProtectionIcon.transform;
                        SceneManager.Instance.createHighLight((int)(Utils.getCurrentTime() & 0x00FFFFFF), itemTransform, 1, 1, 1f);	
                        return;
                    }
					bool isBuy = index == 0 && GeneralStarManager.instance.ProtectionCharmAutoBuy == 1 || index == 1 && GeneralStarManager.instance.LuckyCharmAutoBuy == 1;
					// Shows the matching auto-buy row only when auto-buy is enabled in
					// configuration.
					Utils.SetActive(spriteSynthesisOperation[index + 2].gameObject.transform.parent.gameObject, isBuy);
					// First switch-on of protection: clones the icon and animates it. The clone
					// moves to transItemProbtection, scales up to 250, then after one duration
					// shrinks to 120.
					if(index == 0 && objItemProbtection==null){
						objItemProbtection = Utils.getInst(this.gameObject,spriteProtectionIcon.gameObject);
						TweenPosition tween1 = objItemProbtection.AddComponent<TweenPosition>();
						tween1.from = spriteProtectionIcon.transform.parent.localPosition;
						tween1.to = transItemProbtection.localPosition;
						tween1.duration = duration;
						tween1.method = method;
						
						Vector3 maxV3 = new Vector3(250,250,1);
						Vector3 minV3 = new Vector3(120,120,1);
						TweenScale tween2 = objItemProbtection.AddComponent<TweenScale>();
						tween2.from = spriteSpecialIcon.transform.localScale;
						tween2.to = maxV3;
						
						tween2.duration = duration;
						
						
						
						TweenScale tween3 = objItemProbtection.AddComponent<TweenScale>();
						tween3.from = maxV3;
						tween3.to = minV3;
						tween3.delay = duration;
						tween3.duration = duration;
						
						tween1.method = tween2.method = tween3.method = method;
					}					
                }
                else
                {
                    // Switching a charm off also clears its paired auto-buy flag and hides that
                    // row, so Send cannot use auto-buy for a charm that is off.
                    synthesisOperation[index + 2] = false;
                    spriteSynthesisOperation[index + 2].spriteName = "10115";
                    Utils.SetActive(spriteSynthesisOperation[index + 2].gameObject.transform.parent.gameObject, false);
					if(index == 0 && objItemProbtection != null){
						Utils.SetActive(objItemProbtection,false);
						UnityEngine.Object.Destroy(objItemProbtection);
						objItemProbtection = null;
					}
					
                }
                // The lucky toggle changes the bonus, so the percentage is refreshed at once when
                // all four slots are filled.
                if (index == 1 || index == 3)
                {
                    if (synthesisItemNum == 4)
                    {
                        if (labelprobabilitySpecial != null && labelprobabilitySpecialText != null)
                        {
                            Utils.SetActive(labelprobabilitySpecial.gameObject, true);
                            Utils.SetActive(labelprobabilitySpecialText.gameObject, true);
                            labelprobabilitySpecial.text = GetSyntnesisSpecial() + "%";
                        }
                        if (labelNoEnoughText != null)
                        {
                            Utils.SetActive(labelNoEnoughText.gameObject, false);
                        }
                    }
                }
            }

            // Every toggle, including the auto-buy and batch flags, shows one of two sprites
            // according to its new state.
            spriteSynthesisOperation[index].spriteName = synthesisOperation[index] ? "10116" : "10115";
        }
        else
        if (keyEvent >= 17 && keyEvent <= 20)
        {
            int index = keyEvent - 17;
            bool oldValue = synthesisItem[index];
            bool hasChanged = false;
            if (oldValue == false)
            {
                // A slot can be added only while the placed count stays within the entry's count.
                // With Nums 2 and 2 placed, a third is refused. Removing a slot is always allowed.
                if (generalStar != null && synthesisItemNum + 1 <= generalStar.Nums)
                {
                    synthesisItemNum++;                    
                    hasChanged = true;
                }else{
                    hasChanged = false;
                }
            }
            else
            {
                synthesisItemNum--;                
                hasChanged = true;
            }
            if (hasChanged)
            {
                synthesisItem[index] = !synthesisItem[index];
                oldValue = synthesisItem[index];
                int id = generalStar.StarDetail.IconID - 1;
                string[] starIcons = GeneralStarManager.instance.StarIcons();
				string[] starNewIcons = GeneralStarManager.instance.StarIcons2();
                spriteStarIcons[index].spriteName = starIcons[id];
                // The slot icon and its overlay are shown or hidden to match the new flag.
                Utils.SetActive(spriteStarIcons[index].gameObject, oldValue);
				if(id < starNewIcons.Length && !starNewIcons[id].Equals("0")){
					Utils.SetActive(spriteStarIcons[index + spriteStarIcons.Length/2].gameObject, oldValue);
					spriteStarIcons[index + spriteStarIcons.Length/2].spriteName = starNewIcons[id];	
				}
				
				
                // At max level the percentage is replaced by the max-level message, whatever the
                // slot count.
                if (isMaxLv)
                {
                        if (labelprobabilitySpecial != null && labelprobabilitySpecialText != null)
                        {
                            Utils.SetActive(labelprobabilitySpecial.gameObject, true);
                            Utils.SetActive(labelprobabilitySpecialText.gameObject, true);
                            labelprobabilitySpecial.text = "[ff0000]已达最高等级!";
                        }
                        if (labelNoEnoughText != null)
                        {
                            Utils.SetActive(labelNoEnoughText.gameObject, false);
                        }
                }
                else
                {
                    ShowProbabilityText(synthesisItemNum);
                }
                
            }
        }
    }

    /// <summary>
    /// Adds the star's per-card Probability for each filled slot and the lucky bonus, then clamps
    /// the total to 100. For example, 4 slots × 20 plus 30 lucky = 110, which becomes 100. As a
    /// side effect it recounts synthesisItemNum.
    /// </summary>
    private int GetSyntnesisSpecial()
    {
        int probability = 0;
		synthesisItemNum = 0;
        if (this.GeneralStar != null)
        {
            for (int i = 0, size = synthesisItem.Length; i < size; i++)
            {
                if (synthesisItem[i])
                {
                    probability += this.GeneralStar.StarDetail.Probability;
					synthesisItemNum++;
                }
            }
        }

        // The lucky bonus counts when the lucky toggle is on with an item present, or when lucky
        // auto-buy is set.
        if ((synthesisOperation[1] && luckyCharm != null) || synthesisOperation[3])
        {
            probability += lucky_probability;
        }
		
		// With no chance at all, the result-preview icons are hidden.
		if(probability <= 0){
			Utils.SetActive(spriteSpecialIcon.gameObject, false);
			Utils.SetActive(spriteSpecialIcon2.gameObject, false);
		}

        if (probability > 100)
        {
            probability = 100;
        }
        return probability;
    }

    /// <summary>
    /// Does nothing without a selected star and refuses at max level. Otherwise it schedules Send
    /// through Invoke and spawns particles on each filled slot and on the result icon.
    /// </summary>
    void OnSynthesis()
    {
        if (generalStar != null)
        {
            if (isMaxLv)
            {
                SceneManager.Instance.AddTips("该军牌已达最大等级，无法合成！");
            }
            else
            {
                if (synthesisItemNum > 0)
                    {
                        Invoke("Send", 0);
                        UnityEngine.Object combineItemParticles = PrefabComponentManager.instance.GetPrefabComponent(Param.GENERAL_STAR_SYNTHESIS_1);
                        if (combineItemParticles != null)
                        {
                            for (int i = 0, size = synthesisItem.Length; i < size; i++)
                            {
                                if (synthesisItem[i])
                                {
                                    Utils.getInst(spriteStarIcons[i].transform.parent.gameObject, combineItemParticles);
                                }
                            }
                        }
                        UnityEngine.Object combineSpecialParticles = PrefabComponentManager.instance.GetPrefabComponent(Param.GENERAL_STAR_SYNTHESIS_3);
                        if (combineSpecialParticles != null)
                        {
                            Utils.getInst(spriteSpecialIcon.transform.parent.gameObject, combineSpecialParticles);
                        }
                    }
            }
        }
    }

    /// <summary>
    /// Builds and sends the synthesis request. Request type 4 is batch and 3 is single.
    /// </summary>
    void Send()
    {
        if (synthesisItemNum > 0)
        {
            if (synthesisOperation[5] && generalStar != null)
            {
                // Batch count = how many full sets fit. For example, Nums 10 with 4 slots gives 2.
                synthesisNum = generalStar.Nums / synthesisItemNum;
            }

            // A charm id is sent only when its toggle is on and an item exists or auto-buy is set;
            // otherwise 0 is sent.
            int probability = (synthesisOperation[0] && (probilityCharm != null || (synthesisOperation[2]))) ? probabilityId : 0;
            int lucky = (synthesisOperation[1] && (luckyCharm != null || (synthesisOperation[3]))) ? luckyId : 0;

            RequestFactory.SendPlayerStarBagRequest((byte)(synthesisOperation[5] ? 4 : 3), 0, generalStar.Star_id, 0, synthesisItemNum, probability, lucky, synthesisOperation[2], synthesisOperation[3], synthesisOperation[5] ? synthesisNum : 1);
        }
    }
}
