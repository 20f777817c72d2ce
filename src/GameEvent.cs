/// <summary>Event ids that screens hand back through OnEventBack.</summary>
public class GameEvent
{
    /// <summary>No event: its button is hidden.</summary>
    public const int Event_NONE = 0;
}
