/*
 * Caches the cooldown replies as CDTimeItem wrappers, matched by Id and Type together, and counts
 * them down. Each full reload and each single update calls StartCountDown, which registers the
 * manager with SceneManager's SecondUpdater. That happens only when a SceneManager instance
 * exists. On each OnUpdate tick, every cooldown with time left loses a second and its listeners
 * are told.
 */
using System.Collections.Generic;
using com.think.messages;

namespace com.think.data.cache.cd
{
    /// <summary>
    /// Cache of the cooldowns. While one runs, it counts down by a second each second of the
    /// second-ticker and is pushed as an update; State 0 with no time left removes it.
    /// </summary>
    public class CDTimeManager : IManager, ISecondUpdate
    {
        public static readonly CDTimeManager instance = new CDTimeManager();

        private CDTimeManager()
        {
        }

        /// <summary>The whole list (PlayerCDTime) replaces the cache.</summary>
        public void InitCDTimeList(List<CDTimeResponse> list)
        {
            List<IUpdateItem> cds = new List<IUpdateItem>();
            if (list != null)
            {
                foreach (CDTimeResponse response in list)
                {
                    CDTimeItem item = new CDTimeItem();
                    item.Response = response;
                    cds.Add(item);
                }
            }
            Init(cds);
            StartCountDown();
        }

        public void UpdateCDTimeResponse(CDTimeResponse response)
        {
            CDTimeItem item = GetCDTimeItem(response.Id, response.Type);
            // A finished cooldown (State 0 with no time left) is dropped, or ignored when it is
            // not cached. Any other reply replaces the cached one or is added; for example, Id 5,
            // Type 2, CdTime 30 for an unknown pair is added and starts counting.
            if (response.State == 0 && response.CdTime <= 0)
            {
                if (item != null)
                {
                    Remove(item);
                }
            }
            else if (item != null)
            {
                item.Response = response;
                CallUpdate(item, UpdateType.Update);
            }
            else
            {
                item = new CDTimeItem();
                item.Response = response;
                Add(item);
            }
            StartCountDown();
        }

        /// <summary>Removes the cooldowns of that id, whatever their type.</summary>
        public void RemoveCDTimeById(int id)
        {
            // Iterates over a copy because Remove changes the items during the loop; cooldowns of
            // every type with that id are removed.
            foreach (IUpdateItem item in items.ToArray())
            {
                if (((CDTimeItem)item).Response.Id == id)
                {
                    Remove(item);
                }
            }
        }

        /// <summary>
        /// Returns the first cached cooldown of that type in list order, whatever its id, or null.
        /// </summary>
        public CDTimeResponse GetCDTimeResponseByType(byte type)
        {
            foreach (IUpdateItem item in items)
            {
                CDTimeResponse response = ((CDTimeItem)item).Response;
                if (response.Type == type)
                {
                    return response;
                }
            }
            return null;
        }

        public CDTimeResponse GetCDTimeResonseById(int id, byte type)
        {
            CDTimeItem item = GetCDTimeItem(id, type);
            return item == null ? null : item.Response;
        }

        private CDTimeItem GetCDTimeItem(int id, byte type)
        {
            foreach (IUpdateItem item in items)
            {
                CDTimeItem cd = (CDTimeItem)item;
                if (cd.Response.Id == id && cd.Response.Type == type)
                {
                    return cd;
                }
            }
            return null;
        }

        private void StartCountDown()
        {
            if (global::SceneManager.Instance != null)
            {
                global::SceneManager.Instance.SecondUpdater.Regist(this);
            }
        }

        public void OnUpdate()
        {
            foreach (IUpdateItem item in items.ToArray())
            {
                CDTimeItem cd = (CDTimeItem)item;
                // A cooldown that reaches zero stays cached and is not announced again; it leaves
                // through a later reply, a reload or RemoveCDTimeById. Each tick changes the
                // stored reply object itself, so callers holding a reply from the getters see the
                // live count.
                if (cd.Response.CdTime > 0)
                {
                    cd.Response.CdTime--;
                    CallUpdate(cd, UpdateType.Update);
                }
            }
        }
    }
}
