// Stand-in for NGUI's tweens (not NGUI itself): a played tween runs on the stand-in clock and, after
// `duration` seconds, applies its end value and sends callWhenFinished to eventReceiver.
using UnityEngine;

public partial class UITweener : MonoBehaviour
{
    public enum Method { Linear, EaseIn, EaseOut, EaseInOut, BounceIn, BounceOut }
    public enum Style { Once, Loop, PingPong }

    public Method method;
    public Style style;
    /// <summary>
    /// The delay is never read here, so the tween moves on the first Update after Play; NGUI waits
    /// delay seconds first.
    /// </summary>
    public float delay;
    public float duration = 1f;
    public GameObject eventReceiver;
    public string callWhenFinished;

    float mFactor;
    bool mForward = true;

    /// <summary>The tween's position in [0, 1].</summary>
    public float factor { get { return mFactor; } }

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
        // The factor reaches OnUpdate unchanged, so method has no effect here, while NGUI eases
        // the factor by method before sampling.
        Sample(mFactor, done);
        if (!done) return;
        enabled = false;
        if (eventReceiver != null && !string.IsNullOrEmpty(callWhenFinished))
            eventReceiver.SendMessage(callWhenFinished, this, SendMessageOptions.DontRequireReceiver);
    }

    protected virtual void OnUpdate(float factor, bool isFinished) { }
    public void Sample(float factor, bool isFinished) { OnUpdate(factor, isFinished); }
}

public partial class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;
    public Vector3 position { get { return transform.localPosition; } set { transform.localPosition = value; } }
    protected override void OnUpdate(float f, bool done) { position = from * (1f - f) + to * f; }
}

public partial class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;
    public Vector3 scale { get { return transform.localScale; } set { transform.localScale = value; } }
    protected override void OnUpdate(float f, bool done) { scale = from * (1f - f) + to * f; }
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
}

public partial class TweenRotation : UITweener
{
    public Vector3 from;
    public Vector3 to;
    public Quaternion rotation { get { return transform.localRotation; } set { transform.localRotation = value; } }
    protected override void OnUpdate(float f, bool done) { rotation = Quaternion.Euler(from * (1f - f) + to * f); }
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
}

/// <summary>Plays the tweens of tweenTarget when told to.</summary>
public partial class UIButtonTween : MonoBehaviour
{
    public GameObject tweenTarget;
    public GameObject eventReceiver;
    public string callWhenFinished;
    public AnimationOrTween.Direction playDirection = AnimationOrTween.Direction.Forward;

    /// <summary>
    /// Nothing in this stub calls Play on a tap, while NGUI's UIButtonTween plays on its trigger
    /// event, a click by default.
    /// </summary>
    public void Play(bool forward)
    {
        GameObject go = tweenTarget != null ? tweenTarget : gameObject;
        if (playDirection == AnimationOrTween.Direction.Reverse) forward = !forward;
        UITweener[] tweens = go.GetComponents<UITweener>();
        foreach (UITweener t in tweens)
        {
            if (eventReceiver != null) { t.eventReceiver = eventReceiver; t.callWhenFinished = callWhenFinished; }
            if (playDirection == AnimationOrTween.Direction.Toggle) t.Toggle(); else t.Play(forward);
        }
    }
}

namespace AnimationOrTween
{
    public enum Direction { Reverse = -1, Toggle = 0, Forward = 1 }
}
