/*
 * Defines the Shadow fighter, a BasicCharacter that swaps in six Shadow state objects after the
 * base constructor. Its overrides are mostly damage values plus a few distances. All other
 * distance bounds, apart from the seat punch pair and the forward-punch maximum, come from
 * BasicCharacter. Like the others, it holds no fields and returns literals.
 */
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Fighter.Framework;
using Fighter.FighterState;
using Fighter.FighterState.Shadow;

namespace Fighter.Characters
{
    class Shadow : BasicCharacter
    {
        public Shadow(ContentManager content, bool r)
            : base(content, r)
        {
            states[CharacterState.Punch] = new Punch(this);
            states[CharacterState.HighPunch] = new HighPunch(this);
            states[CharacterState.JumpKick] = new JumpKick(this);
            states[CharacterState.SeatPunch] = new SeatPunch(this);
            states[CharacterState.ForwardPunch] = new ForwardPunch(this);
            states[CharacterState.LowPunch] = new LowPunch(this);
        }

        public override int MinSeatPunchDistance
        {
            get
            {
                return 110;
            }
        }

        /// <summary>
        /// The seat punch band runs from 110 to 430, the widest of any band set by these
        /// characters.
        /// </summary>
        public override int MaxSeatPunchDistance
        {
            get
            {
                return 430;
            }
        }

        public override int MaxForwardPunchDistance
        {
            get
            {
                return 120;
            }
        }

        public override int PunchDamage
        {
            get
            {
                return 10;
            }
        }

        /// <summary>
        /// Forward punch deals 15, the highest damage value across the shown characters. It is
        /// paired with a reduced impact of 0.8.
        /// </summary>
        public override int ForwardPunchDamage
        {
            get
            {
                return 15;
            }
        }

        public override float ForwardPunchImpact
        {
            get
            {
                return 0.8f;
            }
        }

        public override int LowPunchDamage
        {
            get
            {
                return 10;
            }
        }

        public override int HighPunchDamage
        {
            get
            {
                return 10;
            }
        }

        public override int SeatPunchDamage
        {
            get
            {
                return 12;
            }
        }

        /// <summary>
        /// The recover and block intervals match Samurai's values of 50 and 100 exactly.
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

        public override CharacterType GetCharatcterType()
        {
            return CharacterType.Shadow;
        }

        /// <summary>
        /// Loads the name texture via the MainGame singleton's content manager.
        /// </summary>
        public override Texture2D GetName()
        {
            return MainGame.GetInstance().GetContent().Load<Texture2D>("Names/shadow");
        }

        protected override string FolderName
        {
            get
            {
                return "Shadow";
            }
        }
    }
}
