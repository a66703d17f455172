/*
 * Thai's low kick sweeps with the right lower leg at the enemy's lower legs and reports LowBlock
 * as its block.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;
using Fighter.Framework;

namespace Fighter.FighterState.Thai
{
    class LowPunch : BaseLowPunch
   {
       public LowPunch(BasicCharacter f)
           : base(f)
       {

       }

       protected override bool IsAttackFrame()
       {
           // The comparison is strictly greater, so keyframe 22 does not count but 23 and every
           // later keyframe do.
           return (owner.CurrentKeyframe > 22);
       }

       public override CharacterState PrimaryBlock
       {
           get { return CharacterState.LowBlock; }
       }

       protected override bool IsTargetHit(out string hitPart, out string attackPart)
       {
           hitPart = string.Empty;
           attackPart = "right_low_leg";

           // The enemy's right lower leg is tested before the left, and hitPart names whichever
           // touched first in that order.
           if (Collision.Intersects(owner, "right_low_leg", owner.Enemy, "right_low_leg"))
           {
               hitPart = "right_low_leg";
               return true;
           }
           if (Collision.Intersects(owner, "right_low_leg", owner.Enemy, "left_low_leg"))
           {
               hitPart = "left_low_leg";
               return true;
           }
           return false;
       }
   }
}
