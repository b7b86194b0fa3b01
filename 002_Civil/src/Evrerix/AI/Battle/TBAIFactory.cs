/*
 * Maps a numeric AI id to a newly built behavior tree root, so units never share nodes. Ids 10001
 * to 10015, except 10008, pick a TBNormalAttack variant. Id 0 builds a tree that only reports
 * success, and any other id falls back to TBNormalAttack.
 */
using Evrerix;
using Evrerix.AI;
using Evrerix.Entity;

namespace Evrerix.AI.Battle
{
    public class TBAIFactory
    {
        public TBAIFactory()
        {
        }

        /// <summary>
        /// A new tree is built on every call. Example: 10008 or 99999 match no case, reach the
        /// final return and get a TBNormalAttack.
        /// </summary>
        static public BehaviorTreeRoot CreateTBAI(int id)
        {
            switch(id)
            {
                case 10001:
                    return new TBNormalAttack();
                case 10002:
                    return new TBNurse();
                case 10003:
                    return new TBSituRadomAttack();
                case 10004:
                    return new TBFarAttack();
                case 10005:
                    return new TBSelectInstrument();
                case 10006:
                    return new TBSelectMainBuild();
                case 10007:
                    return new TBBombermanAttack();
                case 10009:
                    return new TBSelectBuild();
                case 10010:
                    return new TBSelectAttackRadiusArcher();
                case 10011:
                    return new TBSelectInfantry();
                case 10012:
                    return new TBSelectAnimal();
                case 10013:
                    return new TBSelectBuildNoMain();
                case 10014:
                    return new TBSelectCavalry();
                case 10015:
                    return new TBSelectArcher();
                // A root whose only child is ReturnSuccess, so the unit takes no battle action.
                case 0:
                    return new BehaviorTreeRoot().AddChild(new ReturnSuccess());
            }
            return new TBNormalAttack();
        }
    }
}
