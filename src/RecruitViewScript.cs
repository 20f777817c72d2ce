using UnityEngine;

/// <summary>招募界面: Exit is true while it is open.</summary>
public class RecruitViewScript : SceneViewer
{
    public static bool Exit;
    public static RecruitViewScript Instance;

    protected override void _OnEable()
    {
        Instance = this;
        Exit = true;
    }

    protected override void _OnDisable()
    {
        Exit = false;
    }

    /// <summary>已招募: the recruited general's item leaves the list.</summary>
    public void UpdageRecruitItem(int generalId)
    {
        Transform item = transform.Find(generalId.ToString());
        if (item != null)
        {
            Destroy(item.gameObject);
        }
    }
}
