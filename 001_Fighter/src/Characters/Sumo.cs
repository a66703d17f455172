/*
 * Defines the Sumo fighter on BasicCharacter. It replaces seven states, including Out, which no
 * other character here assigns, and then overrides tuning numbers. All four of its impact
 * overrides (1.1 to 1.3) exceed every other impact value shown, which tops out at 1.0. Damage
 * values stay moderate at 6 to 10. Members left alone fall back to BasicCharacter.
 */
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Fighter.Framework;
using Fighter.FighterState;
using Fighter.FighterState.Sumo;

namespace Fighter.Characters
{
    class Sumo : BasicCharacter
    {
        public Sumo(ContentManager content, bool r) : base(content, r)
        {
            states[CharacterState.Punch] = new Punch(this);
            states[CharacterState.HighPunch] = new HighPunch(this);
            states[CharacterState.ForwardPunch] = new ForwardPunch(this);
            states[CharacterState.LowPunch] = new LowPunch(this);
            states[CharacterState.SeatPunch] = new SeatPunch(this);
            // Qualified in full so that Out resolves to the Sumo state type without ambiguity
            // against a same-named type from the other using directives.
            states[CharacterState.Out] = new Fighter.FighterState.Sumo.Out(this);
            states[CharacterState.JumpKick] = new JumpKick(this);
        }

        public override CharacterType GetCharatcterType()
        {
            return CharacterType.Sumo;
        }
        public override int GetRecoverInterval()
        {
            return 250;
        }

        /// <summary>
        /// A block interval of 500 is second only to RedBelt's 1000.
        /// </summary>
        public override int GetBlockInterval()
        {
            return 500;
        }

        public override int BlockProbability
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// An attack delay of 200 matches ShaoLin's, the lowest override shown.
        /// </summary>
        public override int GetAttackDelay()
        {
            return 200;
        }

        public override float ForwardPunchImpact
        {
            get
            {
                return 1.3f;
            }
        }

        public override int ForwardPunchDamage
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
                return 1.2f;
            }
        }

        public override float LowPunchImpact
        {
            get
            {
                return 1.1f;
            }
        }

        public override int LowPunchDamage
        {
            get
            {
                return 6;
            }
        }

        public override float SeatPunchImpact
        {
            get
            {
                return 1.3f;
            }
        }

        public override int SeatPunchDamage
        {
            get
            {
                return 8;
            }
        }

        public override int MaxHighPunchDistance
        {
            get
            {
                return 100;
            }
        }

        public override int MinHighPunchDistance
        {
            get
            {
                return 50;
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

        /// <summary>
        /// The forward punch band of 40 to 200 is the widest band Sumo sets; its other bands span
        /// 50 or less.
        /// </summary>
        public override int MaxForwardPunchDistance
        {
            get
            {
                return 200;
            }
        }

        public override int MinForwardPunchDistance
        {
            get
            {
                return 40;
            }
        }

        /// <summary>
        /// At -0.3, this is the smallest jump speed magnitude shown, against ShaoLin's -0.7.
        /// </summary>
        public override float JumpYSpeed
        {
            get
            {
                return -0.3f;
            }
        }

        /// <summary>
        /// Loads the name texture through the MainGame singleton's content manager.
        /// </summary>
        public override Texture2D GetName()
        {
            return MainGame.GetInstance().GetContent().Load<Texture2D>("Names/sumo");
        }

        protected override string FolderName
        {
            get
            {
                return "Sumo";
            }
        }

        /// <summary>
        /// The JumpForKick band of 148 to 165 sits above the JumpKick band of 105 to 130, with a
        /// gap between them.
        /// </summary>
        public override int JumpForKickMaxDistance
        {
            get
            {
                return 165;
            }
        }

        public override int JumpForKickMinDistance
        {
            get
            {
                return 148;
            }
        }

        public override int JumpKickMaxDistance
        {
            get
            {
                return 130;
            }
        }

        public override int JumpKickMinDistance
        {
            get
            {
                return 105;
            }
        }
    }
}
