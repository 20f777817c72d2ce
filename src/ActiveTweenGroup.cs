using UnityEngine;

/// <summary>Plays the tweens under it from their start.</summary>
public class ActiveTweenGroup : MonoBehaviour
{
    public void OnStart()
    {
        foreach (UITweener tween in GetComponentsInChildren<UITweener>())
        {
            tween.Reset();
            tween.Play(true);
        }
    }
}
