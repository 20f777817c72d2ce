namespace com.think.messages {
  /// <summary>
  /// One cross-server fight: the two sides, the result (state 1 user won, 2 target won).
  /// </summary>
  public class NewCrossServerKingsFightLogResponse
  {

    public int Fight_id { get; set; }
    public string Fight_name { get; set; }
    public long User_id { get; set; }
    public string User_name { get; set; }
    public long Target_user_id { get; set; }
    public string Target_name { get; set; }
    public byte State { get; set; }

  }
}
