/*
 * ShaoLin's two-blow forward punch: the right fist may strike at keyframe 19 and the left fist at
 * keyframe 37. Each blow has a hit flag and a sound flag; Run clears them after base.Run, and
 * SetApplied and SetSoundPlayed set them when the keyframe matches. IsApplied and IsSoundPlayed
 * report true only after both blows are marked. Both blows test the head before the upper torso,
 * and TorsoBlock is the reported block.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;
using Fighter.Framework;


namespace Fighter.FighterState.ShaoLin
{
    public class ForwardPunch : BaseForwardPunch
    {
        /// <summary>
        /// leftApplied is set at keyframe 19 and gates the right-fist blow; rightApplied is set at
        /// keyframe 37 and gates the left-fist blow.
        /// </summary>
        private bool rightApplied;
        private bool leftApplied;

        public bool firstSound;
        public bool secondSound;

        public ForwardPunch(BasicCharacter f)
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
                return CharacterState.TorsoBlock; }
        }

        public override bool IsApplied
        {
            get
            {
                return rightApplied && leftApplied;
            }
        }

        /// <summary>
        /// Only the later blow's keyframe is reported here; IsAttackFrame also accepts 19.
        /// </summary>
        public override int AttackFrame
        {
            get { return 37; }
        }

        protected override bool IsAttackFrame()
        {
            return (owner.CurrentKeyframe == 19) || (owner.CurrentKeyframe == 37);
        }

        protected override void SetApplied()
        {
            if (owner.CurrentKeyframe == 19)
                leftApplied = true;
            if (owner.CurrentKeyframe == 37)
                rightApplied = true;
        }

        protected override bool IsSoundPlayed()
        {
            return firstSound && secondSound;
        }

        protected override void SetSoundPlayed()
        {
            if (owner.CurrentKeyframe == 19)
                firstSound = true;
            if (owner.CurrentKeyframe == 37)
                secondSound = true;
        }

        protected override bool IsTargetHit(out string hitPart, out string attackPart)
        {
            hitPart = string.Empty;
            attackPart = "right_fist";

            if ((owner.CurrentKeyframe == 19) && (!leftApplied))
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

            // attackPart is switched before the second test, so after a miss at keyframe 19 the
            // caller still gets left_fist back along with the false result.
            attackPart = "left_fist";
            if ((owner.CurrentKeyframe == 37) && (!rightApplied))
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
