/*
 * Thai's crouching attack reports keyframe 6 as its attack frame and LowBlock as its block, and
 * strikes with the right foot at the enemy's foot and lower leg.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;
using Fighter.Framework;

namespace Fighter.FighterState.Thai
{
    class SeatPunch : BaseSeatPunch
   {
       public SeatPunch(BasicCharacter f)
           : base(f)
       {

       }

       public override int AttackFrame
       {
           get {
               return 6;
           }
       }

       public override CharacterState PrimaryBlock
       {
           get { return CharacterState.LowBlock;
           }
       }


       protected override bool IsTargetHit(out string hitPart, out string attackPart)
       {
           hitPart = string.Empty;
           attackPart = "right_foot";

           // The enemy's right foot is tested before its right lower leg; this method never tests
           // the left leg.
           if (Collision.Intersects(owner, "right_foot", owner.Enemy, "right_foot"))
           {
               hitPart = "right_foot";
               return true;
           }

           if (Collision.Intersects(owner, "right_foot", owner.Enemy, "right_low_leg"))
           {
               hitPart = "right_low_leg";
               return true;
           }
           return false;
       }
   }
}
