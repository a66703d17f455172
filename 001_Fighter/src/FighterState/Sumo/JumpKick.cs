/*
 * Sumo's jump attack uses its head as the striking part, tests it against the enemy's head and
 * then its upper torso, and reports HeadBlock as its block.
 */
using Fighter.Characters;
using Fighter.Framework;


namespace Fighter.FighterState.Sumo
{
    public class JumpKick : BaseJumpKick
    {
        public JumpKick(BasicFighter f)
            : base(f)
        {
        }

        public override CharacterState PrimaryBlock
        {
            get { return CharacterState.HeadBlock; }
        }

        protected override bool IsAttackFrame()
        {
            // While moving, keyframes 20 to 25 count, which is six frames. With XSpeed exactly 0,
            // only keyframe 20 counts.
            if (owner.XSpeed != 0)
                return (owner.CurrentKeyframe >= 20 && owner.CurrentKeyframe <= 25);
            else
                return (owner.CurrentKeyframe == 20);
        }

       

        protected override bool IsTargetHit(out string hitPart, out string attackPart)
        {
            hitPart = string.Empty;
            // Head-on-head contact is checked first and takes precedence over the upper torso.
            attackPart = "head";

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
