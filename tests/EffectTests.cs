/*
 * Checks the screen transition effects TLines and TRects, the path animation built by
 * AnimationTest, and the word-list writer in scene 91309. Place opens a scene and returns its
 * viewer. Scales reads every child's local scale, and Grown counts children with a positive x
 * scale.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class EffectTests : GameTest
{
    T Place<T>(int id) where T : Component
    {
        Run("open " + id);
        return SceneManager.Instance.getSceneViewer<T>(id);
    }

    static Vector3[] Scales(Component effect)
    {
        return effect.transform.Cast<Transform>().Select(t => t.localScale).ToArray();
    }

    static int Grown(Component effect)
    {
        return Scales(effect).Count(s => s.x > 0);
    }

    [Fact]
    public void LinesOpenToEqualStripsAcrossTheScreen()
    {
        TLines lines = Place<TLines>(91305);
        Run("send TLines PlayForward", "tick 0.3");
        // Five strips 192 wide, centred at x from -384 to 384, cover a 960 by 640 area.
        Assert.Equal(new[] { -384f, -192f, 0f, 192f, 384f }, lines.transform.Cast<Transform>().Select(t => t.localPosition.x));
        Assert.All(Scales(lines), s => Assert.Equal(new Vector3(192, 640, 1), s));
        // After another 2.3 seconds every strip has closed back to zero width.
        Run("tick 2.3");
        Assert.All(Scales(lines), s => Assert.Equal(0f, s.x));
    }

    [Fact]
    public void RectsPlayTogetherWaitTwoSecondsAndPlayBackInALoop()
    {
        TRects rects = Place<TRects>(91306);
        Run("send TRects PlayForward", "tick 0.3");
        // Twenty rects of 192 by 160 form a 5 by 4 grid over the same 960 by 640 area.
        Assert.Equal(20, Scales(rects).Length);
        Assert.All(Scales(rects), s => Assert.Equal(new Vector3(192, 160, 1), s));
        Run("tick 1.9");
        Assert.Equal(20, Grown(rects));
        // After the two-second hold, all rects shrink. They grow again on the next loop.
        Run("tick 0.5");
        Assert.Equal(0, Grown(rects));
        Run("tick 2.4");
        Assert.Equal(20, Grown(rects));
    }

    [Fact]
    public void SteppedRectsGrowInDiagonalWaves()
    {
        TRects rects = Place<TRects>(91306);
        // In stepped mode the rects grow along diagonals, starting at the corner (-384, -240). In
        // a 5 by 4 grid the diagonals hold 1, 2, 3, ... rects, so the grown counts are 1, then 1+2
        // = 3, then 3+3 = 6.
        Run("set TRects isStepBy true", "send TRects PlayForward", "tick 0.3");
        Assert.Equal(1, Grown(rects));
        Assert.Equal(new Vector3(-384, -240, -1), rects.transform.Cast<Transform>().First(t => t.localScale.x > 0).localPosition);
        Run("tick 2.3");
        Assert.Equal(3, Grown(rects));
        Run("tick 2.3");
        Assert.Equal(6, Grown(rects));
        // After 36.2 more seconds the wave starts over, giving counts of 1 and then 3 again.
        Run("tick 36.2");
        Assert.Equal(1, Grown(rects));
        Run("tick 2.3");
        Assert.Equal(3, Grown(rects));
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void PathClipTimesFollowTheDistanceAndFlagsPlayBothWays(bool hasAnimation)
    {
        AnimationTest test = Place<AnimationTest>(91307);
        if (hasAnimation) test.gameObject.AddComponent<Animation>();
        // The key gaps of 0.3 and 0.4 match x-y segment lengths of 3 and 4 at 0.1 seconds per
        // unit, and the z of 9 adds no time. The rePlay flag is cleared after use.
        Run("set pointList1 localPosition 3,0,9", "set pointList2 localPosition 3,4,0", "set AnimationTest rePlay true", "tick 0.05", "show");
        AnimationState state = test.animation["test"];
        Assert.Equal(new[] { 0f, 0.3f, 0.7f }, state.clip.curves["localPosition.x"].keys.Select(k => (float)System.Math.Round(k.time, 5)));
        Assert.Equal(new[] { 0f, 0f, 4f }, state.clip.curves["localPosition.y"].keys.Select(k => k.value));
        Assert.Contains("AnimationTest playing=test time=0 speed=1", output.ToString());
        Assert.False(test.rePlay);

        // Playing back starts at the clip end, 0.7, with speed -1, even though pointList2 has
        // moved. The backPlay flag is then cleared.
        Run("set pointList2 localPosition 30,0,0", "set AnimationTest backPlay true", "tick 0.05");
        Assert.Equal(0.7f, state.time, 5);
        Assert.Equal(-1f, state.speed);
        Assert.False(test.backPlay);
    }

    [Fact]
    public void DemoWritesTheWordListWithBarSeparators()
    {
        // The word list is read from the TextFilter resource. The separators ',', '、' and '，'
        // become '|', and TextFilter.txt under dataPath is overwritten, so none of the longer old
        // text survives. The finally block restores the resource text for other tests.
        TextAsset words = (TextAsset)Resources.Load("json/TextFilter");
        string saved = words.text;
        string path = Application.dataPath + "/TextFilter.txt";
        File.WriteAllText(path, "an older and much longer word list");
        try
        {
            words.text = "a,b、c，d|e";
            Run("open 91309", "tick 0.1");
            Assert.Equal("a|b|c|d|e", File.ReadAllText(path));
        }
        finally
        {
            words.text = saved;
        }
    }
}
