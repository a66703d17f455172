/*
 * ShaoLin's punch uses keyframe 34 as its attack frame, reports HeadBlock as its block, and hits
 * when the right fist touches the enemy's head or upper torso.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;
using Fighter.Framework;

namespace Fighter.FighterState.ShaoLin
{
    public class Punch : BasePunch
    {
        public Punch(BasicCharacter f)
            : base(f)
        {

        }

        public override int AttackFrame
        {
            get { return 34; }
        }

       
        public override CharacterState PrimaryBlock
        {
            get {
                return CharacterState.HeadBlock; }
        }

        protected override bool IsTargetHit(out string hitPart, out string attackPart)
        {
            hitPart = string.Empty;
            attackPart = "right_fist";

            // The head is tested first. If both parts touch, hitPart is head and the torso test is
            // skipped.
            if (Collision.Intersects(owner, attackPart, owner.Enemy, "head"))
            {
                hitPart = "head";
                return true;
            }

            if (Collision.Intersects(owner, attackPart, owner.Enemy, "up_torso"))
            {
                hitPart = "up_torso";
                return true;
            }
            return false;
        }
    }
}
