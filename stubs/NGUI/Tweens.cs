// Stand-in for NGUI's tweens (not NGUI itself): a played tween runs on the stand-in clock and, after
// `duration` seconds, applies its end value and sends callWhenFinished to eventReceiver.
using UnityEngine;

public partial class UITweener : MonoBehaviour
{
    public enum Method { Linear, EaseIn, EaseOut, EaseInOut, BounceIn, BounceOut }
    public enum Style { Once, Loop, PingPong }
    public delegate void OnFinished(UITweener tween);

    public Method method;
    public Style style;
    public float delay;
    public float duration = 1f;
    public int tweenGroup;
    public GameObject eventReceiver;
    public string callWhenFinished;
    public OnFinished onFinished;
    public AnimationCurve animationCurve = new AnimationCurve();

    float mFactor;
    bool mForward = true;

    /// <summary>The tween's position in [0, 1].</summary>
    public float factor { get { return mFactor; } }
    public AnimationOrTween.Direction direction { get { return mForward ? AnimationOrTween.Direction.Forward : AnimationOrTween.Direction.Reverse; } }

    public void Play(bool forward)
    {
        mForward = forward;
        enabled = true;
    }
    public void Reset() { mFactor = mForward ? 0f : 1f; Sample(mFactor, false); }
    public void Toggle() { Play(!mForward); }

    void Update()
    {
        float step = duration > 0f ? Time.deltaTime / duration : 1f;
        mFactor = Mathf.Clamp01(mFactor + (mForward ? step : -step));
        bool done = mForward ? mFactor >= 1f : mFactor <= 0f;
        if (done && style != Style.Once)
        {
            if (style == Style.Loop) mFactor = mForward ? 0f : 1f; else mForward = !mForward;
            done = false;
        }
        Sample(mFactor, done);
        if (!done) return;
        enabled = false;
        if (onFinished != null) onFinished(this);
        if (eventReceiver != null && !string.IsNullOrEmpty(callWhenFinished))
            eventReceiver.SendMessage(callWhenFinished, this, SendMessageOptions.DontRequireReceiver);
    }

    protected virtual void OnUpdate(float factor, bool isFinished) { }
    public void Sample(float factor, bool isFinished) { OnUpdate(factor, isFinished); }

    protected static T Begin<T>(GameObject go, float duration) where T : UITweener
    {
        T[] all = go.GetComponents<T>();
        T comp = all.Length > 0 ? all[0] : go.AddComponent<T>();
        comp.duration = duration;
        comp.mFactor = 0f;
        comp.mForward = true;
        comp.style = Style.Once;
        comp.enabled = true;
        return comp;
    }
}

public partial class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;
    public Vector3 position { get { return transform.localPosition; } set { transform.localPosition = value; } }
    protected override void OnUpdate(float f, bool done) { position = from * (1f - f) + to * f; }
    public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
    {
        TweenPosition t = Begin<TweenPosition>(go, duration);
        t.from = t.position;
        t.to = pos;
        return t;
    }
}

public partial class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;
    public Vector3 scale { get { return transform.localScale; } set { transform.localScale = value; } }
    protected override void OnUpdate(float f, bool done) { scale = from * (1f - f) + to * f; }
    public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
    {
        TweenScale t = Begin<TweenScale>(go, duration);
        t.from = t.scale;
        t.to = scale;
        return t;
    }
}

public partial class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;
    public float alpha;
    protected override void OnUpdate(float f, bool done)
    {
        alpha = from * (1f - f) + to * f;
        foreach (UIWidget w in GetComponents<UIWidget>()) w.alpha = alpha;
    }
    public static TweenAlpha Begin(GameObject go, float duration, float alpha)
    {
        TweenAlpha t = Begin<TweenAlpha>(go, duration);
        t.from = t.alpha;
        t.to = alpha;
        return t;
    }
}

public partial class TweenRotation : UITweener
{
    public Vector3 from;
    public Vector3 to;
    public Quaternion rotation { get { return transform.localRotation; } set { transform.localRotation = value; } }
    protected override void OnUpdate(float f, bool done) { rotation = Quaternion.Euler(from * (1f - f) + to * f); }
    public static TweenRotation Begin(GameObject go, float duration, Quaternion rot)
    {
        TweenRotation t = Begin<TweenRotation>(go, duration);
        t.to = rot.eulerAngles;
        return t;
    }
}

public partial class TweenColor : UITweener
{
    public Color from = Color.white;
    public Color to = Color.white;
    public Color color;
    protected override void OnUpdate(float f, bool done)
    {
        color = new Color(from.r + (to.r - from.r) * f, from.g + (to.g - from.g) * f, from.b + (to.b - from.b) * f, from.a + (to.a - from.a) * f);
        foreach (UIWidget w in GetComponents<UIWidget>()) w.color = color;
    }
    public static TweenColor Begin(GameObject go, float duration, Color color)
    {
        TweenColor t = Begin<TweenColor>(go, duration);
        t.from = t.color;
        t.to = color;
        return t;
    }
}

/// <summary>Plays the tweens of tweenTarget (of its tweenGroup) when told to.</summary>
public partial class UIButtonTween : MonoBehaviour
{
    public GameObject tweenTarget;
    public int tweenGroup;
    public GameObject eventReceiver;
    public string callWhenFinished;
    public bool includeChildren;
    public AnimationOrTween.Direction playDirection = AnimationOrTween.Direction.Forward;

    public void Play(bool forward)
    {
        GameObject go = tweenTarget != null ? tweenTarget : gameObject;
        if (playDirection == AnimationOrTween.Direction.Reverse) forward = !forward;
        UITweener[] tweens = includeChildren ? go.GetComponentsInChildren<UITweener>() : go.GetComponents<UITweener>();
        foreach (UITweener t in tweens)
        {
            if (t.tweenGroup != tweenGroup) continue;
            if (eventReceiver != null) { t.eventReceiver = eventReceiver; t.callWhenFinished = callWhenFinished; }
            if (playDirection == AnimationOrTween.Direction.Toggle) t.Toggle(); else t.Play(forward);
        }
    }
}

namespace AnimationOrTween
{
    public enum Direction { Reverse = -1, Toggle = 0, Forward = 1 }
}
