/*
 * Shadow's forward sword attack: keyframes 24 to 29 inclusive count as attack frames, the sword is
 * tested against the enemy's head before its upper torso, and LowBlock is reported as the block
 * that matches it.
 */
using Fighter.Characters;
using Fighter.Framework;


namespace Fighter.FighterState.Shadow
{
    public class ForwardPunch : BaseForwardPunch
    {
       

        private bool warriorSoundPlayed;

         public ForwardPunch(BasicCharacter f)
            : base(f)
        {
         
        }

        /// <summary>
        /// The flag is reset before base.Run, so every run begins with it cleared.
        /// </summary>
        public override void Run()
        {
            warriorSoundPlayed = false;
           
            base.Run();
        }

         public override CharacterState PrimaryBlock
        {
             get { 
                 return CharacterState.LowBlock; }
        }


        protected override bool IsAttackFrame()
        {
            return (owner.CurrentKeyframe >= 24 && owner.CurrentKeyframe <= 29);
        }

        protected override bool IsTargetHit(out string hitPart, out string attackPart)
        {
            
            hitPart = string.Empty;
            attackPart = "sword";

            // The head is checked first, so a sword touching both parts reports head.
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
