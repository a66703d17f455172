/*
 * Lunging sword attack: Update dashes the fighter forward during keyframes 30 to 38 at three times
 * JumpXSpeed and plays the warrior sound once at keyframe 30. Keyframes 38 to 41 are the attack
 * frames. The primary block is LowBlock, and the sword is tested against the head, then the upper
 * torso.
 */
using Fighter.Framework;
using Fighter.Characters;
using Microsoft.Xna.Framework;

namespace Fighter.FighterState.Katana
{
    public class ForwardPunch
        : BaseForwardPunch
    {
        bool warriorSoundPlayed;

        public ForwardPunch(BasicCharacter f)
            : base(f) { }


        public override void Run()
        {
            // The flag is cleared before base.Run so each new use of the attack plays the sound
            // again.
            warriorSoundPlayed = false;
            base.Run();
        }
        public override void Update(GameTime gt)
        {
            if (!warriorSoundPlayed && owner.CurrentKeyframe == 30)
            {
                warriorSoundPlayed = true;
                Sound.PlayWarrior();
            }

            // Outside this window, or while another animation plays, XSpeed is forced to 0; for
            // example, JumpXSpeed 0.2 gives 0.6, or -0.6 facing left.
            if (owner.CurrentAnimation == GetAnimation() &&
                 (owner.CurrentKeyframe >= 30 && owner.CurrentKeyframe <= 38))
            {
                if (!owner.TurnedLeft)
                    owner.XSpeed = owner.JumpXSpeed * 3f;
                else
                    owner.XSpeed = -1 * owner.JumpXSpeed * 3f;
            }
            else
            {
                owner.XSpeed = 0f;
            }
        }

        public override CharacterState PrimaryBlock
        {
            get { return CharacterState.LowBlock; }
        }

        protected override bool IsAttackFrame()
        {
            return owner.CurrentKeyframe >= 38 && owner.CurrentKeyframe <= 41;
        }

        protected override bool IsTargetHit(
            out string hitPart,
            out string attackPart)
        {
            hitPart = string.Empty;
            attackPart = "sword";

            if (Collision.Intersects(owner, "sword", owner.Enemy, "head"))
            {
                hitPart = "head";
                return true;
            }
            else if (Collision.Intersects(owner, "sword", owner.Enemy, "up_torso"))
            {
                hitPart = "up_torso";
                return true;
            }
            return false;


        }

    }
}
