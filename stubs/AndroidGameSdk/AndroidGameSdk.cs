// Stand-in for the sign-in and billing SDK (not the SDK itself): no account ever signs in and no
// purchase ever succeeds. It counts the calls, and pay prints that nothing was paid.
public static class AndroidGameSdk
{
    public static int LoginCalls;

    public static void login()
    {
        LoginCalls++;
    }

    public static void login(int keyEvent)
    {
        LoginCalls++;
    }

    public static int PayCalls;

    /// <summary>A purchase: counted, never paid.</summary>
    public static void pay(int amount, string tradeNo, int payType)
    {
        PayCalls++;
        UnityEngine.Debug.Log("billing stand-in: payment of " + amount + " (trade " + tradeNo + ", pay type " + payType + ") not made");
    }
}
