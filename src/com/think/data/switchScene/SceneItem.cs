namespace com.think.data.switchScene
{
    /// <summary>A screen's settings.</summary>
    public class SceneItem
    {
        public string Help;
    }
}
