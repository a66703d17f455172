/*
 * Thai's high punch pushes the fighter forward at keyframe 8 and counts keyframes 9 to 20 as
 * attack frames. It hits only when the right fist touches the enemy's head.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;
using Fighter.Framework;

namespace Fighter.FighterState.Thai
{
    class HighPunch : BaseHighPunch
   {
       public HighPunch(BasicCharacter f)
           : base(f)
       {

       }

       protected override bool IsAttackFrame()
       {
           return ((owner.CurrentKeyframe >= 9) && (owner.CurrentKeyframe <= 20));
       }

       protected override bool IsTargetHit(out string hitPart, out string attackPart)
       {
           hitPart = string.Empty;
           attackPart = "right_fist";

           if (Collision.Intersects(owner, "right_fist", owner.Enemy, "head"))
           {
               hitPart = "head";
               return true;
           }

           return false;
           
       }

       public override void Update(GameTime gt)
       {
           // There is no animation check and base.Update is not called. On keyframe 8 the speed is
           // set to 0.2 with an acceleration of 0.05 of the opposite sign, and both are mirrored
           // when facing left.
           if (owner.CurrentKeyframe == 8)
           {
               if (!owner.TurnedLeft)
               {
                   owner.XSpeed = 0.2f;
                   owner.XAcc = -0.05f;
               }
               else
               {
                   owner.XSpeed = -0.2f;
                   owner.XAcc = 0.05f;
               }


           }
       }
   }
}
