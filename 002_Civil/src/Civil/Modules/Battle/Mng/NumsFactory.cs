using System.Collections.Generic;
using UnityEngine;

namespace Civil.Modules.Battle.Mng
{
    /// <summary>
    /// 飘字工厂: the floating damage numbers of one battle. The scene makes one at its start (it
    /// becomes Instance) and disposes of it at the end; a number hands itself back with
    /// AddToFactory when its tween is over, and getEffect reuses it.
    /// </summary>
    public class NumsFactory
    {
        public static NumsFactory Instance;

        private const string PREFAB = "FlyingNums";

        private readonly Queue<FlyingNums> free = new Queue<FlyingNums>();
        private readonly List<FlyingNums> all = new List<FlyingNums>();

        public NumsFactory()
        {
            Instance = this;
        }

        public FlyingNums getEffect()
        {
            while (free.Count > 0)
            {
                FlyingNums reused = free.Dequeue();
                if (reused != null)
                    return reused;
            }
            GameObject go = ResourceLoader.Instantiate(ResPath.BattlePrefabPath + PREFAB);
            FlyingNums nums = go.GetComponent<FlyingNums>();
            if (nums == null)
                nums = go.AddComponent<FlyingNums>();
            all.Add(nums);
            return nums;
        }

        public void AddToFactory(FlyingNums nums)
        {
            nums.gameObject.SetActive(false);
            free.Enqueue(nums);
        }

        public void Dispose()
        {
            for (int i = 0; i < all.Count; i++)
            {
                if (all[i] != null)
                    Object.Destroy(all[i].gameObject);
            }
            all.Clear();
            free.Clear();
            if (Instance == this)
                Instance = null;
        }
    }
}
