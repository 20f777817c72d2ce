using UnityEngine;

/// <summary>A drop target: told of the object dropped on it.</summary>
public interface IDroppable
{
    void OnDrop(GameObject go);
}
