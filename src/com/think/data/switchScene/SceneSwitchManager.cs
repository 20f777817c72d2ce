/*
 * Parses the help table on the first lookup, then answers every id from a dictionary.
 */
using System.Collections.Generic;
using UnityEngine;

namespace com.think.data.switchScene
{
    /// <summary>
    /// The screens' settings: Resources text SceneSwitch, one "id=help" a line; null for a screen
    /// that has none.
    /// </summary>
    public class SceneSwitchManager
    {
        public static readonly SceneSwitchManager instance = new SceneSwitchManager();

        private Dictionary<int, SceneItem> items;

        private SceneSwitchManager()
        {
        }

        public SceneItem GetSceneItem(int id)
        {
            if (items == null)
            {
                items = new Dictionary<int, SceneItem>();
                foreach (string line in ((TextAsset)Resources.Load("SceneSwitch")).text.Split('\n'))
                {
                    // Splits at the first '=', so the help text may itself contain '='. Lines with
                    // no '=' or starting with one are skipped, and a repeated id keeps its last
                    // line.
                    int eq = line.IndexOf('=');
                    if (eq > 0)
                    {
                        SceneItem item = new SceneItem();
                        item.Help = line.Substring(eq + 1).Trim();
                        // The id part is not trimmed, but int.Parse accepts surrounding
                        // whitespace, so " 7 =help" maps to 7.
                        items[int.Parse(line.Substring(0, eq))] = item;
                    }
                }
            }
            SceneItem found;
            items.TryGetValue(id, out found);
            return found;
        }
    }
}
