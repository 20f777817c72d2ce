using System.Collections.Generic;
namespace com.think.messages {
  /// <summary>
  /// One war-drum tier: its level, name, description and upgrade cost.
  /// </summary>
  public class FightDrumResponse
  {

    public int Level { get; set; }
    public string Name { get; set; }
    public string Desc { get; set; }
    public List<ResourceResponse> UpgradeConditionList { get; set; }

  }
}
