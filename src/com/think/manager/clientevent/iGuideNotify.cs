namespace com.think.manager.clientevent
{
    /// <summary>A guide node that a widget tells of each tap.</summary>
    public interface iGuideNotify
    {
        void CallbackNotify();
    }
}
