namespace com.think.messages {
  /// <summary>
  /// One fight of the king's war.
  /// </summary>
  public class KingsFightLogResponse
  {

    public int Fight_id { get; set; }
    public string Fight_name { get; set; }
    public string User_name { get; set; }
    public string Target_name { get; set; }
    public byte State { get; set; }

  }
}
