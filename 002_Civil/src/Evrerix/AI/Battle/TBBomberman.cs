/*
 * Builds a standalone bomber tree whose root selector prefers attacking, then moving toward a
 * current enemy outside attack radius. Otherwise it runs target search and path search in
 * parallel. Every subtree is built inline with fixed 1.0f delays rather than through TBAIUtil. The
 * target search tries FindNearBuildEnemy, FindNearInstrumentEnemy and FindNearEnemy in that order.
 */
using Evrerix;
using Evrerix.AI;

namespace Evrerix.AI.Battle
{
    /// <summary>
    /// 炸弹人
    /// </summary>
    public class TBBomberman : BehaviorTreeRoot
    {
        public TBBomberman()
            : base()
        {
            // Order matters: an attack in range wins over movement, and movement wins over
            // searching.
            SelectorNode select = new SelectorNode();
            AddChild(select);

            select.AddChild(createAttack());
            select.AddChild(createMoveTo());
            select.AddChild(new ParallelNode()
                .AddChild(createFindEnemy())
                .AddChild(createFindPath()));
        }

        private IBehaviorTreeNode createFindPath()
        {
            SequenceNode sequence = new SequenceNode();
            sequence.AddChild(new NextFindPath(1.0f));
            sequence.AddChild(new HasCurrEnemy());
            // Path search is skipped once the enemy is in attack radius, because moving there is
            // no longer needed.
            sequence.AddChild(new ReverseValueNode().Proxy(new InAttackRadius()));
            sequence.AddChild(new FindPathAction());
            return sequence;
        }

        private IBehaviorTreeNode createMoveTo()
        {
            SequenceNode sequence = new SequenceNode();
            sequence.AddChild(new HasCurrEnemy());
            sequence.AddChild(new ReverseValueNode().Proxy(new InAttackRadius()));
            sequence.AddChild(new MoveToAction());
            return sequence;
        }

        private IBehaviorTreeNode createAttack()
        {
            SequenceNode sequence = new SequenceNode();
            // NextAttack is checked before the enemy and radius tests, so this branch fails at
            // once while NextAttack does not pass.
            sequence.AddChild(new NextAttack());
            sequence.AddChild(new HasCurrEnemy());
            sequence.AddChild(new InAttackRadius());
            sequence.AddChild(new NormalAttackAction());
            return sequence;
        }

        private IBehaviorTreeNode createFindEnemy()
        {
            SequenceNode sequence = new SequenceNode();
            // Unlike TBAIUtil.FindEnemyTemp, the fallback here is HasCurrEnemy rather than its
            // reverse. A unit without an enemy therefore waits for the NextFindEnemy delay before
            // searching.
            sequence.AddChild(new SelectorNode()
                .AddChild(new NextFindEnemy(1.0f))
                .AddChild(new HasCurrEnemy()));

            SelectorNode find = new SelectorNode();
            // With an existing enemy, the FindNear nodes are skipped and control passes straight
            // to FindEnemyAction.
            find.AddChild(new HasCurrEnemy());
            find.AddChild(new FindNearBuildEnemy());
            find.AddChild(new FindNearInstrumentEnemy());
            find.AddChild(new FindNearEnemy());

            sequence.AddChild(find);

            sequence.AddChild(new FindEnemyAction());

            return sequence;
        }

    }
}
