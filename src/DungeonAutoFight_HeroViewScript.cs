/*
 * Holds the auto-fight data handed to this screen: dungeon id, map id, title and enemy rows, with
 * no behaviour of its own.
 */
using System.Collections.Generic;

/// <summary>Auto-fight of the hero dungeon.</summary>
public class DungeonAutoFight_HeroViewScript : SceneViewer
{
    public int DungeonId { get; set; }
    public int CurrentDungeonMapId { get; set; }
    public string TitleName { get; set; }
    public List<DungeonNormalItemScript> EnemyList { get; set; }
}
