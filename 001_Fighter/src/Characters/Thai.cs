/*
 * Defines the Thai fighter on BasicCharacter, installing six Thai states and overriding a long run
 * of distance bands. Its bounds cluster low: two bands start at 20 and no bound exceeds 130. The
 * class holds no fields; each member returns a literal. GetName loads the name texture through the
 * MainGame singleton instead of the constructor's content manager.
 */
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Fighter.Framework;
using Fighter.FighterState;
using Fighter.FighterState.Thai;

namespace Fighter.Characters
{
    class Thai : BasicCharacter
    {
        public Thai(ContentManager content, bool r) : base(content, r)
        {
            states[CharacterState.Punch] = new Punch(this);
            states[CharacterState.HighPunch] = new HighPunch(this);
            states[CharacterState.LowPunch] = new LowPunch(this);
            states[CharacterState.ForwardPunch] = new ForwardPunch(this);
            states[CharacterState.SeatPunch] = new SeatPunch(this);
            states[CharacterState.JumpKick] = new JumpKick(this);
        }

        public override int GetRecoverInterval()
        {
            return 200;
        }

        /// <summary>
        /// A block interval of 400 with a block probability of 4 sits between RedBelt's and
        /// Samurai's settings.
        /// </summary>
        public override int GetBlockInterval()
        {
            return 400;
        }

        public override int BlockProbability
        {
            get
            {
                return 4;
            }
        }

        /// <summary>
        /// An attack delay of 700 is second only to RedBelt's 800 among the overrides.
        /// </summary>
        public override int GetAttackDelay()
        {
            return 700;
        }

        public override Texture2D GetName()
        {
            return MainGame.GetInstance().GetContent().Load<Texture2D>("Names/thai");
        }

        public override CharacterType GetCharatcterType()
        {
            return CharacterType.Thai;
        }
        /// <summary>
        /// High punch deals 4 at full impact 1.0, inside a band of 70 to 90.
        /// </summary>
        public override int HighPunchDamage
        {
            get
            {
                return 4;
            }
        }
        public override float HighPunchImpact
        {
            get
            {
                return 1.0f;
            }
        }
        public override int JumpProbability
        {
            get
            {
                return 7;
            }
        }
        public override int MinHighPunchDistance
        {
            get
            {
                return 70;
            }
        }
        public override int MaxHighPunchDistance
        {
            get
            {
                return 90;
            }
        }
        public override int MinForwardPunchDistance
        {
            get
            {
                return 80;
            }
        }
        public override int MaxForwardPunchDistance
        {
            get
            {
                return 110;
            }
        }
        /// <summary>
        /// Low punch and seat punch both start at 20, the smallest lower bound shown.
        /// </summary>
        public override int MinLowPunchDistance
        {
            get
            {
                return 20;
            }
        }
        public override int MaxLowPunchDistance
        {
            get
            {
                return 90;
            }
        }
        /// <summary>
        /// Only the upper punch bound is set; 90 matches the high and low punch maxima.
        /// </summary>
        public override int MaxPunchDistance
        {
            get
            {
                return 90;
            }
        }
        public override int MaxSeatPunchDistance
        {
            get
            {
                return 130;
            }
        }
        public override int MinSeatPunchDistance
        {
            get
            {
                return 20;
            }
        }

        /// <summary>
        /// The JumpForKick band of 110 to 120 sits just above the JumpKick band of 80 to 100,
        /// leaving a gap of 10.
        /// </summary>
        public override int JumpForKickMaxDistance
        {
            get
            {
                return 120;
            }
        }

        public override int JumpForKickMinDistance
        {
            get
            {
                return 110;
            }
        }

        public override int JumpKickMaxDistance
        {
            get
            {
                return 100;
            }
        }

        public override int JumpKickMinDistance
        {
            get
            {
                return 80;
            }
        }

        protected override string FolderName
        {
            get
            {
                return "Thai";
            }
        }
    }
}
