namespace com.think.manager.dialog
{
    /// <summary>The kinds of dialogs, in the order they are shown.</summary>
    public enum DialogType
    {
        PlayerLevelUp,
        SSS,
        Dialog,
        Message,
        Notice,
        Trumpet,
        TrumpetCountry,
    }
}
