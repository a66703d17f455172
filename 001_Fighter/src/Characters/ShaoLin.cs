/*
 * Defines the ShaoLin fighter on BasicCharacter, replacing six states and overriding most tuning
 * members, including JumpProbability and JumpYSpeed. It sets both bounds for every band it
 * touches: punch, forward punch, low punch, high punch, seat punch, jump kick and jump-for-kick.
 * Each member returns its own literal with no shared state, so one value can change without moving
 * another here.
 */
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Fighter.Framework;
using Fighter.FighterState;
using Fighter.FighterState.ShaoLin;

namespace Fighter.Characters
{
    class ShaoLin : BasicCharacter
    {
        public ShaoLin(ContentManager content, bool r) : base(content, r)
        {
            states[CharacterState.Punch] = new Punch(this);
            states[CharacterState.ForwardPunch] = new ForwardPunch(this);
            states[CharacterState.HighPunch] = new HighPunch(this);
            states[CharacterState.LowPunch] = new LowPunch(this);
            states[CharacterState.SeatPunch] = new SeatPunch(this);
            states[CharacterState.JumpKick] = new JumpKick(this);
        }

        public override CharacterType GetCharatcterType()
        {
            return CharacterType.ShaoLin;
        }
        public override int GetRecoverInterval()
        {
            return 200;
        }

        public override int GetBlockInterval()
        {
            return 300;
        }

        /// <summary>
        /// An attack delay of 200 ties Sumo's for the lowest override, against Red's 600, Thai's
        /// 700 and RedBelt's 800.
        /// </summary>
        public override int GetAttackDelay()
        {
            return 200;
        }

        public override int BlockProbability
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// JumpProbability is overridden only here and in Thai, both with 7.
        /// </summary>
        public override int JumpProbability
        {
            get
            {
                return 7;
            }
        }

        public override int PunchDamage
        {
            get
            {
                return 5;
            }
        }

        /// <summary>
        /// A punch impact of 0.8 is the only PunchImpact override among these characters.
        /// </summary>
        public override float PunchImpact
        {
            get
            {
                return 0.8f;
            }
        }

        public override int MinPunchDistance
        {
            get
            {
                return 90;
            }
        }

        public override int MaxPunchDistance
        {
            get
            {
                return 120;
            }
        }

        public override int MaxForwardPunchDistance
        {
            get
            {
                return 120;
            }
        }

        public override int MinForwardPunchDistance
        {
            get
            {
                return 60;
            }
        }

        public override int LowPunchDamage
        {
            get
            {
                return 6;
            }
        }

        public override float LowPunchImpact
        {
            get
            {
                return 0.5f;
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
                return 60;
            }
        }

        /// <summary>
        /// High punch deals just 1, the smallest damage value shown.
        /// </summary>
        public override int HighPunchDamage
        {
            get
            {
                return 1;
            }
        }

        public override int MaxHighPunchDistance
        {
            get
            {
                return 110;
            }
        }

        public override int MinHighPunchDistance
        {
            get
            {
                  return 70;
            }
        }

        public override int MinSeatPunchDistance
        {
            get
            {
                return 120;
            }
        }

        public override int MaxSeatPunchDistance
        {
            get
            {
                return 150;
            }
        }

        public override int SeatPunchDamage
        {
            get
            {
                return 6;
            }
        }

        /// <summary>
        /// A seat punch impact of 0.1 is the lowest impact value shown, against Sumo's 1.3 for the
        /// same move.
        /// </summary>
        public override float SeatPunchImpact
        {
            get
            {
                return 0.1f;
            }
        }

        /// <summary>
        /// A JumpYSpeed of -0.7 has more than twice the magnitude of Sumo's -0.3; these are the
        /// only two overrides of it.
        /// </summary>
        public override float JumpYSpeed
        {
            get
            {
                return -0.7f;
            }
        }

        /// <summary>
        /// Loads the name texture through the MainGame singleton's content manager.
        /// </summary>
        public override Texture2D GetName()
        {
            return MainGame.GetInstance().GetContent().Load<Texture2D>("Names/shaolin");
        }

        protected override string FolderName
        {
            get
            {
                return "ShaoLin";
            }
        }

        /// <summary>
        /// The JumpForKick band of 230 to 315 lies wholly above the JumpKick band of 150 to 195.
        /// </summary>
        public override int JumpForKickMaxDistance
        {
            get
            {
                return 315;
            }
        }

        public override int JumpForKickMinDistance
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
                return 195;
            }
        }

        public override int JumpKickMinDistance
        {
            get
            {
                return 150;
            }
        }
    }
}
