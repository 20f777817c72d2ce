using UnityEngine;

/// <summary>A group of animations started together: OnStart plays the tweens under it once.</summary>
public class iTweenGroup : MonoBehaviour
{
    public bool startGroup;

    public void OnStart()
    {
        startGroup = true;
        foreach (UITweener tween in GetComponentsInChildren<UITweener>())
        {
            tween.Play(true);
        }
    }
}
