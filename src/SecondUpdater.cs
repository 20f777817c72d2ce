using System.Collections.Generic;

/// <summary>Something that is told each second.</summary>
public interface ISecondUpdate
{
    void OnUpdate();
}

/// <summary>The second-ticker: tells each registered ISecondUpdate once a second.</summary>
public class SecondUpdater
{
    private List<ISecondUpdate> updaters = new List<ISecondUpdate>();

    public void Regist(ISecondUpdate updater)
    {
        if (!updaters.Contains(updater))
        {
            updaters.Add(updater);
        }
    }

    public void Unregist(ISecondUpdate updater)
    {
        updaters.Remove(updater);
    }

    public void OnUpdate()
    {
        foreach (ISecondUpdate updater in updaters.ToArray())
        {
            updater.OnUpdate();
        }
    }
}
