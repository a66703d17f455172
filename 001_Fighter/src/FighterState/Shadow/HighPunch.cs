/*
 * Shadow's two-strike kick: the right foot can land at keyframe 29 and again at keyframe 44, and
 * each strike is tracked by its own hit flag and sound flag. Run clears all four flags after
 * base.Run. SetApplied and SetSoundPlayed mark whichever strike matches the current keyframe, and
 * IsApplied and IsSoundPlayed report true only once both strikes are marked. IsTargetHit skips a
 * strike whose flag is already set, so each strike can register at most once per run.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;
using Fighter.Framework;

namespace Fighter.FighterState.Shadow
{
    public class HighPunch : BaseHighPunch
    {
        /// <summary>
        /// leftApplied belongs to the first strike (keyframe 29) and rightApplied to the second
        /// (keyframe 44).
        /// </summary>
        private bool rightApplied;
        private bool leftApplied;

        public bool firstSound;
        public bool secondSound;

        const int firstFrame = 29;
        const int secondFrame = 44;

        public HighPunch(BasicCharacter f)
            : base(f)
        {

        }

        public override void Run()
        {
            // The flags are cleared after base.Run, so values left over from the previous use of
            // this state never carry into a new run.
            base.Run();

            rightApplied = false;
            leftApplied = false;

            firstSound = false;
            secondSound = false;
        }

        public override CharacterState PrimaryBlock
        {
            get { 
                return CharacterState.TorsoBlock; }
        }

        /// <summary>
        /// Only the later strike, keyframe 44, is reported here, while IsAttackFrame accepts both
        /// 29 and 44.
        /// </summary>
        public override int AttackFrame
        {
            get { return secondFrame; }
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
            if (owner.CurrentKeyframe == firstFrame)
                leftApplied = true;
            if (owner.CurrentKeyframe == secondFrame)
                rightApplied = true;
        }

        protected override bool IsSoundPlayed()
        {
            return firstSound && secondSound;
        }

        protected override void SetSoundPlayed()
        {
            if (owner.CurrentKeyframe == firstFrame)
                firstSound = true;
            if (owner.CurrentKeyframe == secondFrame)
                secondSound = true;
        }



        protected override bool IsAttackFrame()
        {
            return (owner.CurrentKeyframe == firstFrame || owner.CurrentKeyframe == secondFrame);
        }

        protected override bool IsTargetHit(out string hitPart, out string attackPart)
        {
            hitPart = string.Empty;
            attackPart = "right_foot";

            // At keyframe 29 with the first strike unmarked, the head is tested and then the upper
            // torso. At keyframe 44 the same test is gated on rightApplied instead.
            if (owner.CurrentKeyframe == firstFrame && !leftApplied)
            {
                if (Collision.Intersects(owner, "right_foot", owner.Enemy, "head"))
                {
                    hitPart = "head";
                    return true;
                }

                if (Collision.Intersects(owner, "right_foot", owner.Enemy, "up_torso"))
                {
                    hitPart = "up_torso";
                    return true;
                }
            }

            if (owner.CurrentKeyframe == secondFrame && !rightApplied)
            {
                if (Collision.Intersects(owner, "right_foot", owner.Enemy, "head"))
                {
                    hitPart = "head";
                    return true;
                }

                if (Collision.Intersects(owner, "right_foot", owner.Enemy, "up_torso"))
                {
                    hitPart = "up_torso";
                    return true;
                }
            }
            
            return false;
        }
    }
}
