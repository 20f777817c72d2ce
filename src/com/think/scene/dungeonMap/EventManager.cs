namespace com.think.scene.dungeonMap
{
    /// <summary>Tells the result of a dungeon event round (MoraItem: 0 win, 1 loss, 2 draw).</summary>
    public delegate void EventCallBak(int index);

    /// <summary>The dungeon events' shared data.</summary>
    public class EventManager
    {
        public static readonly EventManager instance = new EventManager();

        private string[] diceIcon = { "10650", "10651", "10652", "10653", "10654", "10655" };

        /// <summary>The sprite of each dice face, face 1 first.</summary>
        public string[] GetDiceIcon
        {
            get { return diceIcon; }
        }
    }
}
