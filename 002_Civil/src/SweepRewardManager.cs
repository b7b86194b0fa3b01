/*
 * Singleton that builds a row of reward cells from a list of items, spaced evenly along x.
 */
using System.Collections.Generic;
using UnityEngine;

    public class SweepRewardManager
    {
        private SweepRewardManager()
        {
        }

        public static readonly SweepRewardManager Instance = new SweepRewardManager();

        /// <summary>
        /// Init does nothing; the static field creates the instance.
        /// </summary>
        public void Init()
        {
        }

        /// <summary>
        /// Returns a new parent object holding one Reward prefab per item, placed at x = spacex·i.
        /// With the default 120, three items sit at 0, 120 and 240. An empty list returns just the
        /// parent. The caller owns the parent and its placement.
        /// </summary>
        public GameObject CreatInstancesByOutputId(List<ItemVo> list, int spacex = 120)
        {
            GameObject parentObj = new GameObject();
            // The parent goes on layer 8 and is named OutputContainer.
            parentObj.layer = 8;
            parentObj.name = "OutputContainer";
            parentObj.transform.localScale = Vector3.one;

            var len = list.Count;
            for (int i = 0; i < len; ++i)
            {

                GameObject go = ResourceLoader.Instantiate("Prefabs/Result/Reward", parentObj);
                go.AddComponent<SweepRewardItem>();

                var itemWindow = go.GetComponent<SweepRewardItem>();
                go.transform.localPosition = new Vector3(spacex * i, 0);
                // The parent is set again after the prefab was instantiated under parentObj.
                go.transform.parent = parentObj.transform;
                itemWindow.SetData(list[i]);
            }
            return parentObj;
        }

    }
