/*
 * ShaoLin's crouching double punch is a left-fist blow at keyframe 18 and a right-fist blow at
 * keyframe 35, each aimed only at the enemy's upper torso. Run clears each blow's hit flag and
 * sound flag after base.Run. SetApplied and SetSoundPlayed mark the blow whose keyframe is
 * current, and IsApplied and IsSoundPlayed report true only after both blows are marked. HeadBlock
 * is reported as the matching block.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Graphics;
using Fighter.Characters;
using Fighter.Framework;

namespace Fighter.FighterState.ShaoLin
{
    public class SeatPunch : BaseSeatPunch
    {
        private bool rightApplied;
        private bool leftApplied;

        public bool firstSound;
        public bool secondSound;

        public SeatPunch(BasicCharacter f)
            : base(f)
        {

        }

         public override CharacterState PrimaryBlock
        {
            get {
                 return CharacterState.HeadBlock; }
        }

         public override void Run()
        {
            base.Run();

            rightApplied = false;
            leftApplied = false;

            firstSound = false;
            secondSound = false;
        }

        /// <summary>
        /// Only the second blow's keyframe is reported here; IsAttackFrame also accepts 18.
        /// </summary>
        public override int AttackFrame
        {
            get { return 35; }
        }

        public override bool IsApplied
        {
            get
            {
                return rightApplied && leftApplied;
            }
        }

        protected override void SetApplied()
        {
            if (owner.CurrentKeyframe == 18)
                leftApplied = true;
            if (owner.CurrentKeyframe == 35)
                rightApplied = true;
        }

        /// <summary>
        /// This is true only when the sounds of both blows have been marked during this run.
        /// </summary>
        protected override bool IsSoundPlayed()
        {
            return firstSound && secondSound;
        }

        protected override void SetSoundPlayed()
        {
            if (owner.CurrentKeyframe == 18)
                firstSound = true;
            if (owner.CurrentKeyframe == 35)
                secondSound = true;
        }

        protected override bool IsAttackFrame()
        {
            return (owner.CurrentKeyframe == 18 || owner.CurrentKeyframe == 35);
        }

        protected override bool IsTargetHit(out string hitPart, out string attackPart)
        {
            hitPart = string.Empty;
            attackPart = "left_fist";

            // The first blow is tested only at keyframe 18 and only while leftApplied is false.
            if ((owner.CurrentKeyframe == 18) && (!leftApplied))
            {
                if (Collision.Intersects(owner, "left_fist", owner.Enemy, "up_torso"))
                {
                    hitPart = "up_torso";
                    return true;
                }
            }

            if (owner.CurrentKeyframe == 35 && !rightApplied)
            {
                // attackPart changes only inside this branch, so any false result that does not
                // come from the keyframe-35 test reports left_fist.
                attackPart = "right_fist";
                if (Collision.Intersects(owner, "right_fist", owner.Enemy, "up_torso"))
                {
                    hitPart = "up_torso";
                    return true;
                }

            }
            return false;
        }
    }
}
