/*
 * ShaoLin's two-blow low attack is a left-fist blow at keyframe 36 followed by a right-foot blow
 * at keyframe 51. Run clears each blow's hit flag and sound flag after base.Run. SetApplied and
 * SetSoundPlayed mark the blow that matches the current keyframe, and IsApplied and IsSoundPlayed
 * turn true only after both are marked. Each blow is tested only on its own keyframe and only
 * while unmarked, head before upper torso, and TorsoBlock is the reported block.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;
using Fighter.Framework;

namespace Fighter.FighterState.ShaoLin
{
    public class LowPunch : BaseLowPunch
    {
        private bool rightApplied;
        private bool leftApplied;

        public bool firstSound;
        public bool secondSound;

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

        /// <summary>
        /// This reports the second blow's keyframe, 51; IsAttackFrame also accepts 36.
        /// </summary>
        public override int AttackFrame
        {
            get { return 51; }
        }

       

        public override bool IsApplied
        {
            get
            {
                return rightApplied && leftApplied;
            }
        }

        public override CharacterState PrimaryBlock
        {
            get {
                return CharacterState.TorsoBlock; }
        }

        protected override bool IsAttackFrame()
        {
            return (owner.CurrentKeyframe == 36) || (owner.CurrentKeyframe == 51);
        }

        protected override void SetApplied()
        {
            if (owner.CurrentKeyframe == 36)
                leftApplied = true;
            if (owner.CurrentKeyframe == 51)
                rightApplied = true;
        }

        protected override bool IsSoundPlayed()
        {
            return firstSound && secondSound;
        }

        protected override void SetSoundPlayed()
        {
            if (owner.CurrentKeyframe == 36)
                firstSound = true;
            if (owner.CurrentKeyframe == 51)
                secondSound = true;
        }

        protected override bool IsTargetHit(out string hitPart, out string attackPart)
        {
            hitPart = string.Empty;
            attackPart = "left_fist";

            // At keyframe 36 with leftApplied false, the head is tested and then the upper torso.
            // At keyframe 51 the same order is gated on rightApplied.
            if ((owner.CurrentKeyframe == 36) && (!leftApplied))
            {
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
            }

            // attackPart is switched before the second check, so every false result carries
            // right_foot.
            attackPart = "right_foot";
            if ((owner.CurrentKeyframe == 51) && (!rightApplied))
            {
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
            }
            return false;
        }
    }
}
