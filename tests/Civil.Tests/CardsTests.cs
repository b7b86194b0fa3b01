using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using Civil.Data.Strategos;
using GameServer;
using UnityEngine;
using Xunit;

namespace Civil.Tests
{
    /// <summary>
    /// The cards part: generals (levels, stars, skills, equipment) and the star-map runes, through
    /// the models and NetService against the server stand-in on loopback with the sample state,
    /// over the shipped tables; then the rules those jobs rest on.
    /// </summary>
    public partial class CardsTests
    {
        /// <summary>
        /// Set by the first Wire and never cleared, so the tables, stores and NetService handler
        /// below are built once per test run, however many tests call Wire.
        /// </summary>
        static bool modelsReady;

        /// <summary>
        /// What Launcher.Awake, GlobalData.ResetPlayer and GlobalModule.Initialize do for these
        /// jobs, once per run; the bag's reply goes to the item store as BagDataModel hands it on.
        /// </summary>
        static void Wire()
        {
            // Runs before the guard, so this link is wired again on every call, not only the
            // first.
            StandInLink.Wire();
            if (modelsReady)
            {
                return;
            }
            modelsReady = true;
            // Tables come first because every Initialize below reads them, and the models' Init
            // calls run only once all the stores exist.
            Tables.LoadAll();
            // Fresh stores over these tables, whatever earlier tests put in them.
            GlobalData.ConsumeDataMng = new ConsumDataManager();
            GlobalData.ConsumeDataMng.Initialize();
            // Unlike the stores replaced around it, the item store keeps its object and is only
            // initialized again.
            GlobalData.ItemDataMng.Initialize();
            GlobalData.Strategosvo = new StrategosVO();
            GlobalData.Strategosvo.Initialize();
            GlobalData.StoneDataMng = new StoneMatrixDataManager();
            GlobalData.StoneDataMng.Initialize();
            // Registered only under the guard, so there is one handler for the bag's reply however
            // many times Wire is called.
            NetService.Add(C2023_GC_CONTAINER.CmdKey, p => GlobalData.ItemDataMng.SetItemData((C2023_GC_CONTAINER)p));
            StrategosDataModel.Instance.Init();
            StoneMatrixModel.Instance.Init();
            WireCards();
        }

        /// <summary>
        /// The card stores and CardModel, wired in the card jobs' file.
        /// </summary>
        static partial void WireCards();

        static StandIn Connect(string stateJson = null)
        {
            StandIn server = StandInLink.Start(stateJson);
            Wire();
            GlobalData.PlayerVo.Level = 12;
            NetService.Connect("127.0.0.1", server.Game.Port);
            return server;
        }

        /// <summary>
        /// The bag is asked for first so the item store holds the shards and gear the generals'
        /// checks read. The wait ends on STRATEGOS_LIST with a limit of 15, and running out fails
        /// the test.
        /// </summary>
        static void LoadGenerals(Heard heard)
        {
            NetService.Send(new C2023_CG_CONTAINER_1001());
            StrategosDataModel.Instance.CG_STRATEGOS();
            Assert.True(EngineLoop.Run(() => heard.Has(StrategosModuleEvent.STRATEGOS_LIST.ToString()), 15));
        }

        static StrategosItemVO General(int id)
        {
            return GlobalData.Strategosvo.GetStrategosById(id);
        }

        /// <summary>
        /// Takes one general through star, skill and level in turn, then recruits a third: 101 goes
        /// from star 1 to 2 and level 5 to 6, its second skill from level 1 to 2, and 103 from not
        /// owned to owned.
        /// </summary>
        [Fact]
        public void GeneralsListRecruitRaiseAStarASkillAndALevel()
        {
            StandIn server = Connect();
            // STRATEGOS_LIST and ADD_STARS are heard by name only. UPDATE and GENERAL_CALL carry
            // an int general id and the level reply a byte, which the waits below match after a
            // colon.
            using (Heard heard = new Heard().Plain(StrategosModuleEvent.STRATEGOS_LIST, StrategosModuleEvent.ADD_STARS)
                .With<int>(StrategosModuleEvent.UPDATE, StrategosModuleEvent.GENERAL_CALL).With<byte>("StrategosLevelSuccess"))
            {
                try
                {
                    LoadGenerals(heard);
                    Assert.Equal(101, GlobalData.Strategosvo.MainStrategos);
                    Assert.True(General(101).HasNow && General(102).HasNow);
                    Assert.False(General(103).HasNow);
                    Assert.Equal(new[] { 1, 5 }, new[] { General(101).StrategosStar, General(101).Level });
                    // The next star's shards: 101 has 25 of the 20 its second star takes, 102 3 of 10.
                    Assert.Equal(new[] { 60101, 20 }, new[] { General(101).StrategosItemId, General(101).StrategosItemNeedNum });
                    Assert.Equal(25, GlobalData.ItemDataMng.GetItemNumByModelId(60101));
                    Assert.Equal(10, General(102).StrategosItemNeedNum);

                    // With 25 shards against the 20 needed, the star rises to 2 and the next
                    // star's need moves to 30.
                    StrategosDataModel.Instance.CG_ADD_STAR(101);
                    Assert.True(EngineLoop.Run(() => heard.Has(StrategosModuleEvent.UPDATE + ":101"), 15));
                    Assert.True(heard.Has(StrategosModuleEvent.ADD_STARS.ToString()));
                    Assert.Equal(2, General(101).StrategosStar);
                    Assert.Equal(30, General(101).StrategosItemNeedNum);

                    // The hole is held across the upgrade, so the new level and id read from it
                    // below show that the store changes this object in place.
                    StrategosSkillHoleVO hole = General(101).StrategosSkillList[1];
                    Assert.Equal(1, hole.SkillLevel);
                    // Clears the UPDATE:101 left by the star raise, so the next wait stops only on
                    // the skill upgrade's own update.
                    heard.Events.Clear();
                    StrategosDataModel.Instance.CG_SKILL_UPGRADE(101, 1);
                    Assert.True(EngineLoop.Run(() => heard.Has(StrategosModuleEvent.UPDATE + ":101"), 15));
                    Assert.Equal(new[] { 2, 12002 }, new[] { hole.SkillLevel, hole.SkillLevelId });

                    // The level request takes 101 from level 5 to 6, with 20 experience toward the
                    // 600 its next level needs; the success event carries the byte 1.
                    StrategosDataModel.Instance.CG_STRATEGOS_UPGRADE_LEVEL_ITEM(101, 1);
                    Assert.True(EngineLoop.Run(() => heard.Has("StrategosLevelSuccess:1"), 15));
                    Assert.Equal(new[] { 6, 20, 600 }, new[] { General(101).Level, General(101).StrategosExp, General(101).StrategosLevelupExp });

                    // 103 was not owned at the start; after the GENERAL_CALL for it, it is both
                    // marked owned and in the owned list.
                    StrategosDataModel.Instance.CG_COMPOUND(103);
                    Assert.True(EngineLoop.Run(() => heard.Has(StrategosModuleEvent.GENERAL_CALL + ":103"), 15));
                    Assert.True(General(103).HasNow);
                    Assert.Contains(General(103), GlobalData.Strategosvo.GetHasStrategosVOs());
                }
                finally
                {
                    StandInLink.Disconnect(server);
                }
            }
        }

        /// <summary>
        /// Follows slot 0 of general 101 through strengthening, swapping and removal, checking at
        /// each step that the general's slot and the item store agree.
        /// </summary>
        [Fact]
        public void GeneralPutsOnStrengthensAndTakesOffGear()
        {
            StandIn server = Connect();
            using (Heard heard = new Heard().Plain(StrategosModuleEvent.STRATEGOS_LIST)
                .With<byte>(StrategosModuleEvent.EQUIP_UPDATE, StrategosModuleEvent.ADVANCED_DATA_RES))
            {
                try
                {
                    LoadGenerals(heard);
                    // The slot object is kept and read after each request, so the asserts rely on
                    // it being updated in place.
                    StrategosEquipVo slot = General(101).StrategosEquips[0];
                    Assert.Equal(new[] { 301, 70001 }, new[] { slot.Id, slot.itemModelId });
                    Assert.Equal(101, GlobalData.ItemDataMng.GetStrategosEquipItemVo(301).EquipStrategosId);

                    // Two of item 90001 advance the worn item 301 from model 70001 to 70002 and
                    // put 10 in the first entry of the equipment experience list.
                    StrategosDataModel.Instance.CG_EQUIP_ADVANCED(101, 0, 301, new List<listItemModelId> { new listItemModelId { itemModelId = 90001, num = 2 } });
                    Assert.True(EngineLoop.Run(() => heard.Has(StrategosModuleEvent.ADVANCED_DATA_RES + ":0"), 15));
                    Assert.Equal(70002, slot.itemModelId);
                    Assert.Equal(70002, GlobalData.ItemDataMng.GetStrategosEquipItemVo(301).itemModelId);
                    Assert.Equal(10, GlobalData.Strategosvo.EquipExpList[0]);

                    // The steel sword from the bag replaces the worn sword, which goes back to the bag.
                    StrategosDataModel.Instance.CG_STRATEGOS_EQUIP(101, 311, 0);
                    Assert.True(EngineLoop.Run(() => heard.Has(StrategosModuleEvent.EQUIP_UPDATE + ":0"), 15));
                    Assert.Equal(new[] { 311, 70012 }, new[] { slot.Id, slot.itemModelId });
                    // The swap moves ownership: 311 now names general 101, while the replaced 301
                    // falls back to owner 0.
                    Assert.Equal(101, GlobalData.ItemDataMng.GetStrategosEquipItemVo(311).EquipStrategosId);
                    Assert.Equal(0, GlobalData.ItemDataMng.GetStrategosEquipItemVo(301).EquipStrategosId);
                    Assert.Equal(1300, General(101).Sword);

                    // Clears the EQUIP_UPDATE:0 from the swap so the wait below ends on the
                    // removal's own update.
                    heard.Events.Clear();
                    StrategosDataModel.Instance.CG_STRATEGOS_EQUIP_UNINSTALL(101, 0);
                    Assert.True(EngineLoop.Run(() => heard.Has(StrategosModuleEvent.EQUIP_UPDATE + ":0"), 15));
                    // Removal zeroes the slot's id, model and index but keeps the same slot
                    // object.
                    Assert.Equal(new[] { 0, 0, 0 }, new[] { slot.Id, slot.itemModelId, (int)slot.Index });
                    Assert.Equal(0, GlobalData.ItemDataMng.GetStrategosEquipItemVo(311).EquipStrategosId);
                    // Both swords are in the bag now, so the empty slot shows one can be worn.
                    Assert.Equal((byte)StrategosEquipState.CanEquipNoExist, slot.State);
                }
                finally
                {
                    StandInLink.Disconnect(server);
                }
            }
        }

        [Fact]
        public void RunesArrayComesWithItsSlotsAndTheRedDotSeesAFreeOne()
        {
            StandIn server = Connect();
            GameObject button = new GameObject("StoneMatrixButton");
            // The hint child exists before AddComponent, since Awake runs inside AddComponent.
            new GameObject("SpriteHint").transform.parent = button.transform;
            RedTipsStoneMatrix tips = button.AddComponent<RedTipsStoneMatrix>();
            using (Heard heard = new Heard().Plain(StoneMatrixEvent.GetSystemInfo))
            {
                try
                {
                    NetService.Send(new C2023_CG_CONTAINER_1001());
                    StoneMatrixModel.Instance.CG_LAW_SYSTEM();
                    Assert.True(EngineLoop.Run(() => heard.Has(StoneMatrixEvent.GetSystemInfo), 15));
                    // Three arrays come back with 3, 6 and 3 slots, the first holding item 501001;
                    // with a slot still free the dot is lit.
                    listRune[] runes = GlobalData.StoneDataMng.GetMainInfo();
                    Assert.Equal(new[] { 3, 6, 3 }, Array.ConvertAll(runes, r => r.equipList.Length));
                    Assert.Equal(501001, runes[0].equipList[0].itemId);
                    Assert.True(button.transform.Find("SpriteHint").gameObject.activeSelf);

                    // With every open essence, rune and mark slot taken the dot goes out.
                    foreach (listRune rune in runes)
                    {
                        for (int i = 0; i < rune.equipList.Length; i++)
                        {
                            // Each slot gets 501001 plus 1000 per rune type, so a rune of type 2
                            // is filled with 503001 in every slot.
                            GlobalData.StoneDataMng.PutIn(rune.runeType, i, 501001 + 1000 * rune.runeType);
                        }
                    }
                    // The dot is read only after this broadcast, so the test ties the tips
                    // component's refresh to UpdateRedTips rather than to PutIn.
                    Messenger.Broadcast(StoneMatrixEvent.UpdateRedTips);
                    Assert.False(button.transform.Find("SpriteHint").gameObject.activeSelf);
                }
                finally
                {
                    // Destroy takes effect only at the end of the next frame, so the button still
                    // exists while the server is disconnected.
                    UnityEngine.Object.Destroy(button);
                    StandInLink.Disconnect(server);
                }
            }
        }

        [Fact]
        public void GeneralsFailedRepliesAndTheMainGeneral()
        {
            JsonNode state = JsonNode.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "state.json")));
            // The reply holds only a status of 7, the number that comes back as the ERROR_NUM
            // argument.
            state["replies"]["C2008_GC_SKILL_UPGRADE"] = JsonNode.Parse("{ \"status\": 7 }");
            StandIn server = Connect(state.ToJsonString());
            using (Heard heard = new Heard().Plain(StrategosModuleEvent.STRATEGOS_LIST, StrategosModuleEvent.STRATEGOS_MAIN)
                .With<short>(GameEvent.ERROR_NUM).With<int>(StrategosModuleEvent.UPDATE))
            {
                try
                {
                    LoadGenerals(heard);
                    // A refused skill upgrade shows the server's error and leaves the skill as it was.
                    StrategosDataModel.Instance.CG_SKILL_UPGRADE(101, 0);
                    Assert.True(EngineLoop.Run(() => heard.Has(GameEvent.ERROR_NUM + ":7"), 15));
                    // By the time the error arrives, skill 0 of 101 is still at level 2 and no
                    // UPDATE for 101 has been heard.
                    Assert.Equal(2, General(101).StrategosSkillList[0].SkillLevel);
                    Assert.False(heard.Has(StrategosModuleEvent.UPDATE + ":101"));

                    // The main general changes only when another is chosen.
                    StrategosDataModel.Instance.ChangeMainStrategos(101, 1);
                    StrategosDataModel.Instance.ChangeMainStrategos(102, 1);
                    Assert.True(EngineLoop.Run(() => heard.Has(StrategosModuleEvent.STRATEGOS_MAIN.ToString()), 15));
                    Assert.Equal(102, GlobalData.Strategosvo.MainStrategos);
                    Assert.Single(heard.Events.FindAll(e => e == StrategosModuleEvent.STRATEGOS_MAIN.ToString()));
                }
                finally
                {
                    StandInLink.Disconnect(server);
                }
            }
        }

        [Fact]
        public void RuneSlotsOpenByKindAndLevelAndFusionOddsComeFromTheTable()
        {
            Wire();
            // Slots are numbered over the array: 0-2 essence, 3-8 rune, 9-17 mark; each opens at
            // the level of the table row whose running count covers it.
            Assert.Equal(new[] { 1, 1, 10, 10, 10, 20, 1 },
                new[] { 2, 5, 6, 9, 11, 12, 40 }.Select(GlobalData.StoneDataMng.OpenLevel));
            // For arguments 1, 2 and 3 the table gives 50 for GetPercent and 70 for GetMaxPercent.
            Assert.Equal(new[] { 50, 70 }, new[] { GlobalData.StoneDataMng.GetPercent(1, 2, 3), GlobalData.StoneDataMng.GetMaxPercent(1, 2, 3) });
            // Odds the table lacks: none, at most all.
            Assert.Equal(new[] { 0, 100 }, new[] { GlobalData.StoneDataMng.GetPercent(1, 2, 9), GlobalData.StoneDataMng.GetMaxPercent(4, 2, 3) });
            // The consume id for arguments 2 and 2 leads to a consume row costing 200 gold.
            Assert.Equal(200, GlobalData.ConsumeDataMng.GetConsumeById(GlobalData.StoneDataMng.GetConsumeId(2, 2)).consume_gold);
            // A pair with no consume id throws KeyNotFoundException instead of giving back a
            // default.
            Assert.Throws<KeyNotFoundException>(() => GlobalData.StoneDataMng.GetConsumeId(9, 0));
        }
    }
}
