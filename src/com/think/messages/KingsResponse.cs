namespace com.think.messages {
  /// <summary>
  /// One past king of the king's war: the session and the king's name.
  /// </summary>
  public class KingsResponse
  {

    public int Fight_times { get; set; }
    public string User_name { get; set; }

  }
}
