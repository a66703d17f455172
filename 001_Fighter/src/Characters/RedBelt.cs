/*
 * Defines the RedBelt fighter by specializing Karate rather than BasicCharacter. After the Karate
 * constructor runs, only four state entries are replaced with RedBelt versions. Keys it does not
 * assign, such as Punch and SeatPunch, keep whatever Karate or its bases stored. The remaining
 * members return fixed tuning values in place of Karate's.
 */
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Fighter.Framework;
using Fighter.FighterState;
using Fighter.FighterState.RedBelt;

namespace Fighter.Characters
{
    class RedBelt : Karate
    {
        public RedBelt(ContentManager content, bool r)
            : base(content, r)
        {
            states[CharacterState.HighPunch] = new HighPunch(this);
            states[CharacterState.ForwardPunch] = new ForwardPunch(this);
            states[CharacterState.LowPunch] = new LowPunch(this);
            states[CharacterState.JumpKick] = new JumpKick(this);
        }

        public override int GetRecoverInterval()
        {
            return 300;
        }

        public override int GetBlockInterval()
        {
            // At 1000, this is the largest block interval among the characters here. It pairs with
            // a block probability of 3, the lowest shown.
            return 1000;
        }

        public override int BlockProbability
        {
            get
            {
                return 3;
            }
        }

        public override int GetAttackDelay()
        {
            return 800;
        }

        /// <summary>
        /// Loads the name texture through the MainGame singleton's content manager, not the
        /// constructor's.
        /// </summary>
        public override Texture2D GetName()
        {
            return MainGame.GetInstance().GetContent().Load<Texture2D>("Names/red_belt");
        }

        public override int MaxHighPunchDistance
        {
            get
            {
                return 130;
            }
        }

        public override int MinHighPunchDistance
        {
            get
            {
                return 100;
            }
        }

        /// <summary>
        /// Forward and high punches both deal 5 for this character.
        /// </summary>
        public override int ForwardPunchDamage
        {
            get
            {
                return 5;
            }
        }

        public override int HighPunchDamage
        {
            get
            {
                return 5;
            }
        }

        public override int MaxForwardPunchDistance
        {
            get
            {
                return 150;
            }
        }

        public override int MinForwardPunchDistance
        {
            get
            {
                return 130;
            }
        }

        public override float ForwardPunchImpact
        {
            get
            {
                return 1f;
            }
        }
        /// <summary>
        /// Only the upper low-punch bound changes; the lower one is inherited.
        /// </summary>
        public override int MaxLowPunchDistance
        {
            get
            {
                return 120;
            }
        }

        /// <summary>
        /// The JumpKick band of 116 to 178 overlaps the JumpForKick band of 125 to 180 rather than
        /// lying below it as in Red.
        /// </summary>
        public override int JumpKickMaxDistance
        {
            get
            {
                return 178;
            }
        }

        public override int JumpKickMinDistance
        {
            get
            {
                return 116;
            }
        }

        public override int JumpForKickMaxDistance
        {
            get
            {
                return 180;
            }
        }

        public override int JumpForKickMinDistance
        {
            get
            {
                return 125;
            }
        }

        public override CharacterType GetCharatcterType()
        {
            return CharacterType.RedBelt;
        }

        protected override string FolderName
        {
            get
            {
                return "RedBelt";
            }
        }
    }
}
