/*
 * Sumo's crouching punch reports keyframe 45 as its attack frame and hits only when the right fist
 * touches the enemy's upper torso.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;
using Fighter.Framework;

namespace Fighter.FighterState.Sumo
{
    public class SeatPunch : BaseSeatPunch
    {
        public SeatPunch(BasicCharacter f)
            : base(f)
        {

        }

        public override int AttackFrame
        {
            get
            {
                return 45;
            }
        }

        protected override bool IsTargetHit(out string hitPart, out string attackPart)
        {
            hitPart = string.Empty;
            attackPart = "right_fist";

            // This is a single test with no head check, so only upper torso contact is reported.
            if (Collision.Intersects(owner, attackPart, owner.Enemy, "up_torso"))
            {
                hitPart = "up_torso";
                return true;
            }
            return false;
        }
    }
}
