/*
 * Maps numeric ids to Resources paths and loads each prefab on its first request, keeping the
 * result for that id. The id table is parsed on the first cache miss, not at construction.
 */
using System.Collections.Generic;
using UnityEngine;

namespace com.think.data.prefab
{
    /// <summary>
    /// The prefab table: Resources text PrefabTable, one "id=path" a line, each path loaded from
    /// Resources once.
    /// </summary>
    public class PrefabComponentManager
    {
        public static readonly PrefabComponentManager instance = new PrefabComponentManager();

        private Dictionary<int, string> paths;
        private Dictionary<int, GameObject> prefabs = new Dictionary<int, GameObject>();

        private PrefabComponentManager()
        {
        }

        public GameObject GetPrefabComponent(int id)
        {
            GameObject prefab;
            // A cached null is returned as well, so a path whose load failed is not tried again.
            if (prefabs.TryGetValue(id, out prefab))
            {
                return prefab;
            }
            if (paths == null)
            {
                paths = new Dictionary<int, string>();
                TextAsset table = Resources.Load("PrefabTable") as TextAsset;
                foreach (string line in table.text.Split('\n'))
                {
                    // Lines without exactly one '=' are skipped, such as blank lines, and a later
                    // line with the same id overrides an earlier one. Trimming first drops a
                    // trailing carriage return, so "12=ui/panel\r" gives the path ui/panel.
                    string[] pair = line.Trim().Split('=');
                    if (pair.Length == 2)
                    {
                        paths[int.Parse(pair[0])] = pair[1];
                    }
                }
            }
            string path;
            if (!paths.TryGetValue(id, out path))
            {
                Debug.LogError("No prefab for id " + id);
                return null;
            }
            prefab = Resources.Load(path) as GameObject;
            prefabs[id] = prefab;
            return prefab;
        }
    }
}
