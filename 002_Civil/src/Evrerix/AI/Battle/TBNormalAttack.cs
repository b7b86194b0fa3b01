/*
 * Defines the default battle unit tree and variants that each swap one builder. The constructor
 * calls the virtual Init, which builds a root selector with three branches: manual control first,
 * then attack, then movement, target search and path search run in parallel. Subclasses override
 * createAttack, createFindEnemy or createManualAttack to change targeting, or Init to change the
 * layout. Because Init runs inside the base constructor, overrides execute before any subclass
 * constructor body, so they must not rely on fields set there.
 */
using Evrerix;
using Evrerix.AI;
using Evrerix.Entity;

namespace Evrerix.AI.Battle
{
    /// <summary>
    /// 基本巡逻敌人作战
    /// </summary>
    public class TBNormalAttack : BehaviorTreeRoot
    {
        public TBNormalAttack()
            : base()
        {
            Init();
        }

        protected virtual void Init()
        {
            // The manual branch, when ManualControlModel and its inner selector succeed, shuts out
            // automatic behavior. The attack branch succeeds whenever a current enemy is in radius
            // (see AttackTemp). Only otherwise do the movement and search branches run.
            SelectorNode select = new SelectorNode();
            AddChild(select);

            select.AddChild(createManual());
            select.AddChild(createAttack());
            select.AddChild(new ParallelNode()
                .AddChild(createMoveTo())
                .AddChild(createFindEnemy())
                .AddChild(createFindPath()));
        }

        /// <summary>
        /// With a current enemy, the manual branch attacks through createManualAttack. Without one,
        /// it moves and, when NextFindPath allows, searches for a path.
        /// </summary>
        protected virtual IBehaviorTreeNode createManual()
        {
            SelectorNode select = new SelectorNode();

            SequenceNode sequence0 = new SequenceNode();
            sequence0.AddChild(new HasCurrEnemy());
            sequence0.AddChild(createManualAttack());
            select.AddChild(sequence0);

            // Movement and the throttled path search run side by side, so the unit keeps moving
            // while a new path is requested.
            select.AddChild(new ParallelNode()
                .AddChild(new MoveToAction())
                .AddChild(new SequenceNode()
                .AddChild(new NextFindPath(1.0f))
                .AddChild(new FindPathAction())));

            return new SequenceNode()
                .AddChild(new ManualControlModel())
                .AddChild(select);
        }

        /// <summary>
        /// Defaults to createAttack, so a subclass that overrides only createAttack changes manual
        /// attacks as well. TBFarAttack and TBSelectAttackRadiusArcher override this to keep
        /// NormalAttack under manual control.
        /// </summary>
        protected virtual IBehaviorTreeNode createManualAttack()
        {
            return createAttack();
        }

        protected virtual IBehaviorTreeNode createFindPath()
        {
            return TBAIUtil.FindPath();
        }

        protected virtual IBehaviorTreeNode createMoveTo()
        {
            return TBAIUtil.MoveTo();
        }

        protected virtual IBehaviorTreeNode createAttack()
        {
            return TBAIUtil.NormalAttack();
        }

        /// <summary>
        /// Searches only with FindNearEnemy, wrapped in FindEnemyTemp's throttle and its path step.
        /// </summary>
        protected virtual IBehaviorTreeNode createFindEnemy()
        {
            SelectorNode find = new SelectorNode();
            find.AddChild(new FindNearEnemy());
            return TBAIUtil.FindEnemyTemp(find);
        }
    }

    /// <summary>
    /// Automatic attacks pass through AttackFarEnemy first, while manual attacks use the plain
    /// NormalAttack.
    /// </summary>
    public class TBFarAttack : TBNormalAttack
    {
        public TBFarAttack()
            : base()
        {
        }

        protected override IBehaviorTreeNode createAttack()
        {
            return TBAIUtil.FarAttack();
        }
        protected override IBehaviorTreeNode createManualAttack()
        {
            return TBAIUtil.NormalAttack();
        }
    }

    /// <summary>
    /// createManualAttack is not overridden, so manual attacks also go through AttackNearEnemy.
    /// </summary>
    public class TBNearAttack : TBNormalAttack
    {
        public TBNearAttack()
            : base()
        {
        }

        protected override IBehaviorTreeNode createAttack()
        {
            return TBAIUtil.NearAttack();
        }
    }

    /// <summary>
    /// Automatic and manual attacks both go through RamdonAttackEnemy.
    /// </summary>
    public class TBRadomAttack : TBNormalAttack
    {
        public TBRadomAttack()
            : base()
        {
        }

        protected override IBehaviorTreeNode createAttack()
        {
            return TBAIUtil.RadomAttack();
        }
    }

    public class TBSituAttack : TBNormalAttack
    {
        public TBSituAttack()
            : base()
        {
        }

        /// <summary>
        /// The root has only the attack and target-search branches: no manual branch, no MoveTo and
        /// no standalone path search. The path step inside FindEnemyTemp is still present because
        /// findPand defaults to true.
        /// </summary>
        protected override void Init()
        {
            SelectorNode select = new SelectorNode();
            AddChild(select);

            select.AddChild(createAttack());
            select.AddChild(createFindEnemy());
        }
    }

    /// <summary>
    /// Same two-branch layout as TBSituAttack, with RamdonAttackEnemy choosing the target before
    /// attacking.
    /// </summary>
    public class TBSituRadomAttack : TBSituAttack
    {
        public TBSituRadomAttack()
            : base()
        {
        }

        protected override IBehaviorTreeNode createAttack()
        {
            return TBAIUtil.RadomAttack();
        }
    }

    public class TBBombermanAttack : TBNormalAttack
    {
        public TBBombermanAttack()
            : base()
        {
        }

        /// <summary>
        /// The selector takes the first node that succeeds: FindNearBuildEnemy, then
        /// FindNearInstrumentEnemy, then FindNearEnemy as the general fallback.
        /// </summary>
        protected override IBehaviorTreeNode createFindEnemy()
        {
            SelectorNode find = new SelectorNode();
            find.AddChild(new FindNearBuildEnemy());
            find.AddChild(new FindNearInstrumentEnemy());
            find.AddChild(new FindNearEnemy());
            return TBAIUtil.FindEnemyTemp(find);
        }
    }

    public class TBSelectMainBuild : TBNormalAttack
    {
        public TBSelectMainBuild()
            : base()
        {
            
        }

        /// <summary>
        /// FindMainBuildEnemy is tried first, with FindNearEnemy as the fallback.
        /// </summary>
        protected override IBehaviorTreeNode createFindEnemy()
        {
            SelectorNode find = new SelectorNode();
            find.AddChild(new FindMainBuildEnemy());
            find.AddChild(new FindNearEnemy());
            return TBAIUtil.FindEnemyTemp(find);
        }
    }

    public class TBSelectBuild : TBNormalAttack
    {
        public TBSelectBuild()
            : base()
        {

        }

        /// <summary>
        /// FindNearBuildEnemy comes before FindMainBuildEnemy, and FindNearEnemy is the last
        /// fallback.
        /// </summary>
        protected override IBehaviorTreeNode createFindEnemy()
        {
            SelectorNode find = new SelectorNode();
            find.AddChild(new FindNearBuildEnemy());
            find.AddChild(new FindMainBuildEnemy());
            find.AddChild(new FindNearEnemy());
            return TBAIUtil.FindEnemyTemp(find);
        }
    }

    public class TBSelectBuildNoMain : TBNormalAttack
    {
        public TBSelectBuildNoMain()
            : base()
        {

        }

        /// <summary>
        /// Same as TBSelectBuild but without the FindMainBuildEnemy step.
        /// </summary>
        protected override IBehaviorTreeNode createFindEnemy()
        {
            SelectorNode find = new SelectorNode();
            find.AddChild(new FindNearBuildEnemy());
            find.AddChild(new FindNearEnemy());
            return TBAIUtil.FindEnemyTemp(find);
        }
    }

    public class TBSelectInstrument : TBNormalAttack
    {
        public TBSelectInstrument()
            : base()
        {

        }

        /// <summary>
        /// FindNearInstrumentEnemy is tried first, with FindNearEnemy as the fallback.
        /// </summary>
        protected override IBehaviorTreeNode createFindEnemy()
        {
            SelectorNode find = new SelectorNode();
            find.AddChild(new FindNearInstrumentEnemy());
            find.AddChild(new FindNearEnemy());
            return TBAIUtil.FindEnemyTemp(find);
        }
    }

    public class TBSelectArcher : TBNormalAttack
    {
        public TBSelectArcher()
            : base()
        {

        }

        /// <summary>
        /// FindNearArcherEnemy is tried first, with FindNearEnemy as the fallback.
        /// </summary>
        protected override IBehaviorTreeNode createFindEnemy()
        {
            SelectorNode find = new SelectorNode();
            find.AddChild(new FindNearArcherEnemy());
            find.AddChild(new FindNearEnemy());
            return TBAIUtil.FindEnemyTemp(find);
        }
    }

    public class TBSelectAttackRadiusArcher : TBNormalAttack
    {
        public TBSelectAttackRadiusArcher()
            : base()
        {

        }

        /// <summary>
        /// Does not use FindEnemyTemp. The throttle also passes once the current enemy has left
        /// attack radius, and only FindAttackRadiusArcherEnemy, then FindAttackRadiusEnemy, are
        /// tried. No FindEnemyAction or path step follows.
        /// </summary>
        protected override IBehaviorTreeNode createFindEnemy()
        {
            SequenceNode sequence = new SequenceNode();
            sequence.AddChild(new SelectorNode()
                .AddChild(new NextFindEnemy(1.0f))
                .AddChild(new ReverseValueNode().Proxy(new HasCurrEnemy()))
                .AddChild(new ReverseValueNode().Proxy(new InAttackRadius())));
            SelectorNode find = new SelectorNode();
            find.AddChild(new FindAttackRadiusArcherEnemy());
            find.AddChild(new FindAttackRadiusEnemy());
            sequence.AddChild(find);
            return sequence;
        }

        protected override IBehaviorTreeNode createManualAttack()
        {
            return TBAIUtil.NormalAttack();
        }

        protected override IBehaviorTreeNode createAttack()
        {
            // The single type entry 3 is handed to AttackEnemyByTypes through SetTypes and used by
            // automatic attacks only, since createManualAttack is overridden.
            int[] types = { 3 };
            return TBAIUtil.AttackTemp(new AttackEnemyByTypes().SetTypes(types));
        }
    }

    public class TBSelectCavalry : TBNormalAttack
    {
        public TBSelectCavalry()
            : base()
        {

        }

        /// <summary>
        /// FindNearCavalryEnemy is tried first, with FindNearEnemy as the fallback.
        /// </summary>
        protected override IBehaviorTreeNode createFindEnemy()
        {
            SelectorNode find = new SelectorNode();
            find.AddChild(new FindNearCavalryEnemy());
            find.AddChild(new FindNearEnemy());
            return TBAIUtil.FindEnemyTemp(find);
        }
    }

    public class TBSelectInfantry : TBNormalAttack
    {
        public TBSelectInfantry()
            : base()
        {

        }

        /// <summary>
        /// FindNearInfantryEnemy is tried first, with FindNearEnemy as the fallback.
        /// </summary>
        protected override IBehaviorTreeNode createFindEnemy()
        {
            SelectorNode find = new SelectorNode();
            find.AddChild(new FindNearInfantryEnemy());
            find.AddChild(new FindNearEnemy());
            return TBAIUtil.FindEnemyTemp(find);
        }
    }

    public class TBSelectAnimal : TBNormalAttack
    {
        public TBSelectAnimal()
            : base()
        {

        }

        /// <summary>
        /// FindNearAnimalEnemy is tried first, with FindNearEnemy as the fallback.
        /// </summary>
        protected override IBehaviorTreeNode createFindEnemy()
        {
            SelectorNode find = new SelectorNode();
            find.AddChild(new FindNearAnimalEnemy());
            find.AddChild(new FindNearEnemy());
            return TBAIUtil.FindEnemyTemp(find);
        }
    }
    /// <summary>
    /// 治疗师
    /// </summary>
    public class TBNurse : TBNormalAttack
    {
        public TBNurse()
            : base()
        {
        }

        /// <summary>
        /// Branch order is manual, heal, target search on its own, then movement. Because this is a
        /// selector, movement is reached only when the search branch does not succeed.
        /// </summary>
        protected override void Init()
        {
            SelectorNode select = new SelectorNode();
            AddChild(select);

            select.AddChild(createManual());
            select.AddChild(createAttack());
            select.AddChild(new ParallelNode().AddChild(createFindEnemy()));

            // Inside attack radius the unit stops via StopMoveAction. Otherwise it moves and
            // searches for a path in parallel.
            SelectorNode action = new SelectorNode();
            action.AddChild(createStopMove());
            action.AddChild(new ParallelNode()
            .AddChild(createMoveTo())
            .AddChild(createFindPath()));

            select.AddChild(action);
        }

        private IBehaviorTreeNode createStopMove()
        {
            SequenceNode sequenceNode = new SequenceNode();
            sequenceNode.AddChild(new InAttackRadius());
            sequenceNode.AddChild(new StopMoveAction());
            return sequenceNode;
        }

        /// <summary>
        /// Unlike AttackTemp, there is no HasCurrEnemy check and no ReturnSuccess fallback, so a
        /// failed heal lets the root selector go on. Only SkillAttackAction is used, and only after
        /// CanNurse passes.
        /// </summary>
        protected override IBehaviorTreeNode createAttack()
        {
            SequenceNode sequence = new SequenceNode();
            sequence.AddChild(new InAttackRadius());
            sequence.AddChild(new NextAttack());
            sequence.AddChild(new CanNurse());
            sequence.AddChild(new SkillAttackAction());
            return sequence;
        }

        /// <summary>
        /// Targets come from FindOurList, limited to types 1, 2 and 3. The order is: the lowest HP
        /// ratio unit below full HP inside warning radius, then the same anywhere, then the nearest
        /// unit of another TroopAiId. The 2.0f delay is twice FindEnemyTemp's default.
        /// </summary>
        protected override IBehaviorTreeNode createFindEnemy()
        {
            int[] types = { 1, 2, 3 };
            SelectorNode find = new SelectorNode();
            find.AddChild(new FindWarningRadiusPatient().SetTypes(types));
            find.AddChild(new FindPatient().SetTypes(types));
            find.AddChild(new FindNearOurMobile().SetTypes(types));
            return TBAIUtil.FindEnemyTemp(find, true, 2.0f);
        }
    }
}
