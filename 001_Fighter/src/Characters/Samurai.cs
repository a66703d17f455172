/*
 * Defines the Samurai fighter on BasicCharacter. It installs six Samurai state objects after the
 * base constructor, then overrides tuning numbers. Unlike Red, it does not assign LowBlock or
 * Standing, so those keys keep whatever the base placed there. Damage, impact and distance
 * overrides are fixed literals. Members it does not override fall back to BasicCharacter.
 */
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Fighter.Framework;
using Fighter.FighterState;
using Fighter.FighterState.Samurai;

namespace Fighter.Characters
{
    class Samurai : BasicCharacter
    {
        public Samurai(ContentManager content, bool r): base(content, r)
        {
            states[CharacterState.Punch] = new Punch(this);
            states[CharacterState.ForwardPunch] = new ForwardPunch(this);
            states[CharacterState.LowPunch] = new LowPunch(this);
            states[CharacterState.HighPunch] = new HighPunch(this);
            states[CharacterState.SeatPunch] = new SeatPunch(this);
            states[CharacterState.JumpKick] = new JumpKick(this);
        }

        /// <summary>
        /// A recover value of 50 and a block interval of 100 are the smallest shown among these
        /// characters, tied with Shadow.
        /// </summary>
        public override int GetRecoverInterval()
        {
            return 50;
        }

        public override int GetBlockInterval()
        {
            return 100;
        }

        public override int BlockProbability
        {
            get
            {
                return 8;
            }
        }

        public override int PunchDamage
        {
            get
            {
                return 6;
            }
        }

        public override int HighPunchDamage
        {
            get
            {
                return 7;
            }
        }

        /// <summary>
        /// Forward punch deals 10, the highest of Samurai's three overridden damages (6, 7 and 10).
        /// </summary>
        public override int ForwardPunchDamage
        {
            get
            {
                return 10;
            }
        }

        public override float ForwardPunchImpact
        {
            get
            {
                return 1f;
            }
        }

        public override float LowPunchImpact
        {
            get
            {
                return 1f;
            }
        }

        /// <summary>
        /// The JumpKick band of 230 to 310 and the JumpForKick band of 250 to 320 overlap from 250
        /// to 310.
        /// </summary>
        public override int JumpKickMinDistance
        {
            get
            {
                return 230;
            }
        }

        public override int JumpKickMaxDistance
        {
            get
            {
                return 310;
            }
        }

        public override int JumpForKickMinDistance
        {
            get
            {
                return 250;
            }
        }

        public override int JumpForKickMaxDistance
        {
            get
            {
                return 320;
            }
        }

        public override int MinPunchDistance
        {
            get
            {
                return 130;
            }
        }

        public override int MaxPunchDistance
        {
            get
            {
                return 170;
            }
        }
        public override int MinHighPunchDistance
        {
            get
            {
                return 130;
            }
        }

        public override int MaxHighPunchDistance
        {
            get
            {
                return 160;
            }
        }

        /// <summary>
        /// The forward punch band of 200 to 250 lies beyond the punch band (130 to 170) and the
        /// high punch band (130 to 160), which share their lower bound.
        /// </summary>
        public override int MinForwardPunchDistance
        {
            get
            {
                return 200;
            }
        }

        public override int MaxForwardPunchDistance
        {
            get
            {
                return 250;
            }
        }

        public override CharacterType GetCharatcterType()
        {
            return CharacterType.Samurai;
        }

        /// <summary>
        /// Loads the name texture through the MainGame singleton rather than the content manager
        /// given to the constructor.
        /// </summary>
        public override Texture2D GetName()
        {
            return MainGame.GetInstance().GetContent().Load<Texture2D>("Names/samurai");
        }

        protected override string FolderName
        {
            get
            {
                return "Samurai";
            }
        }
    }
}
