using com.think.messages;

public class GameCache
{
    public const string USER_NAME_KEY = "username";
    public const string PASS_WORD_KEY = "password";

    public static bool hasOldAccount;
    public static ServerResponse sResponse;
}
