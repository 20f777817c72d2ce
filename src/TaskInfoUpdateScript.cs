using UnityEngine;

/// <summary>The daily quests' panel: quests done, the most a day and the gold a refresh costs.</summary>
public class TaskInfoUpdateScript : MonoBehaviour
{
    public UILabel labelTime;
    public UILabel labelMaxTime;
    public UILabel labelGold;

    public void SetTime(int time)
    {
        labelTime.text = time.ToString();
    }

    public void SetMaxTime(int maxTime)
    {
        labelMaxTime.text = maxTime.ToString();
    }

    public void SetGold(int gold)
    {
        labelGold.text = gold.ToString();
    }
}
