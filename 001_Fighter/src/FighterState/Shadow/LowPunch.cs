/*
 * Shadow's two-strike low sword attack lands its strikes at keyframes 29 and 78. Each strike has
 * its own hit flag and sound flag, which Run clears after base.Run. SetApplied or SetSoundPlayed
 * sets a strike's flags when the current keyframe equals that strike's frame, and IsApplied and
 * IsSoundPlayed become true only when both strikes are marked. The collision test checks the
 * enemy's upper torso and then its torso, and LowBlock is reported as the matching block.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;
using Fighter.Framework;

namespace Fighter.FighterState.Shadow
{
    public class LowPunch : BaseLowPunch
    {
        private bool rightApplied;
        private bool leftApplied;

        public bool firstSound;
        public bool secondSound;

        /// <summary>
        /// These are the two strike keyframes. AttackFrame reports only secondFrame (78), while
        /// IsAttackFrame accepts either one.
        /// </summary>
        const int firstFrame = 29;
        const int secondFrame = 78;

        public LowPunch(BasicCharacter f)
            : base(f)
        {

        }

        public override void Run()
        {
            base.Run();

            rightApplied = false;
            leftApplied = false;

            firstSound = false;
            secondSound = false;
        }

        public override CharacterState PrimaryBlock
        {
            get { 
                return CharacterState.LowBlock; }
        }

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

        /// <summary>
        /// Both tests run on every call, but because the constants differ, at most one matches a
        /// given keyframe. Any other keyframe leaves both flags unchanged.
        /// </summary>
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
            attackPart = "sword";

            // Each strike is tested only on its own keyframe and only while its flag is unset. On
            // keyframes between 29 and 78 this returns false without running any collision test.
            if (owner.CurrentKeyframe == firstFrame && !leftApplied)
            {
                if (Collision.Intersects(owner, attackPart, owner.Enemy, "up_torso"))
                {
                    hitPart = "head";
                    return true;
                }

                if (Collision.Intersects(owner, attackPart, owner.Enemy, "torso"))
                {
                    hitPart = "up_torso";
                    return true;
                }
            }

            if (owner.CurrentKeyframe == secondFrame && !rightApplied)
            {
                if (Collision.Intersects(owner, attackPart, owner.Enemy, "up_torso"))
                {
                    hitPart = "head";
                    return true;
                }

                if (Collision.Intersects(owner, attackPart, owner.Enemy, "torso"))
                {
                    hitPart = "up_torso";
                    return true;
                }
            }
            return false;
        }
    }
}
