/*
 * Declares the contract a game entity offers to AI logic: health and radius queries, timestamps
 * for the last path and enemy search, strategies for picking one target from a list, filters that
 * narrow entity lists, a stored current enemy, and actions that each report a bool.
 */
namespace Evrerix.Entity
{
    using Civil.Const;
    using System.Collections.Generic;
    // -----------------------------------------------
    //  Desc:实体的接口
    // -----------------------------------------------
    public interface IEntityBase
    {
        int MaxHp();

        int CurHp();

        float WarningRadius();

        float AttackRadius();

        float ViewRadius();

        float BodyRadius();

        UnityEngine.Rect GetBlockRect();

        /// <summary>
        /// Read together with UpdateFindPathTime, which takes a delay argument.
        /// </summary>
        float LastFindPathTime();

        float LastFindEnemyTime();

        void UpdateFindEnemyTime(float delay);

        void UpdateFindPathTime(float delay);

        /// <summary>
        /// Both positions are passed in, so the check does not have to use this entity's own
        /// position.
        /// </summary>
        bool IsInRadius(UnityEngine.Vector3 owner, UnityEngine.Vector3 targer, float radius);

        UnityEngine.Vector3 GetPosition();
         //--------------------------敌人选择策略---------------------------

        IEntityBase FindMinHpRatioTarget(List<IEntityBase> targetList);

        IEntityBase FindNearTarget(List<IEntityBase> targetList);

        IEntityBase FindFarTarget(List<IEntityBase> targetList);

        IEntityBase FindRandomTarget(List<IEntityBase> targetList);

        //-----------------------根据类型获取相应列表---------------------------
        List<IEntityBase> FindAllList();

        List<IEntityBase> FindOurList(); 

        List<IEntityBase> FindEnemyList();

        /// <summary>
        /// The types are given as an int array, so several types can be requested in one call.
        /// </summary>
        List<IEntityBase> FindSameTypeList(List<IEntityBase> targetList, int[] types);

        List<IEntityBase> CheckRadiusList(List<IEntityBase> targetList, UnityEngine.Vector3 pos, float roadius);

        /// <summary>
        /// The stored enemy is read back through GetEnemy.
        /// </summary>
        void SetEnemy(IEntityBase enemy);

        IEntityBase GetEnemy();

        //-----------------------------行为-------------------------------------------
        /// <summary>
        /// 普通攻击行为
        /// </summary>
        bool NormalAttackAction(IEntityBase target);
        /// <summary>
        /// 技能攻击行为
        /// </summary>
        bool SkillAttackAction(IEntityBase target);

        /// <summary>
        /// 被击打动作
        /// </summary>
        bool HitAction();

        bool MoveToAction();

        /// <summary>
        /// Obstacles are passed in as a list of other entities.
        /// </summary>
        bool FindPathAction(IEntityBase target,List<IEntityBase> blocks);

        bool FindEnemyAction();

        bool StopMoveAction();

        bool IsAnimState(AnimState state);

        int GetPuppetType();
    }
}
