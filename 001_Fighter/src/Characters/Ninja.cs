/*
 * Configures the Ninja fighter. Beyond six fully qualified attack states, it installs its own
 * Seating state. It is also the only fighter here that overrides the vertical jump speed and the
 * jump distance. Other members return fixed timing, block chance, distance bounds, damages,
 * impacts, name texture and folder.
 */
using Fighter.Framework;
using Fighter.FighterState;
using Fighter.FighterState.Ninja;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Fighter.Characters
{
	class Ninja : BasicCharacter
	{
		public Ninja(ContentManager content, bool r) : base(content, r) {
			states[CharacterState.Punch] = new Fighter.FighterState.Ninja.Punch(this);
			states[CharacterState.ForwardPunch] = new Fighter.FighterState.Ninja.ForwardPunch(this);
			states[CharacterState.HighPunch] = new Fighter.FighterState.Ninja.HighPunch(this);
			states[CharacterState.LowPunch] = new Fighter.FighterState.Ninja.LowPunch(this);
			states[CharacterState.SeatPunch] = new Fighter.FighterState.Ninja.SeatPunch(this);
            // The Seating entry is replaced alongside the attacks, so it also points to a Ninja
            // class.
            states[CharacterState.Seating] = new Fighter.FighterState.Ninja.Seat(this);
            states[CharacterState.JumpKick] = new Fighter.FighterState.Ninja.JumpKick(this);
		}


		public override int GetRecoverInterval()
		{
			return 300;
		}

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

		public override Texture2D GetName()
		{
			return MainGame.GetInstance().GetContent().Load<Texture2D>("Names/ninja");
		}

		public override CharacterType GetCharatcterType()
		{
			return CharacterType.Ninja;
		}

		public override int MinPunchDistance
		{
			get
			{
				return 40;
			}
		}

		public override int MaxPunchDistance
		{
			get
			{
				return 100;
			}
		}

		public override int MaxHighPunchDistance
		{
			get
			{
				return 80;
			}
		}

		public override int ForwardPunchDamage
		{
			get
			{
				return 6;
			}
		}

		public override float ForwardPunchImpact
		{
			get
			{
				return 1.2f;
			}
		}

		public override int MaxForwardPunchDistance
		{
			get
			{
				return 180;
			}
		}

		/// <summary>
		/// Forward punch (100 to 180) meets plain punch (40 to 100) only at 100. Seat punch (150 to
		/// 200) overlaps the forward band from 150 to 180.
		/// </summary>
		public override int MinForwardPunchDistance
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
				return 40;
			}
		}

		public override int MinSeatPunchDistance
		{
			get
			{
				return 150;
			}
		}

		public override int MaxSeatPunchDistance
		{
			get
			{
				return 200;
			}
		}

		/// <summary>
		/// Low punch keeps the base distances but gets its own damage 5 and impact 0.9.
		/// </summary>
		public override int LowPunchDamage
		{
			get
			{
				return 5;
			}
		}

		public override float LowPunchImpact
		{
			get
			{
				return 0.9f;
			}
		}

		/// <summary>
		/// Jump values: vertical -0.5, horizontal 0.4 (shared with Master) and distance 170.
		/// </summary>
		public override float JumpYSpeed
		{
			get
			{
				return -0.5f;
			}
		}

		public override float JumpXSpeed
		{
			get
			{
				return 0.4f;
			}
		}

		public override int JumpDistance
		{
			get
			{
				return 170;
			}
		}

		protected override string FolderName
		{
			get
			{
				return "Ninja";
			}
		}

		/// <summary>
		/// Jump-for-kick (265 to 295) matches KickBoxer's exactly, while jump-kick (175 to 200)
		/// differs.
		/// </summary>
		public override int JumpForKickMaxDistance
		{
			get
			{
				return 295;
			}
		}

		public override int JumpForKickMinDistance
		{
			get
			{
				return 265;
			}
		}

		public override int JumpKickMaxDistance
		{
			get
			{
				return 200;
			}
		}

		public override int JumpKickMinDistance
		{
			get
			{
				return 175;
			}
		}
	}
}
