/*
 * High kick with a hop: on keyframe 18 of its own animation, Update sets an upward-signed YSpeed
 * and a small YAcc, and keyframes 26 to 30 are attack frames. TransitTo returns Standing once
 * Position.Y is at least 190 at keyframe 38 or later. The right foot is tested against the head,
 * then the upper torso.
 */
using Microsoft.Xna.Framework;
using Fighter.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.HatFighter
{
    class HighPunch
            : BaseHighPunch
    {
        public HighPunch(BasicCharacter f)
            : base(f) { }

        protected override bool IsAttackFrame()
        {
            return owner.CurrentKeyframe >= 26 && owner.CurrentKeyframe <= 30;
        }

        public override void Update(GameTime gt)
        {
            if (owner.CurrentAnimation == GetAnimation() &&
                     owner.CurrentKeyframe == 18)
            {
                // This runs on every update while keyframe 18 lasts, so both values are set each
                // time rather than added to.
                owner.YSpeed = -0.4f;
                owner.YAcc = 0.002f;
            }
        }

        public override CharacterState TransitTo(CharacterCommand command)
        {
            // A Hit command always wins; otherwise None keeps this state until the landing
            // condition holds.
            if (command == CharacterCommand.Hit)
                return CharacterState.Hit;
            else if (command == CharacterCommand.Hit ||
            (owner.Position.Y >= 190f && owner.CurrentAnimation == GetAnimation() &&
            (owner.CurrentKeyframe >= 38))) return CharacterState.Standing;

            return CharacterState.None;
        }

        protected override bool IsTargetHit(
            out string hitPart,
            out string attackPart)
        {
            hitPart = string.Empty;
            attackPart = "right_foot";

            if (Collision.Intersects(owner, "right_foot", owner.Enemy, "head"))
            {
                hitPart = "head";
                return true;
            }
            else if (Collision.Intersects(owner, "right_foot", owner.Enemy, "up_torso"))
            {
                hitPart = "up_torso";
                return true;
            }
            return false;
        }

    }
}
