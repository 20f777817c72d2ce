// Stand-in for the channel billing helper (not the helper itself): a purchase through a special
// channel is counted and never paid.
public static class ChannelUtil
{
    public static int SpecialChannelCalls;

    public static void SpecialChannel(int goodsId)
    {
        SpecialChannelCalls++;
    }
}
