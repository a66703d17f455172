/*
 * Thai's jump kick strikes with the right upper leg against the enemy's head and then its upper
 * torso, and reports HeadBlock as its block.
 */
using Fighter.Characters;
using Fighter.Framework;

namespace Fighter.FighterState.Thai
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
            // While moving horizontally, keyframes 18 to 44 count, which is 27 frames. With XSpeed
            // exactly 0f, only keyframe 18 does.
            if (owner.XSpeed != 0f)
                return (owner.CurrentKeyframe >= 18 && owner.CurrentKeyframe <= 44);
            else
                return (owner.CurrentKeyframe == 18);
        }

        protected override bool IsTargetHit(out string hitPart, out string attackPart)
        {
            hitPart = string.Empty;
            attackPart = "right_up_leg";

            // Head contact is tested first and is reported ahead of upper torso contact.
            if (Collision.Intersects(owner, "right_up_leg", owner.Enemy, "head"))
            {
                hitPart = "head";
                return true;
            }

            if (Collision.Intersects(owner, "right_up_leg", owner.Enemy, "up_torso"))
            {
                hitPart = "up_torso";
                return true;
            }
            return false;
        }
    }
}
