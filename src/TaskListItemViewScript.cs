using UnityEngine;
using com.think.messages;

/// <summary>A row of the quest list.</summary>
public class TaskListItemViewScript : MonoBehaviour
{
    public QuestResponse Response { get; set; }

    public TaskViewScript parentViewer { get; set; }
}
