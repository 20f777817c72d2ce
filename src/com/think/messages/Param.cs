namespace com.think.messages {
  /// <summary>
  /// Constants: the prefab ids of the rows and effects (lines of the prefab table).
  /// </summary>
  public class Param
  {
    public const int WEIPAI_ITEM_HUMT = 90910;
    public const int OTHER_Tip1 = 90911;
    public const int WEIPAI_ITEM_DUIHUAN = 90912;
    public const int WEIPAI_ITEM_PACKAGE = 90913;
    public const int GENERAL_STAR_SYNTHESIS_1 = 90914;
    public const int GENERAL_STAR_SYNTHESIS_2 = 90915;
    public const int GENERAL_STAR_SYNTHESIS_3 = 90916;
  }
}
