/*
 * Holds the VIP level table, the player's current VIP level and the list of levels whose rewards
 * can be claimed. Initialize builds Vips with one entry per level from 1 to
 * GameUtils.VipLevelUpperLimit, so level n sits at index n - 1, and every other method relies on
 * that mapping. Server pushes either append newly reached levels or replace the claimable list
 * wholesale, and CancelCanGetReward removes one level from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Civil.Data.Vip;

namespace Civil.Data.Vip
{
    public class VipManager :IDispose
    {
        public List<VipVO> Vips;
        public List<VipVO> CanGetRewardVips;

        /// <summary>
        /// 当前Vip等级
        /// </summary>
        public int CurrentVipLevel;

        public VipManager()
        {
        }

        public override void Initialize()
        {
            Vips = new List<VipVO>();
            CanGetRewardVips = new List<VipVO>();
            CurrentVipLevel = 0;
            loadXML();
        }

        /// <summary>
        /// 初始化Vip等级
        /// </summary>
        /// <param name="level"></param>
        public void InitVip(int level)
        {
            CurrentVipLevel = level;
        }

        /// <summary>
        /// 更新Vip等级
        /// </summary>
        /// <param name="data"></param>
        public void UpdateVip(C2024_GC_VIP_UPGRADE_PUSH data)
        {
            // Indices run from the old level to the new level minus one, which adds levels old+1
            // through new. For example, going from 2 to 5 adds indices 2, 3 and 4, which are
            // levels 3, 4 and 5. If the pushed level is not higher, nothing is added.
            for (int i = CurrentVipLevel; i < data.vipLevel; i++)
            {
                CanGetRewardVips.Add(Vips[i]);
            }
            CurrentVipLevel = data.vipLevel;

            // The diamond total from the push is stored in ShopData, where VipVO.UpgradeVipPay
            // reads it.
            GlobalData.ShopData.RechargeDiamond = data.vipDiamond;
        }

        public void SetCanGetRewardVips(C2024_GC_VIP_GOODS_LIST data)
        {
            CanGetRewardVips.Clear();

            for (int i = 0; i < data.vipGoodsList.Length; i++)
            {
                int level = data.vipGoodsList[i].vipLevel;
                // A vipLevel of n maps to index n - 1, so the value must be between 1 and the
                // level limit.
                CanGetRewardVips.Add(Vips[level - 1]);
            }
        }

        public void CancelCanGetReward(int level)
        {
            if (CanGetRewardVips.Contains(Vips[level - 1]))
            {
                CanGetRewardVips.Remove(Vips[level - 1]);
            }
        }

        private void loadXML()
        {
            for (int i = 0; i < GameUtils.VipLevelUpperLimit; i++)
            {
                VipVO vo = new VipVO();
                vo.ParseData2(i + 1);
                Vips.Add(vo);
            }
        }
        /// <summary>
        /// Dispose clears and then reloads the table, so Vips is populated again afterwards.
        /// </summary>
        public override void Dispose(bool gc = false)
        {
            Vips.Clear();
            CanGetRewardVips.Clear();
            CurrentVipLevel = 0;
            loadXML();
        }
    }

}
