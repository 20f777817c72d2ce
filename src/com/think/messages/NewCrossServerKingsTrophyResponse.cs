namespace com.think.messages {
  /// <summary>
  /// One cross-server trophy (type 1, 2, 3: first, second, third) of a session.
  /// </summary>
  public class NewCrossServerKingsTrophyResponse
  {

    public string Activity_num { get; set; }
    public int User_id { get; set; }
    public string UserName { get; set; }
    public byte Trophy_type { get; set; }

  }
}
