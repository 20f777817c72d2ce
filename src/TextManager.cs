/// <summary>Fixed texts.</summary>
public class TextManager
{
    /// <summary>矿名, by mine image.</summary>
    public static readonly string[] kuangname = { "铁矿", "铜矿", "银矿", "金矿" };
}
