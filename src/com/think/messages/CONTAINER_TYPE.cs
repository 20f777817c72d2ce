namespace com.think.messages {
  /// <summary>
  /// Where an ordnance item is: the bag or a general's body.
  /// </summary>
  public enum CONTAINER_TYPE
  {
    BAG = 0,
    GENERAL = 2,
  }
}
