/*
 * Sumo's punch uses keyframe 30 as its attack frame and TorsoBlock as its block, and its hit test
 * checks the left fist against the head and then the upper torso.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;
using Fighter.Framework;


namespace Fighter.FighterState.Sumo
{
    public class Punch : BasePunch
    {
        public Punch(BasicCharacter f)
            : base(f)
        {

        }

        public override int AttackFrame
        {
            get { return 30; }
        }

         public override CharacterState PrimaryBlock
        {
            get { 
                return CharacterState.TorsoBlock; }
        }

        protected override bool IsTargetHit(out string hitPart, out string attackPart)
        {
            hitPart = string.Empty;
            attackPart = "left_fist";

            // The head wins if both parts touch. If neither touches, hitPart stays empty and false
            // is returned.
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
