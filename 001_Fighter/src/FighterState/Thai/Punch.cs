/*
 * Thai's punch reports keyframe 10 as its attack frame and strikes with the left upper leg,
 * testing the enemy's head and then its upper torso.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;
using Fighter.Framework;

namespace Fighter.FighterState.Thai
{
    class Punch : BasePunch
   {
       public Punch(BasicCharacter f)
           : base(f)
       {

       }

       public override int AttackFrame
       {
           get { return 10; }
       }

       protected override bool IsTargetHit(out string hitPart, out string attackPart)
       {
           hitPart = string.Empty;
           attackPart = "left_up_leg";

           // Head contact takes precedence. With no contact, hitPart stays empty and false is
           // returned.
           if (Collision.Intersects(owner, "left_up_leg", owner.Enemy, "head"))
           {
               hitPart = "head";
               return true;
           }

           if (Collision.Intersects(owner, "left_up_leg", owner.Enemy, "up_torso"))
           {
               hitPart = "up_torso";
               return true;
           }
           return false;
       }
   }
}
