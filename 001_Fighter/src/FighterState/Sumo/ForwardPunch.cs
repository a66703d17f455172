/*
 * Sumo's long forward charge: from keyframe 50 up to but not including keyframe 118 of its own
 * animation, the fighter slides forward at its jump horizontal speed. All 68 of those keyframes
 * are attack frames, and a hit registers when the right fist meets the enemy's upper torso.
 */
using Fighter.Characters;
using Fighter.Framework;


namespace Fighter.FighterState.Sumo
{
    public class ForwardPunch : BaseForwardPunch
    {
         public ForwardPunch(BasicCharacter f)
            : base(f)
        {

        }

        public override bool IsLongAttack
        {
            get { return true; }
        }

      
         public override int AttackFrame
         {
             get{
                return 50;
             }
         }

         public override CharacterState PrimaryBlock
         {
             get { 
                 return CharacterState.TorsoBlock; }
         }

         public override void Update(Microsoft.Xna.Framework.GameTime gt)
         {
             // Outside that window, or while another animation plays, control falls through and
             // XSpeed is set to 0. base.Update is not called.
             if (owner.CurrentAnimation == GetAnimation())
                 if ((owner.CurrentKeyframe >= 50) && (owner.CurrentKeyframe < 118))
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
             // The animation check stops keyframe numbers in the same range from another animation
             // from counting as attack frames.
             return (owner.CurrentAnimation == GetAnimation() &&
            (owner.CurrentKeyframe >= 50) && (owner.CurrentKeyframe < 118));
        }

         protected override bool IsTargetHit(out string hitPart, out string attackPart)
        {
            hitPart = string.Empty;
            attackPart = "right_fist";

            if (Collision.Intersects(owner, attackPart, owner.Enemy, "up_torso"))
            {
                hitPart = "up_torso";
                return true;
            }
            return false;
        }
    }
}
