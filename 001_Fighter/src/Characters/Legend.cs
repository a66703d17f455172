/*
 * Defines the Legend fighter. After the base constructor, six attack states get Legend versions.
 * The other members override recover and block timing, block chance, distance bounds, two damage
 * values, forward impact, name texture and folder. It keeps BasicCharacter's attack delay and its
 * low punch lower bound.
 */
using Fighter.Framework;
using Fighter.FighterState;
using Fighter.FighterState.Legend;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Fighter.Characters
{
	class Legend : BasicCharacter
	{
		public Legend(ContentManager content, bool r) : base(content, r) {
			// ForwardPunch and Punch are written in full; the remaining four come through the
			// Legend namespace import.
			states[CharacterState.ForwardPunch] = new Fighter.FighterState.Legend.ForwardPunch(this);
			states[CharacterState.Punch] = new Fighter.FighterState.Legend.Punch(this);
			states[CharacterState.HighPunch] = new HighPunch(this);
			states[CharacterState.LowPunch] = new LowPunch(this);
			states[CharacterState.SeatPunch] = new SeatPunch(this);
			states[CharacterState.JumpKick] = new JumpKick(this);
		}


		public override int GetRecoverInterval()
		{
			return 150;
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
			return MainGame.GetInstance().GetContent().Load<Texture2D>("Names/legend");
		}

		public override int MaxPunchDistance
		{
			get
			{
				return 100;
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
				return 90;
			}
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

		public override int MinForwardPunchDistance
		{
			get
			{
				return 20;
			}
		}

		public override float ForwardPunchImpact
		{
			get
			{
				return 0.7f;
			}
		}

		/// <summary>
		/// Forward punch and plain punch both deal damage 4; high, low and seat damages are left to
		/// the base class.
		/// </summary>
		public override int ForwardPunchDamage
		{
			get
			{
				return 4;
			}
		}

		public override int MinPunchDistance
		{
			get
			{
				return 30;
			}
		}

		public override int PunchDamage
		{
			get
			{
				return 4;
			}
		}

		/// <summary>
		/// The low punch upper bound of 150 is the largest low-punch value in these fighters; the
		/// lower bound stays the base one.
		/// </summary>
		public override int MaxLowPunchDistance
		{
			get
			{
				return 150;
			}
		}

		public override CharacterType GetCharatcterType()
		{
			return CharacterType.Legend;
		}

		protected override string FolderName
		{
			get
			{
				return "Legend";
			}
		}

		/// <summary>
		/// Jump-for-kick (230 to 300) and jump-kick (190 to 235) overlap between 230 and 235.
		/// </summary>
		public override int JumpForKickMaxDistance
		{
			get
			{
				return 300;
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
				return 235;
			}
		}

		public override int JumpKickMinDistance
		{
			get
			{
				return 190;
			}
		}
	}
}
