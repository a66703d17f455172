/*
 * Shadow's punch uses keyframe 26 as its AttackFrame and HeadBlock as the matching block, and only
 * the left fist touching the enemy's head counts as a hit.
 */
using Fighter.Characters;
using Fighter.Framework;

namespace Fighter.FighterState.Shadow
{
    public class Punch : BasePunch
    {
        public Punch(BasicCharacter f)
            : base(f)
        {

        }

        public override int AttackFrame
        {
            get { return 26; }
        }

        public override CharacterState PrimaryBlock
        {
            get
            {
                 return CharacterState.HeadBlock; }
        }


        protected override bool IsTargetHit(out string hitPart, out string attackPart)
        {
            hitPart = string.Empty;
            attackPart = "left_fist";

            // There is no torso test here, so a fist touching only the upper torso returns false
            // and hitPart stays empty.
            if (Collision.Intersects(owner, attackPart, owner.Enemy, "head"))
            {
                hitPart = "head";
                return true;
            }
            return false;
        }
    }
}
