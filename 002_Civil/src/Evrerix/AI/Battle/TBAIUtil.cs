/*
 * Static builders for the subtrees shared by the battle AI roots: a throttled path search, a move
 * step, an attack template with an optional node that picks the target, and a target-search
 * template with a node the caller supplies to set priority. Each call returns new nodes, so one
 * subtree is never attached to two trees. NormalAttack, RadomAttack, FarAttack and NearAttack all
 * go through AttackTemp and differ only in the node inserted before the attack actions.
 */
using Evrerix;
using Evrerix.AI;
using Evrerix.Entity;

namespace Evrerix.AI.Battle
{
    class TBAIUtil
    {
        public TBAIUtil()
        {
        }

        /// <summary>
        /// delay is handed to NextFindPath, which passes once that many seconds have gone by since
        /// LastFindPathTime. The search then runs only while the reversed InAttackRadius succeeds.
        /// </summary>
        static public IBehaviorTreeNode FindPath(float delay = 1.0f)
        {
            SequenceNode sequence = new SequenceNode();
            sequence.AddChild(new NextFindPath(delay));
            sequence.AddChild(new ReverseValueNode().Proxy(new InAttackRadius()));
            sequence.AddChild(new FindPathAction());
            return sequence;
        }

        static public IBehaviorTreeNode MoveTo()
        {
            SelectorNode select = new SelectorNode();
            // If NextAttack fails, its reversed copy succeeds and the selector stops, so no
            // movement happens. If AllAttackAnimState succeeds, the selector also stops. Only
            // after both fail does MoveToAction run, with FindPathAction as the last fallback.
            select.AddChild(new ReverseValueNode().Proxy(new NextAttack()));
            select.AddChild(new AllAttackAnimState());
            select.AddChild(new MoveToAction());
            select.AddChild(new FindPathAction());
            return select;
        }

        /// <summary>
        /// Needs a current enemy inside attack radius. Once both checks pass, the trailing
        /// ReturnSuccess makes the whole sequence succeed even when the attack branch fails, so a
        /// parent selector does not fall through to movement while the unit is in range.
        /// </summary>
        static public IBehaviorTreeNode AttackTemp(IBehaviorTreeNode attackType)
        {
            SequenceNode sequence = new SequenceNode();
            sequence.AddChild(new HasCurrEnemy());
            sequence.AddChild(new InAttackRadius());
            SelectorNode select = new SelectorNode();

            SequenceNode attack = new SequenceNode();
            attack.AddChild(new NextAttack());
            // With a null attackType, only NextAttack gates the attack. A non-null node must also
            // succeed before either attack action runs.
            if(attackType != null)
                attack.AddChild(attackType);
            // SkillAttackAction is tried first, and NormalAttackAction runs only if it fails.
            attack.AddChild(new SelectorNode()
                        .AddChild(new SkillAttackAction())
                        .AddChild(new NormalAttackAction()));

            select.AddChild(attack)
                .AddChild(new ReturnSuccess());
            sequence.AddChild(select);
            return sequence;
        }

        static public IBehaviorTreeNode NormalAttack()
        {
            return TBAIUtil.AttackTemp(null);
        }

        static public IBehaviorTreeNode RadomAttack()
        {
            return TBAIUtil.AttackTemp(new RamdonAttackEnemy());
        }

        static public IBehaviorTreeNode FarAttack()
        {
            return TBAIUtil.AttackTemp(new AttackFarEnemy());
        }

        static public IBehaviorTreeNode NearAttack()
        {
            return TBAIUtil.AttackTemp(new AttackNearEnemy());
        }

        /// <summary>
        /// 查找敌人临时代码
        /// </summary>
        /// <param name="findPriorityNode">优先寻找行为</param>
        /// <param name="findPand">找不到寻找一下敌人吗</param>
        /// <param name="delay">条件延时</param>
        static public IBehaviorTreeNode FindEnemyTemp(IBehaviorTreeNode findPriorityNode, bool findPand = true, float delay = 1.0f)
        {
            SequenceNode sequence = new SequenceNode();
            sequence.AddChild(new SelectorNode()
                .AddChild(new NextFindEnemy(delay))
                .AddChild(new ReverseValueNode().Proxy(new HasCurrEnemy())));
            // Reached only when the NextFindEnemy delay has passed or there is no current enemy,
            // so a unit without a target searches without waiting for the delay.
            sequence.AddChild(findPriorityNode);
            // Runs only if findPriorityNode succeeded.
            sequence.AddChild(new FindEnemyAction());
            // When findPand is set, a target outside attack radius gets a path search;
            // ReturnSuccess keeps the branch successful either way.
            if(findPand)
                sequence.AddChild(new SelectorNode()
                    .AddChild(new InAttackRadius())
                    .AddChild(new FindPathAction())
                    .AddChild(new ReturnSuccess()));
            return sequence;
        }
    }
}
