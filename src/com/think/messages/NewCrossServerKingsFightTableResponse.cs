namespace com.think.messages {
  /// <summary>
  /// One pairing of the cross-server bracket (state 1 user won, 2 target won, 0 draw).
  /// </summary>
  public class NewCrossServerKingsFightTableResponse
  {

    public int War_zone { get; set; }
    public int Against_id { get; set; }
    public long User_id { get; set; }
    public string User_name { get; set; }
    public int User_icon { get; set; }
    public long Target_user_id { get; set; }
    public string Target_name { get; set; }
    public int Target_user_icon { get; set; }
    public bool IsFinish { get; set; }
    public byte State { get; set; }

  }
}
