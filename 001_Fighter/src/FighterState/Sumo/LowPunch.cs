/*
 * Sumo's low push: keyframes 66 to 76 of its animation move the fighter forward at its jump
 * horizontal speed, and keyframes 64 to 77 count as attack frames. The left fist is tested on the
 * head and then the upper torso.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;
using Fighter.Framework;

namespace Fighter.FighterState.Sumo
{
    public class LowPunch : BaseLowPunch
    {
        public LowPunch(BasicCharacter f)
            : base(f)
        {

        }

        public override int AttackFrame
        {
            get { return 66; }
        }

        public override CharacterState PrimaryBlock
        {
            get { 
                return CharacterState.TorsoBlock; }
        }

        public override void Update(GameTime gt)
        {
            // Any other frame or animation falls through to XSpeed = 0. base.Update is not called.
            if (owner.CurrentAnimation == GetAnimation())
                if ((owner.CurrentKeyframe >= 66) && (owner.CurrentKeyframe < 77))
                {
                    if (!owner.TurnedLeft)
                        owner.XSpeed = owner.JumpXSpeed;
                    else
                        owner.XSpeed = -1 * owner.JumpXSpeed;
                    return;
                }

            owner.XSpeed = 0f;
        }
        protected override bool IsAttackFrame()
        {
            // The hit window opens two frames before the movement starts and ends one frame after
            // it stops. It does not check which animation is playing.
            return (owner.CurrentKeyframe >= 64 && owner.CurrentKeyframe <= 77);
        }

        protected override bool IsTargetHit(out string hitPart, out string attackPart)
        {
            hitPart = string.Empty;
            attackPart = "left_fist";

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
