/*
 * Shadow's crouching attack with the second sword treats every keyframe from 19 on as an attack
 * frame, tests hits on the head and then the upper torso, and replaces the woosh sound with
 * Sound.PlayStar.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;
using Fighter.Framework;

namespace Fighter.FighterState.Shadow
{
    class SeatPunch : BaseSeatPunch
    {
        public SeatPunch(BasicCharacter f)
            : base(f)
        {

        }

         protected override void PlayWoosh()
        {
            // wooshPlayed is inherited. Because it is set before the sound plays, repeated calls
            // play the sound only once until something clears the flag.
            if (!wooshPlayed)
            {
                wooshPlayed = true;
                Sound.PlayStar();
            }
        }

        public override CharacterState PrimaryBlock
        {
            get
            {
                return CharacterState.TorsoBlock;
            }
        }

        protected override bool IsAttackFrame()
        {
            // There is no upper bound: keyframe 19 and every later keyframe qualify.
            return (owner.CurrentKeyframe >= 19 );
        }



        protected override bool IsTargetHit(out string hitPart, out string attackPart)
        {
          
            hitPart = string.Empty;
            attackPart = "sword2";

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
