using UnityEngine;
using LitJson;

/// <summary>
/// 游戏设置: read once from the settings file GameInfo under Resources.
/// </summary>
public class GameInfo
{
    public string Publisher = "";
    public int LoginType;
    public bool IsAgreement;

    private static GameInfo mInstance;
    public static GameInfo instance
    {
        get
        {
            if (mInstance == null)
            {
                TextAsset text = Resources.Load("GameInfo") as TextAsset;
                mInstance = text != null ? JsonMapper.ToObject<GameInfo>(text.text) : new GameInfo();
            }
            return mInstance;
        }
    }
}
