using System.Collections.Generic;
using System.Reflection;
using com.think.data.cache.cd;
using com.think.data.cache.general;
using com.think.data.cache.player;
using com.think.data.function;
using com.think.messages;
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

    [Fact]
    public void CooldownsAreTheSameByIdAndType()
    {
        CDTimeResponse a = new CDTimeResponse();
        a.Id = 1;
        a.Type = 2;
        CDTimeResponse b = new CDTimeResponse();
        b.Id = 1;
        b.Type = 3;
        CDTimeItem item = new CDTimeItem { Response = a };
        Assert.Equal(0, item.CompareTo(new CDTimeItem { Response = a }));
        Assert.Equal(-1, item.CompareTo(new CDTimeItem { Response = b }));
    }
}
