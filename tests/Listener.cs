/*
 * Test double that records cache callbacks: each item update appends to Items and Types at the
 * same index, a list update replaces List, and each property update appends "property=value" to
 * Properties.
 */
using System.Collections.Generic;
using com.think.data.cache;
using com.think.data.cache.player;
using com.think.data.cache.task;

/// <summary>Records what a cache tells its listeners.</summary>
public class Listener : ITaskUpdater, PlayerPropertyUpdater
{
    public readonly List<IUpdateItem> Items = new List<IUpdateItem>();
    public readonly List<UpdateType> Types = new List<UpdateType>();
    /// <summary>
    /// Stays null until UpdateItemList runs.
    /// </summary>
    public List<IUpdateItem> List;
    public readonly List<string> Properties = new List<string>();

    public void UpdateItem(IUpdateItem item, UpdateType type)
    {
        Items.Add(item);
        Types.Add(type);
    }

    public void UpdateItemList(List<IUpdateItem> items) { List = items; }

    public void UpdatePlayerProperty(Property p, object value) { Properties.Add(p + "=" + value); }
}
