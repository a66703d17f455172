/*
 * Samurai forward sword thrust: during keyframes 30 to 35 of its own animation the fighter is
 * driven forward at three times its jump horizontal speed, keyframe 35 is its attack frame, and
 * the sword is tested against the enemy's head and then its upper torso.
 */
using Fighter.Characters;
using Fighter.Framework;
using Microsoft.Xna.Framework;

namespace Fighter.FighterState.Samurai
{
    public class ForwardPunch : BaseForwardPunch
    {
       

        /// <summary>
        /// Cleared in Run before base.Run and set when keyframe 30 is reached.
        /// </summary>
        private bool warriorSoundPlayed;
         public ForwardPunch(BasicCharacter f)
            : base(f)
        {
         
        }

        public override void Run()
        {
            warriorSoundPlayed = false;
           
            base.Run();
        }

        public override void Update(GameTime gt)
        {
            if (!warriorSoundPlayed && owner.CurrentKeyframe == 30)
            {
                warriorSoundPlayed = true;
            }

            // Both conditions must hold to keep moving. In any other case control falls through
            // and XSpeed is set to 0, so there is no lunge outside keyframes 30 to 35 or while
            // another animation plays. base.Update is not called.
            if (owner.CurrentAnimation == GetAnimation())
                if ((owner.CurrentKeyframe >= 30) && (owner.CurrentKeyframe <= 35))
                {
                    // The sign follows facing. With a JumpXSpeed of 0.1, the speed is 0.3 facing
                    // right and -0.3 facing left.
                    if (!owner.TurnedLeft)
                        owner.XSpeed = owner.JumpXSpeed * 3;
                    else
                        owner.XSpeed = -1 * owner.JumpXSpeed * 3;

                    return;
                }

            owner.XSpeed = 0f;
        }

         public override CharacterState PrimaryBlock
        {
             get { 
                 return CharacterState.TorsoBlock; }
        }


        protected override bool IsAttackFrame()
        {
            return (owner.CurrentKeyframe == 35);
        }

        protected override bool IsTargetHit(out string hitPart, out string attackPart)
        {
          
            hitPart = string.Empty;
            attackPart = "sword";

            if (Collision.Intersects(owner, "sword", owner.Enemy, "head"))
            {
                hitPart = "head";
                return true;
            }

            if (Collision.Intersects(owner, "sword", owner.Enemy, "up_torso"))
            {
                hitPart = "up_torso";
                return true;
            }
            return false;
        }
    }
}
