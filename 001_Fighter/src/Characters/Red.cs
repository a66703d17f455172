/*
 * Defines the Red fighter as a BasicCharacter that swaps in its own state objects and returns
 * fixed tuning numbers. The base constructor runs first with the same content manager and flag.
 * Eight entries of the inherited states table are then assigned, each to a state built with a
 * reference to this character. Red declares no fields. Every other member returns a literal,
 * except GetName, which loads a texture. Members not overridden here, such as
 * MinForwardPunchDistance, fall back to BasicCharacter.
 */
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Fighter.Framework;
using Fighter.FighterState;
using Fighter.FighterState.Red;

namespace Fighter.Characters
{
    class Red : BasicCharacter
    {
        public Red(ContentManager content, bool r) : base(content, r)
        {
            // These assignments run after the base constructor has finished, so a key the base
            // already filled now points to the Red version.
            states[CharacterState.Punch] = new Punch(this);
            states[CharacterState.HighPunch] = new HighPunch(this);
            states[CharacterState.ForwardPunch] = new ForwardPunch(this);
            states[CharacterState.LowPunch] = new LowPunch(this);
            states[CharacterState.SeatPunch] = new SeatPunch(this);
            // Written with the full namespace, which removes any ambiguity with a same-named type
            // reachable through the other using directives.
            states[CharacterState.LowBlock] = new Fighter.FighterState.Red.LowBlock(this);
            states[CharacterState.Standing] = new Fighter.FighterState.Red.Stand(this);
            states[CharacterState.JumpKick] = new JumpKick(this);
        }

        public override int GetRecoverInterval()
        {
            return 200;
        }

        public override int GetBlockInterval()
        {
            return 300;
        }

        public override int BlockProbability
        {
            get
            {
                return 5;
            }
        }

        public override int GetAttackDelay()
        {
            return 600;
        }
        /// <summary>
        /// Loads through the MainGame singleton's content manager rather than the one passed to the
        /// constructor. ContentManager caches by asset name, so repeated calls return the same
        /// texture.
        /// </summary>
        public override Texture2D GetName()
        {
            return MainGame.GetInstance().GetContent().Load<Texture2D>("Names/acrobat");
        }

        public override CharacterType GetCharatcterType()
        {
            return CharacterType.Red;
        }
        public override int MaxPunchDistance
        {
            get
            {
                return 130;
            }
        }

        public override int MinPunchDistance
        {
            get
            {
                return 70;
            }
        }

        /// <summary>
        /// Only the upper forward-punch bound is overridden; the lower bound comes from
        /// BasicCharacter.
        /// </summary>
        public override int MaxForwardPunchDistance
        {
            get
            {
                return 120;
            }
        }

        public override int HighPunchDamage
        {
            get
            {
                return 10;
            }
        }

        public override float HighPunchImpact
        {
            get
            {
                return 1.0f;
            }
        }

        /// <summary>
        /// The high punch band of 160 to 180 starts above the plain punch band's upper bound of
        /// 130.
        /// </summary>
        public override int MaxHighPunchDistance
        {
            get
            {
                return 180;
            }
        }
        public override int MinHighPunchDistance
        {
            get
            {
                return 160;
            }
        }

        public override int MaxSeatPunchDistance
        {
            get
            {
                return 120;
            }
        }

        public override int MinSeatPunchDistance
        {
            get
            {
                return 100;
            }
        }

        public override int MaxLowPunchDistance
        {
            get
            {
                return 130;
            }
        }

        public override int MinLowPunchDistance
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
                return "Red";
            }
        }

        /// <summary>
        /// The JumpForKick band of 250 to 270 lies entirely above the JumpKick band of 180 to 220
        /// below.
        /// </summary>
        public override int JumpForKickMaxDistance
        {
            get
            {
                return 270;
            }
        }

        public override int JumpForKickMinDistance
        {
            get
            {
                return 250;
            }
        }

        public override int JumpKickMaxDistance
        {
            get
            {
                return 220;
            }
        }

        public override int JumpKickMinDistance
        {
            get
            {
                return 180;
            }
        }
    }
}
