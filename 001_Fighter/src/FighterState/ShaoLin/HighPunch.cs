/*
 * ShaoLin's high kick lifts the fighter at keyframe 18 and counts keyframe 27 as its attack frame.
 * It tests the right foot and then the left foot against the enemy's head and upper torso.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;
using Fighter.Framework;

namespace Fighter.FighterState.ShaoLin
{
    public class HighPunch : BaseHighPunch
    {
        public HighPunch(BasicCharacter f)
            : base(f)
        {

        }

        /// <summary>
        /// base.Update is not called. On keyframe 18 of this animation the fighter gets its jump
        /// vertical speed and a vertical acceleration of 0.007; on any other frame nothing changes.
        /// </summary>
        public override void Update(GameTime gt)
        {
            if (owner.CurrentAnimation == GetAnimation())
                if (owner.CurrentKeyframe == 18)
                {
                    owner.YSpeed = owner.JumpYSpeed;
                    owner.YAcc = 0.007f;
                }
        }

        public override int AttackFrame
        {
            get { return 27; }
        }

     

       
        public override CharacterState PrimaryBlock
        {
            get { 
                return CharacterState.HeadBlock; }
        }

        /// <summary>
        /// There are four checks in a fixed order: right foot on head, right foot on upper torso,
        /// left foot on head, then left foot on upper torso. The first match wins and names its
        /// foot in attackPart.
        /// </summary>
        protected override bool IsTargetHit(out string hitPart, out string attackPart)
        {
            hitPart = string.Empty;
            attackPart = "right_foot";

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

            attackPart = "left_foot";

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
