/*
 * Keeps the player's pending big-map events, fed by server messages. Initialize must run first to
 * create the list. RecieveAll adds each event from a full list whose GUID is new. RecieveNewEvent
 * adds one pushed event unless its GUID is already held or CacheNumber entries are already
 * present. GetReward writes reward ids into the matching event, then moves the oldest event into
 * LastEvent and drops it from the list.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;

namespace Civil.Data
{
    public class BigMapEventManager : IDispose
    {
        //计数
        public const Int32 CacheNumber = 5;

        //缓存数组
        public List<BigMapEventVO> Events;
        public BigMapEventVO LastEvent;

        public BigMapEventManager()
        {
        }

        public override void Initialize()
        {
            Events = new List<BigMapEventVO>();
        }

        //删除一条
        public void RemoveFirst()
        {
            // Throws ArgumentOutOfRangeException when the list is empty.
            Events.RemoveAt(0);
        }

        public void RecieveAll(C2037_GC_BM_GET_EVENT data)
        {
            listEvent[] lis = data.eventList;
            for (int i = 0; i < lis.Length; i++)
            {
                listEvent e = lis[i];
                if (e == null)
                    continue;
                int eventGUID = e.eventId;
                // Duplicate GUIDs are skipped, whether already held or repeated within the same
                // message. This path does not apply the CacheNumber limit.
                if (Events.All(x => x.GUID != eventGUID))
                {
                    BigMapEventVO one = new BigMapEventVO()
                    {
                        GUID = eventGUID,
                        EventModelID = e.modelId,
                        PositionID = e.position
                    };
                    UnityEngine.Debug.Log("随机事件id :" + eventGUID+",modelID + "+e.modelId);
                    // ParseXML reads the big_map_event table by EventModelID, so that id must be
                    // set first.
                    one.ParseXML();
                    Events.Add(one);
                }
            }
        }

        public void GetAllRewards(C2037_GC_BM_GET_ALL_REWARD data)
        {
        }

        public BigMapEventVO GetEventByGUID(int guid)
        {
            for (int i = 0; i < Events.Count; i++)
            {
                if (Events[i].GUID == guid)
                    return Events[i];
            }
            return null;
        }

        public void GetReward(C2037_GC_BM_GET_REWARD data)
        {
            int guid = data.eventId;
            listReward[] lis = data.rewardList;
            if (lis == null)
            {
                // Even when no rewards arrive, the first event becomes LastEvent and is removed.
                LastEvent = Events[0];
                RemoveFirst();
                return;
            }
            BigMapEventVO be = GetEventByGUID(guid);
            for (int i = 0; i < lis.Length; i++)
            {
                listReward reward = lis[i];
                if (reward == null)
                {
                    continue;
                }
                else
                {
                    if (be.GUID == guid)
                    {
                        // Reward i is written to option slot i. A null entry leaves that slot's
                        // RewardID unchanged.
                        be.DeasInfos[i].RewardID = reward.rewardId;
                    }
                }
            }
            // The event removed is always the first in the list, not necessarily the one found by
            // guid.
            LastEvent = Events[0];
            RemoveFirst();
        }

        public void RecieveNewEvent(C2037_GC_BM_PUSH_NEW_EVENT data)
        {
            if (Events.Any(e => e.GUID == data.eventId))
            {
                Debug.LogError("重复的id：" + data.eventId);
                return;
            }
            
            // Example: with 5 events held, a sixth push is logged and dropped.
            if (Events.Count >= CacheNumber)
            {
                Debug.LogError("超出缓存数量");
                return;
            }
            BigMapEventVO one = new BigMapEventVO();
            one.GUID = data.eventId;
            one.EventModelID = data.modelId;
            one.PositionID = data.position;
            one.ParseXML();
            UnityEngine.Debug.Log("随机事件id :" + data.eventId + ",modelID + " + data.modelId);
            Events.Add(one);
        }

        public void Dispose(bool gc = false)
        {
            Events.Clear();
        }
    }
}
