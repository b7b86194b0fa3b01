using System;
using System.Collections.Generic;
using System.IO;
using Civil.Data.Card;
using Civil.Data.Strategos;
using GameServer;
using UnityEngine;
using Civil.Tests;
using Xunit;

// The battle part: the lineup, the battle field's path grid and the units' AI.
public partial class BattleTests
{
    /// <summary>
    /// Registers a fresh, empty general under the id in the global dictionary, replacing any
    /// earlier entry with that id, so the reply fills slots that start out empty.
    /// </summary>
    static StrategosItemVO General(int id)
    {
        StrategosItemVO general = new StrategosItemVO();
        GlobalData.Strategosvo.StrategosDictionary[id] = general;
        return general;
    }

    /// <summary>
    /// The card is also added to the player's own list; the lineup test later expects the general's
    /// slots to hold these very objects, not copies.
    /// </summary>
    static CardVO OwnCard(int id, int modelId)
    {
        CardVO card = new CardVO { Id = id, CardModelId = modelId };
        GlobalData.PlayerVo.GetCardsList().Add(card);
        return card;
    }

    /// <summary>
    /// Pads with nulls up to SLOT_COUNT, a null marking an empty slot. Slots(a) gives a followed by
    /// SLOT_COUNT - 1 nulls; more than SLOT_COUNT cards are kept as given.
    /// </summary>
    static List<CardVO> Slots(params CardVO[] first)
    {
        List<CardVO> slots = new List<CardVO>(first);
        while (slots.Count < BattleLineDataModel.SLOT_COUNT) slots.Add(null);
        return slots;
    }

    // Sends the lineup to the server stand-in (with the state given, if any) and waits for the
    // reply the model hands to the lineup panel; false when none came.
    static bool SendLineup(int general, List<CardVO> slots, string state)
    {
        // Either the lineup update event or an error event bumps the counter, so the wait ends on
        // a refusal too; a true result means only that some reply came.
        int replies = 0;
        Callback onReply = () => replies++;
        Callback<short> onError = status => replies++;
        using (StandIn server = state == null ? new StandIn(new Settings { Port = 0, HttpPort = 0 }) : StandInLink.Start(state))
        {
            StandInLink.Wire();
            BattleLineDataModel.Instance.init();
            // Listeners go on before the connect and send so a quick reply cannot be missed.
            Messenger.AddListener(StrategosModuleEvent.GC_EMBATTLE_UPDATE_ACTION.ToString(), onReply);
            Messenger.AddListener<short>(GameEvent.ERROR_NUM.ToString(), onError);
            try
            {
                NetService.Connect("127.0.0.1", server.Game.Port);
                BattleLineDataModel.Instance.CG_EMBATTLE_UPDATE(general, (int)BattleType.City_Dungeon, slots);
                // Pumps engine frames until a reply has been counted or the limit given runs out.
                return EngineLoop.Run(() => replies > 0, 5);
            }
            finally
            {
                // Removing the listeners and logging out keeps later tests from counting or
                // receiving this test's traffic.
                Messenger.RemoveListener(StrategosModuleEvent.GC_EMBATTLE_UPDATE_ACTION.ToString(), onReply);
                Messenger.RemoveListener<short>(GameEvent.ERROR_NUM.ToString(), onError);
                NetClient.Instance.LogOut();
            }
        }
    }

    [Fact]
    public void LineupGoesToTheServerAndItsReplyFillsTheGeneralsSlots()
    {
        StrategosItemVO general = General(7);
        CardVO archers = OwnCard(101, 5001), pikes = OwnCard(102, 5002);

        // The padded lineup sent is archers, empty, pikes; the accepted reply puts these same card
        // objects back in the general's slots.
        Assert.True(SendLineup(7, Slots(archers, null, pikes), null));

        List<object> cards = general.GetCardList();
        Assert.Equal(12, cards.Count);
        Assert.Same(archers, cards[0]);
        Assert.Null(cards[1]);
        Assert.Same(pikes, cards[2]);
        // The general's model-id list follows the slots: slot 2 holds pikes, so it reads pikes'
        // model id 5002.
        Assert.Equal(5002, general.StrategosCardList[2]);
    }

    [Fact]
    public void LineupTheServerRefusesLeavesTheSlotsAsTheyWere()
    {
        StrategosItemVO general = General(8);
        CardVO archers = OwnCard(103, 5003);

        Assert.True(SendLineup(8, Slots(archers), @"{ ""replies"": { ""C2008_GC_EMBATTLE_UPDATE"": { ""status"": 30101 } } }"));

        Assert.Empty(general.GetCardList());
        // Nothing was written on refusal: the card list stays empty and slot 0's model id stays 0.
        Assert.Equal(0, general.StrategosCardList[0]);
    }

    [Fact]
    public void EquipTakesTheFirstFreeSlotAndUnequipEmptiesTheCardsSlot()
    {
        List<object> sent = new List<object>();
        // Outgoing messages are captured in a list instead of going to the network, so each call's
        // message can be inspected.
        NetService.SendFun = sent.Add;
        try
        {
            CardVO a = new CardVO { Id = 1, CardModelId = 11 }, b = new CardVO { Id = 2, CardModelId = 12 };
            List<CardVO> slots = Slots(a, null, null);

            // Traced: slots start as a, null, null; equipping b fills index 1, the first null;
            // unequipping a then empties index 0.
            BattleLineDataModel.Instance.EmbattleWithMercenary(3, b, slots, true);
            Assert.Same(b, slots[1]);
            BattleLineDataModel.Instance.EmbattleWithMercenary(3, a, slots, false);
            Assert.Null(slots[0]);

            // sent[1] is the second message, the one sent for the unequip; empty slots go out as
            // model id 0, giving 0, 12, 0.
            C2008_CG_EMBATTLE_UPDATE_6019 last = (C2008_CG_EMBATTLE_UPDATE_6019)sent[1];
            Assert.Equal(3, last.modelId);
            Assert.Equal(new[] { 0, 12, 0 }, new[] { last.cardModelIdList[0].cardModelId, last.cardModelIdList[1].cardModelId, last.cardModelIdList[2].cardModelId });
        }
        finally
        {
            // Restored so later tests send over the connection again.
            NetService.SendFun = null;
        }
    }

    [Fact]
    public void StopGoesToTheServerDoubledAndItsStopComesBackAsTheGroundPoint()
    {
        object[] stop = null;
        Callback1 onStop = (id, x, z) => stop = new[] { id, x, z };
        using (StandIn server = new StandIn(new Settings { Port = 0, HttpPort = 0 }))
        {
            StandInLink.Wire();
            SceneModel.Instance.Init();
            Messenger.AddListener(BattleEvent.SYNC_STOP.ToString(), onStop);
            try
            {
                NetService.Connect("127.0.0.1", server.Game.Port);
                // The stop is sent at (12.5, 0.2, 30); what comes back holds only the id, x and z,
                // so the height 0.2 is dropped.
                SceneModel.Instance.SendCG_STOP(42, new Vector3(12.5f, 0.2f, 30f));
                Assert.True(EngineLoop.Run(() => stop != null, 15));
            }
            finally
            {
                Messenger.RemoveListener(BattleEvent.SYNC_STOP.ToString(), onStop);
                NetClient.Instance.LogOut();
            }
        }
        Assert.Equal(new object[] { 42, 12.5f, 30f }, stop);
    }

    // A map of w x h cells, walkable but for the cells listed as (x, y) pairs.
    static PathFinder2D Grid(int w, int h, params int[] walls)
    {
        // Every cell starts walkable (1); each (x, y) pair in walls then sets its cell to 0.
        byte[,] mask = new byte[w, h];
        for (int x = 0; x < w; x++)
            for (int y = 0; y < h; y++)
                mask[x, y] = 1;
        for (int i = 0; i < walls.Length; i += 2)
            mask[walls[i], walls[i + 1]] = 0;
        GameObject go = new GameObject("PathFinder");
        PathFinder2D finder = go.AddComponent<PathFinder2D>();
        // With 0.5-unit cells starting at the origin, cell (x, y) lies at world (x * 0.5, y *
        // 0.5), so a 5 x 5 grid spans 0 to 2.
        finder.Tilesize = 0.5f;
        finder.MoveDiagonal = true;
        finder.MapStartPosition = Vector2.zero;
        finder.GridData = mask;
        finder.LoadGridData();
        return finder;
    }

    [Fact]
    public void PathGoesRoundAWallAndStopsNearestAnEndItCannotReach()
    {
        // A wall at column 2 from row 0 to row 3; the way round passes row 4.
        PathFinder2D finder = Grid(5, 5, 2, 0, 2, 1, 2, 2, 2, 3);
        List<Vector3> path = null;
        // The request is queued and answered on a later frame, so path is still null until a frame
        // has run.
        finder.InsertInQueue(new Vector3(0, 0), new Vector2(2f, 0), null, p => path = p);
        Assert.Null(path);
        EngineLoop.RunFrames(1);

        // From world (0, 0) to (2, 0), cell (4, 0), the wall in column 2 blocks rows 0 to 3, so
        // the path must pass row 4, world y 2.
        Assert.Equal(new Vector3(0, 0), path[0]);
        Assert.Equal(new Vector3(2f, 0), path[path.Count - 1]);
        Assert.Contains(path, p => p.y == 2f);
        for (int i = 1; i < path.Count; i++)
        {
            Node cell = finder.GetNodeByXY(path[i].x, path[i].y);
            Assert.True(cell.walkable);
            // Each step moves one cell straight (0.5) or diagonally (about 0.71), both under 0.75.
            Assert.True(Vector3.Distance(path[i - 1], path[i]) < 0.75f);
        }

        // Column 2 closed from top to bottom: the path ends beside the wall.
        finder.GridData[2, 4] = 0;
        finder.LoadGridData();
        List<Vector3> blocked = finder.FindPath(new Vector2(0, 0), new Vector2(2f, 0), null);
        // With column 2 fully closed, the search ends at the nearest reachable cell, (1, 0), world
        // (0.5, 0), beside the wall.
        Assert.Equal(new Vector3(0.5f, 0), blocked[blocked.Count - 1]);

        // A unit's block rect (in cells) closes its cells to the search as well.
        BetterList<Rect> units = new BetterList<Rect>();
        // The rect closes all of column 1; with the start column sealed, the search returns an
        // empty list rather than a partial path.
        units.Add(Rect.MinMaxRect(1, 0, 1, 4));
        Assert.Empty(finder.FindPath(new Vector2(0, 0), new Vector2(2f, 0), units));
        UnityEngine.Object.Destroy(finder.gameObject);
    }

    // A mounted squad (no formation of followers) stops when its speed is set to 0, as a skill
    // that freezes it asks (EffectManager.PlayAnimSpeed), and plays no new state until it goes on.
    [Fact]
    public void MountedSquadStopsAndPlaysNothingWhileItsSpeedIsZero()
    {
        GameObject squad = new GameObject("Squad");
        // The squad's animator sits on a child named "1", and setting the speed is checked on that
        // child.
        Animator leader = new GameObject("1").AddComponent<Animator>();
        leader.transform.parent = squad.transform;
        AnimationController controller = squad.AddComponent<AnimationController>();
        controller.Init(new EntityVO { VisualId = 7, BType = Civil.Const.BForce.HorseGuard }, null);

        controller.SetAnimPlaySpeed(0);
        Assert.Equal(0, leader.speed);
        controller.PlayAnimation(Civil.Const.AnimState.Attack1);
        // At speed 0 the request is ignored, so the state does not change.
        Assert.False(controller.IsCurrentAnimState(Civil.Const.AnimState.Attack1));

        controller.SetAnimPlaySpeed(1);
        controller.PlayAnimation(Civil.Const.AnimState.Attack1);
        Assert.True(controller.IsCurrentAnimState(Civil.Const.AnimState.Attack1));
        UnityEngine.Object.Destroy(squad);
    }
}

// A unit on the field for the behaviour tree: position, side, kind, hit points and reach; its
// actions only note what the tree made it do.
class FieldUnit : Evrerix.Entity.IEntityBase
{
    /// <summary>
    /// Shared by every unit: each constructor adds itself, and the find methods read it, skipping
    /// units with no hit points left.
    /// </summary>
    public static readonly List<FieldUnit> Field = new List<FieldUnit>();
    public Vector3 Pos;
    public int Camp, Kind, Hp = 10, Max = 10;
    public float Reach = 1;
    public Evrerix.Entity.IEntityBase Enemy;
    public readonly List<string> Did = new List<string>();
    /// <summary>
    /// Set by UpdateFindEnemyTime to the current time plus the delay and returned by
    /// LastFindEnemyTime.
    /// </summary>
    float lastFind;

    public FieldUnit(int camp, int kind, float x, float z) { Camp = camp; Kind = kind; Pos = new Vector3(x, 0, z); Field.Add(this); }

    public int MaxHp() { return Max; }
    public int CurHp() { return Hp; }
    public float WarningRadius() { return 5; }
    public float AttackRadius() { return Reach; }
    public float ViewRadius() { return 10; }
    public float BodyRadius() { return 0.5f; }
    public Rect GetBlockRect() { return new Rect(); }
    public float LastFindPathTime() { return 0; }
    public float LastFindEnemyTime() { return lastFind; }
    public void UpdateFindEnemyTime(float delay) { lastFind = Time.time + delay; }
    public void UpdateFindPathTime(float delay) { }
    public bool IsInRadius(Vector3 a, Vector3 b, float r) { return (a - b).sqrMagnitude <= r * r; }
    public Vector3 GetPosition() { return Pos; }
    public Evrerix.Entity.IEntityBase FindMinHpRatioTarget(List<Evrerix.Entity.IEntityBase> l) { return null; }
    /// <summary>
    /// Linear scan by squared distance; the first unit wins a tie, and an empty list gives null.
    /// </summary>
    public Evrerix.Entity.IEntityBase FindNearTarget(List<Evrerix.Entity.IEntityBase> l)
    {
        Evrerix.Entity.IEntityBase best = null;
        foreach (Evrerix.Entity.IEntityBase e in l)
            if (best == null || (e.GetPosition() - Pos).sqrMagnitude < (best.GetPosition() - Pos).sqrMagnitude) best = e;
        return best;
    }
    public Evrerix.Entity.IEntityBase FindFarTarget(List<Evrerix.Entity.IEntityBase> l) { return null; }
    public Evrerix.Entity.IEntityBase FindRandomTarget(List<Evrerix.Entity.IEntityBase> l) { return null; }
    public List<Evrerix.Entity.IEntityBase> FindAllList() { return Field.FindAll(u => u.Hp > 0).ConvertAll(u => (Evrerix.Entity.IEntityBase)u); }
    public List<Evrerix.Entity.IEntityBase> FindOurList() { return Field.FindAll(u => u.Hp > 0 && u.Camp == Camp).ConvertAll(u => (Evrerix.Entity.IEntityBase)u); }
    public List<Evrerix.Entity.IEntityBase> FindEnemyList() { return Field.FindAll(u => u.Hp > 0 && u.Camp != Camp).ConvertAll(u => (Evrerix.Entity.IEntityBase)u); }
    public List<Evrerix.Entity.IEntityBase> FindSameTypeList(List<Evrerix.Entity.IEntityBase> l, int[] types) { return l.FindAll(e => Array.IndexOf(types, ((FieldUnit)e).Kind) >= 0); }
    /// <summary>
    /// A unit counts as inside when its centre is within r plus its own body radius.
    /// </summary>
    public List<Evrerix.Entity.IEntityBase> CheckRadiusList(List<Evrerix.Entity.IEntityBase> l, Vector3 pos, float r) { return l.FindAll(e => IsInRadius(e.GetPosition(), pos, r + e.BodyRadius())); }
    public void SetEnemy(Evrerix.Entity.IEntityBase enemy) { Enemy = enemy; }
    public Evrerix.Entity.IEntityBase GetEnemy() { return Enemy; }
    /// <summary>
    /// Records the target's index in Field, so "attack 2" names the third unit built.
    /// </summary>
    public bool NormalAttackAction(Evrerix.Entity.IEntityBase target) { Did.Add("attack " + Field.IndexOf((FieldUnit)target)); return true; }
    public bool SkillAttackAction(Evrerix.Entity.IEntityBase target) { return false; }
    public bool HitAction() { return true; }
    public bool MoveToAction() { Did.Add("move"); return true; }
    /// <summary>
    /// Records how many units the path search was told to go round.
    /// </summary>
    public bool FindPathAction(Evrerix.Entity.IEntityBase target, List<Evrerix.Entity.IEntityBase> blocks) { Did.Add("path " + blocks.Count); return true; }
    public bool FindEnemyAction() { UpdateFindEnemyTime(0); return true; }
    public bool StopMoveAction() { return true; }
    public bool IsAnimState(Civil.Const.AnimState state) { return false; }
    public int GetPuppetType() { return Kind; }
}

public class BattleAiTests
{
    [Fact]
    public void UnitSeeksTheNearestEnemyPrefersBuildingsAndStrikesOnceInReach()
    {
        // Field is static, so units from an earlier run would otherwise still be found.
        FieldUnit.Field.Clear();
        FieldUnit me = new FieldUnit(1, (int)Civil.Const.BForce.Infantry, 0, 0);
        FieldUnit far = new FieldUnit(2, (int)Civil.Const.BForce.Archer, 9, 0);
        FieldUnit near = new FieldUnit(2, (int)Civil.Const.BForce.Cavalry, 4, 0);
        FieldUnit tower = new FieldUnit(2, (int)Civil.Const.BForce.ArrowTower, 6, 0);
        new FieldUnit(1, (int)Civil.Const.BForce.Archer, 1, 0);

        // Attack what is in reach; else look for a target (buildings first) and walk to it.
        Evrerix.AI.BehaviorTreeRoot tree = new Evrerix.AI.BehaviorTreeRoot().AddChild(new Evrerix.AI.SelectorNode()
            .AddChild(new Evrerix.AI.SequenceNode().AddChild(new Evrerix.AI.HasCurrEnemy()).AddChild(new Evrerix.AI.InAttackRadius()).AddChild(new Evrerix.AI.NormalAttackAction()))
            .AddChild(new Evrerix.AI.ParallelNode()
                .AddChild(new Evrerix.AI.SequenceNode()
                    .AddChild(new Evrerix.AI.ReverseValueNode().Proxy(new Evrerix.AI.HasCurrEnemy()))
                    .AddChild(new Evrerix.AI.SelectorNode().AddChild(new Evrerix.AI.FindNearBuildEnemy()).AddChild(new Evrerix.AI.FindNearEnemy()))
                    .AddChild(new Evrerix.AI.FindEnemyAction()))
                .AddChild(new Evrerix.AI.SequenceNode().AddChild(new Evrerix.AI.HasCurrEnemy()).AddChild(new Evrerix.AI.FindPathAction()).AddChild(new Evrerix.AI.MoveToAction()))));

        Assert.Equal(Evrerix.AI.TaskStatus.Success, tree.Proc(me));
        // The tower is farther than the cavalry (6 against 4), yet the building search comes first
        // and picks it.
        Assert.Same(tower, me.Enemy);
        // The path goes round every live unit but the walker and its target.
        Assert.Equal(new[] { "path 3", "move" }, me.Did);

        tower.Hp = 0;
        me.Did.Clear();
        tree.Proc(me);
        // With the tower dead it drops out of the lists, and the cavalry at 4 is nearer than the
        // archer at 9.
        Assert.Same(near, me.Enemy);

        near.Pos = new Vector3(1.5f, 0, 0);
        me.Did.Clear();
        tree.Proc(me);
        // At 1.5 the cavalry counts as in reach, so the first branch strikes it, index 2 in Field.
        Assert.Equal(new[] { "attack 2" }, me.Did);

        // An enemy of the kinds asked for in reach is struck first; with none, the target stays.
        far.Pos = new Vector3(0, 0, 1.2f);
        // The enemy archer, now 1.2 away, matches the kind asked for and becomes the enemy.
        new Evrerix.AI.AttackEnemyByTypes().SetTypes(new[] { (int)Civil.Const.BForce.Archer }).Proc(me);
        Assert.Same(far, me.Enemy);
        new Evrerix.AI.AttackEnemyByTypes().SetTypes(new[] { (int)Civil.Const.BForce.Animal }).Proc(me);
        Assert.Same(far, me.Enemy);
    }
}

public class BattleNumbersTests
{
    [Fact]
    public void DamageFloatsAsOneGlyphADigitThenGoesBackToThePoolForTheNextNumber()
    {
        Civil.Modules.Battle.Mng.NumsFactory factory = new Civil.Modules.Battle.Mng.NumsFactory();
        try
        {
            FlyingNums nums = factory.getEffect();
            // The text "-125" is shown as the sign and three digits.
            nums.Show("-125", (int)SkillType.NORMAL);
            EngineLoop.Step(0.1f);
            // A glyph each for the sign and the three digits, under the number.
            int glyphs = 0;
            foreach (Transform child in nums.transform)
                if (child.gameObject.activeSelf) glyphs++;
            Assert.Equal(4, glyphs);
            Assert.True(nums.gameObject.activeSelf);

            // After about 1.6 seconds in all the number is hidden, and the factory hands the same
            // instance out again for the next number.
            for (int i = 0; i < 15; i++) EngineLoop.Step(0.1f);
            Assert.False(nums.gameObject.activeSelf);
            Assert.Same(nums, factory.getEffect());
        }
        finally
        {
            // Disposed even when an assertion fails, so nothing pooled outlives the test.
            factory.Dispose();
        }
    }
}
