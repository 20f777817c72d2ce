/// <summary>玩家详情: whether the follow button is hidden.</summary>
public class PlayerDetailInfo
{
    public static bool isHideGuanZhu;
}
