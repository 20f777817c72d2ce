using System.Collections.Generic;
namespace com.think.messages {
  /// <summary>
  /// One knockout stage of the cross-server war: wins, losses, the lowest rank promoted and its fights.
  /// </summary>
  public class NewCrossServerKingsKonckoutMatchResponse
  {

    public int Win_num { get; set; }
    public int Fail_num { get; set; }
    public int Require_num { get; set; }
    public string Promoted { get; set; }
    public List<NewCrossServerKingsFightLogResponse> ListFightLog { get; set; }

  }
}
