namespace com.think.data.global
{
    /// <summary>One guide step: the node of FunctionId shows it as Type (a state, 4 a bubble, 11 a finger) at Postion.</summary>
    public class GuideItem
    {
        public int Id { get; set; }
        public int FunctionId { get; set; }
        public byte Type { get; set; }
        public byte Postion { get; set; }
        public string Uid { get; set; }
    }
}
