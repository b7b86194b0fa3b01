/*
 * Keeps the nine house plots and twenty store slots and turns server messages into plot state.
 * Initialize must run first, because it builds each plot with its unlock level and gold cost from
 * the open-land and consume tables. SetLandInfo and the SetGroundInfo overloads mark plots open or
 * planted from server data. OpenGround, CleanGround and GroundComplete move single plots between
 * states, and GroundComplete broadcasts fruit and land-refresh events. CanGetPlant checks the
 * shared plot array against server time, and TurnToHouseStore is a static converter from generic
 * store goods.
 */
using System;
using System.Collections.Generic;

namespace Civil.Data.House
{
    public class HouseVO:IDispose
    {
        /// <summary>
        /// These are the plot and store slot counts; plot indices run from 0 to GroundCount - 1.
        /// </summary>
        public const int GroundCount = 9;
        public const int StoreItemCount = 20;

        private HouseGroundVO[] houseGrounds;
        private HouseStoreItemVO[] storeItems;

        public override void Initialize()
        {
            houseGrounds = new HouseGroundVO[GroundCount];
            for (int i = 0; i < houseGrounds.Length; i++)
            {
                houseGrounds[i] = new HouseGroundVO();
                // Open-land rows are keyed from 1 while plot locations start at 0, so plot 0 reads
                // row 1 and plot 8 reads row 9. GetOpenLandData indexes a dictionary, so a missing
                // row throws.
                Farm_open_landData openLandData = GlobalData.HouseDataMng.GetOpenLandData(i + 1);
                houseGrounds[i].location = i;
                houseGrounds[i].OpenLevel = openLandData.level;
                // 消耗配置信息
                ConsumeStruct consumeStruct = GlobalData.ConsumeDataMng.GetConsumeById(openLandData.consumeId);
                // Only the gold part of the consume entry is kept as the unlock price.
                houseGrounds[i].OpenGoldNum = consumeStruct.consume_gold;
            }
            // Store slots start as empty items.
            storeItems = new HouseStoreItemVO[StoreItemCount];
            for (int j = 0; j < storeItems.Length; j++)
            {
                storeItems[j] = new HouseStoreItemVO();
            }
        }

        /// <summary>
        /// Returns the live plot array, so changes the caller makes to its plots change this
        /// object's state.
        /// </summary>
        public HouseGroundVO[] GetHouseGround()
        {
            return houseGrounds;
        }

        /// <summary>
        /// 获取某块地
        /// </summary>
        /// <returns>地块信息，位置越界时返回null</returns>
        public HouseGroundVO GetHouseGround(int location)
        {
            if (location > -1 && location < GroundCount)
            {
                return houseGrounds[location];
            }
            return null;
        }

        public HouseStoreItemVO[] GetStoreItems()
        {
            return storeItems;
        }

        /// <summary>
        /// Applies a land snapshot. With count 3, plots 0-2 become Open and plots 3-8 become
        /// UnOpen; a count of zero or less leaves every state as it was. Plant entries are applied
        /// afterwards, so they can raise an open plot to Planted.
        /// </summary>
        public void SetLandInfo(int count, object[] listPlant)
        {
            if (count > 0)
            {
                for (int i = 0; i < houseGrounds.Length; i++)
                {
                    if (i < count)
                    {
                        houseGrounds[i].state = HouseGroudState.Open;
                    }
                    else
                    {
                        houseGrounds[i].state = HouseGroudState.UnOpen;
                    }
                }
            }
            if (listPlant != null && listPlant.Length > 0)
            {
                for (int i = 0; i < listPlant.Length; i++)
                {
                    // Entries that are not listPlant become null through the as cast, and
                    // SetGroundInfo ignores them.
                    SetGroundInfo(listPlant[i] as listPlant);
                }
            }
        }

        public void OpenGround(int landIndex)
        {
            // Out-of-range indices are ignored without an error.
            if(landIndex >= 0 && landIndex < houseGrounds.Length)
            {
                HouseGroundVO groundVO = houseGrounds[landIndex];
                groundVO.state = HouseGroudState.Open;
            }
        }

        public void GroundComplete(int landIndex)
        {
        }

        /// <summary>
        /// Handles a harvest result for one plot; plots that are not Planted or have no plant
        /// record are left alone. A receiveCount of 0 clears the plot. Otherwise the plot keeps its
        /// plant only if the seed table has a row for cycle receiveCount + 1. Example: receiveCount
        /// 2 looks up plantCount 3; if that row is found, the plant goes back to Youmiao with the
        /// new mature time, and if not, the plot is emptied.
        /// </summary>
        public void GroundComplete(int landIndex,int receiveCount,int rewardCount,long nextmatureTime)
        {
            if (landIndex >= 0 && landIndex < houseGrounds.Length)
            {
                HouseGroundVO groundVO = houseGrounds[landIndex];
                if (groundVO.state == HouseGroudState.Planted && groundVO.plantVO != null)
                {
                    if (receiveCount == 0)
                    {
                        // The fruit effect is broadcast before the plant record is cleared, so its
                        // plantId can still be read.
                        Messenger.Broadcast("HouseEvent_getFruitEffect", landIndex,groundVO.plantVO.plantId,rewardCount);

                        groundVO.state = HouseGroudState.Open;
                        groundVO.plantVO = null;
                        // Listeners are told to refresh all land only after the plot state has
                        // changed.
                        Messenger.Broadcast("HouseEvent_netAllLandInfo");
                    }
                    else
                    {
                        Messenger.Broadcast("HouseEvent_getFruitEffect", landIndex, groundVO.plantVO.plantId, rewardCount);
                        bool isExit = GlobalData.HouseDataMng.IsExit(groundVO.plantVO.plantId,receiveCount+1);
                        if (isExit)
                        {
                            groundVO.plantVO.state = HousePlantState.Youmiao;
                            groundVO.plantVO.matureStamp = nextmatureTime;
                        }
                        else
                        {
                            groundVO.state = HouseGroudState.Open;
                            groundVO.plantVO = null;
                        }
                        Messenger.Broadcast("HouseEvent_netAllLandInfo");
                    }
                }
            }
        }

        /// <summary>
        /// Empties a plot, whatever it held, without sending any event.
        /// </summary>
        public void CleanGround(int landIndex)
        {
            if (landIndex >= 0 && landIndex < houseGrounds.Length)
            {
                HouseGroundVO groundVO = houseGrounds[landIndex];
                groundVO.state = HouseGroudState.Open;
                groundVO.plantVO = null;
            }
        }

        /// <summary>
        /// landIndex in plantInfo is 1-based: landIndex 1 maps to plot 0, and 0 or values above 9
        /// are ignored. A positive seedId makes the plot Planted with a new plant record; otherwise
        /// the plot is only marked Open.
        /// </summary>
        private void SetGroundInfo(listPlant plantInfo)
        {
            if (plantInfo == null)
            {
                return;
            }
            int loc = plantInfo.landIndex - 1;
            if (loc >= 0 && loc < houseGrounds.Length)
            {
                HouseGroundVO groundVO = houseGrounds[loc];
                groundVO.state = HouseGroudState.Open;

                if (plantInfo.seedId > 0)
                {
                    groundVO.state = HouseGroudState.Planted;
                    groundVO.plantVO = new HousePlantVO();
                    groundVO.plantVO.plantId = plantInfo.seedId;
                    groundVO.plantVO.matureStamp = plantInfo.endTime;
                    groundVO.plantVO.curCircle = plantInfo.receiveCount;
                    // Grow time and icon come from the seed row for the next cycle, curCircle + 1.
                    // GetSeedData falls back to another row of the same seed, or to a default row,
                    // when no exact match exists.
                    Farm_seedData seedData = GlobalData.HouseDataMng.GetSeedData(groundVO.plantVO.plantId,groundVO.plantVO.curCircle+1);
                    groundVO.plantVO.totalGrowTime = seedData.receiveTime;
                    groundVO.plantVO.iconName = seedData.matureModel;
                }
                else
                {
                    groundVO.state = HouseGroudState.Open;
                }
            }
        }

        /// <summary>
        /// Wraps its arguments in a listPlant message, so loc must be 1-based like landIndex: loc 1
        /// updates plot 0.
        /// </summary>
        public void SetGroundInfo(int loc, int seedId, long matureStamp, int receiveCount)
        {
            listPlant plantInfo = new listPlant();
            plantInfo.landIndex = loc;
            plantInfo.seedId = seedId;
            plantInfo.receiveCount = receiveCount;
            plantInfo.endTime = matureStamp;
            SetGroundInfo(plantInfo);
        }

        /// <summary>
        /// Makes the plot's plant mature at once by setting its mature stamp to the current server
        /// time. Here loc is 0-based, and the plot is expected to hold a plant record.
        /// </summary>
        public void QuickComplete(int loc)
        {
            if (loc >= 0 && loc < houseGrounds.Length)
            {
                HouseGroundVO groundVO = houseGrounds[loc];
                groundVO.plantVO.matureStamp = TimeManager.Instance.ServerTimeNow;
            }
        }

        /// <summary>
        /// Converts generic store goods into house store items and keeps their order. A null list,
        /// or one with fewer than two goods, gives null instead of an array.
        /// </summary>
        public static HouseStoreItemVO[] TurnToHouseStore(StoreVO commonStoreVO)
        {
            List<StoreItemVO> storeItemVoList = commonStoreVO.StoreGoods;
            if(storeItemVoList != null && storeItemVoList.Count >1)
            {
                List<HouseStoreItemVO> storeItemList = new List<HouseStoreItemVO>();
                for (int i = 0; i < storeItemVoList.Count; i++)
                {
                    HouseStoreItemVO houseStoreItemVO = new HouseStoreItemVO();
                    StoreItemVO storeItemVO = storeItemVoList[i];
                    Store_goodsData store_goodsData = storeItemVO.BaseData;
                    //商品信息
                    houseStoreItemVO.goodId = storeItemVO.goodsId;
                    houseStoreItemVO.consumeid = store_goodsData.consumeId;
                    houseStoreItemVO.limitVip = store_goodsData.limitVipLv;
                    //消耗配置信息
                    ConsumeStruct consumeStruct = GlobalData.ConsumeDataMng.GetConsumeById(store_goodsData.consumeId);
                    // Goods priced in gold leave needFruitId and consumeNum at 0; otherwise the
                    // first consume item supplies the fruit id and amount.
                    if (consumeStruct.consume_gold == 0) //不消耗金币的话
                    {
                        if(consumeStruct.consume_items != null && consumeStruct.consume_items.Count > 0)
                        {
                            int consumeItemid = consumeStruct.consume_items[0];
                            ConsumeItemStruct consumeItem = GlobalData.ConsumeDataMng.GetConsumeItemById(consumeItemid);
                            houseStoreItemVO.needFruitId = consumeItem.item_model_id;              //消耗果实ID
                            houseStoreItemVO.consumeNum = consumeItem.number;      //消耗果实数量
                        }
                        else
                        {
                            Logger.defaultLogger.Error("消耗类型不为金币或者物品");
                        }
                    }

                    //商品产出内容
                    OutputDataVO outputVO = GlobalData.OutputDataMng.GetNewOutPut(store_goodsData.outputId.ToString());
                    // Only the first output entry of each good is used for its display data.
                    OutputDataBaseVO outputBaseVO = outputVO.NewOwnLists[0];
                    ItemVo itemVO = GlobalData.ItemDataMng.GetItemData(outputBaseVO.outputid);
                    houseStoreItemVO.couldGetIconId = itemVO.icon;
                    houseStoreItemVO.couldGetAtlasType = itemVO.atlasType;
                    houseStoreItemVO.couldGetQuality = itemVO.quality;
                    // A quantity of exactly "1" is stored as an empty string; any other quantity
                    // string is kept as it is.
                    houseStoreItemVO.couldGetNum = outputBaseVO.Number.Equals("1") ? string.Empty : outputBaseVO.Number;
                    houseStoreItemVO.couldGetID = itemVO.itemModelId;
                    houseStoreItemVO.couldGetName = itemVO.name;

                    storeItemList.Add(houseStoreItemVO);
                }

                return storeItemList.ToArray();
            }
            return null;
        }

        /// <summary>
        /// Scans the plots in order and stops at the first Planted plot that has a positive plant
        /// id and a mature stamp at or before the server time.
        /// </summary>
        public bool CanGetPlant()
        {
            bool canGetPlant = false;
            for (int i = 0; i < houseGrounds.Length; i++)
            {
                HouseGroundVO ground = houseGrounds[i];
                if (ground.state == HouseGroudState.Planted && ground.plantVO.plantId > 0 && ground.plantVO.matureStamp <= TimeManager.Instance.ServerTimeNow)
                {
                    canGetPlant = true;
                    break;
                }
            }
            return canGetPlant;
        }
    }
}
