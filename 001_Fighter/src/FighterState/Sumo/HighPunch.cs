/*
 * Sumo's leaping body attack: at keyframe 26 the fighter jumps forward. During keyframes 26 to 38,
 * its upper torso hitting the enemy's upper torso counts as a hit, but only while it is still
 * moving horizontally.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;
using Fighter.Framework;

namespace Fighter.FighterState.Sumo
{
    public class HighPunch : BaseHighPunch
    {
        public HighPunch(BasicCharacter f)
            : base(f)
        {

        }


        public override int AttackFrame
        {
            get { return 26; }
        }

        protected override bool IsAttackFrame()
        {
            return (owner.CurrentKeyframe >= 26 && owner.CurrentKeyframe <= 38);
        }

         public override CharacterState PrimaryBlock
        {
            get { 
                return CharacterState.TorsoBlock; }
        }

        public override void Update(GameTime gt)
        {
            
            // The launch happens only on keyframe 26 of this animation. It sets the jump vertical
            // speed, a vertical acceleration of 0.01, and the jump horizontal speed with its sign
            // set by facing.
            if (owner.CurrentAnimation == GetAnimation())
                if (owner.CurrentKeyframe == 26)
                {
                    owner.YSpeed = owner.JumpYSpeed;
                    owner.YAcc = 0.01f;

                    if (!owner.TurnedLeft)
                    {
                        owner.XSpeed = owner.JumpXSpeed;
                    }
                    else
                    {
                        owner.XSpeed = -1 * owner.JumpXSpeed;
                    }
                }

            // Landing on or after keyframe 26 cancels horizontal motion; this check does not test
            // which animation is playing.
            if ((owner.IsOnGround()) && (owner.CurrentKeyframe >= 26))
            {
                owner.XSpeed = 0f;
            }
        }

        protected override bool IsTargetHit(out string hitPart, out string attackPart)
        {
            hitPart = string.Empty;
            attackPart = "up_torso";

            // Once XSpeed is 0 after landing, later frames in the window cannot hit.
            if ((owner.XSpeed != 0f) && (Collision.Intersects(owner, attackPart, owner.Enemy, "up_torso")))
            {
                hitPart = "up_torso";
                return true;
            }

            return false;
        }
    }
}
