/*
 * Tests the text filter by setting its private static trie to null through reflection. With no
 * trie, CheckText returns an empty string; once ReadTexts has loaded it, listed words are
 * stripped.
 */
using System.Reflection;
using Xunit;

public class ItemRuleTests : GameTest
{
    [Fact]
    public void WordFilterRemovesListedWordsAfterReadTexts()
    {
        FieldInfo filter = typeof(TextFilterHelper).GetField("mTrieFilter", BindingFlags.NonPublic | BindingFlags.Static);
        object loaded = filter.GetValue(null);
        filter.SetValue(null, null);
        Assert.Equal(string.Empty, TextFilterHelper.CheckText("你好"));
        TextFilterHelper.ReadTexts();
        Assert.Equal("你好!", TextFilterHelper.CheckText("你坏话好脏字!★"));
        Assert.NotNull(loaded);
    }
}
