/*
 * Tunes the Master fighter. Six attack states are swapped for Master classes. A set of overrides
 * then returns fixed numbers for timing, block chance, jump speed, a vertical adjustment,
 * distances, damages and impacts, plus the name texture and folder. Its forward and high punch
 * bands lie further out than its plain punch.
 */
using Fighter.Framework;
using Fighter.FighterState;
using Fighter.FighterState.Master;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Fighter.Characters
{
	class Master : BasicCharacter
	{
		public Master(ContentManager content, bool r) : base(content, r) {
			states[CharacterState.HighPunch] = new HighPunch(this);
			states[CharacterState.Punch] = new Fighter.FighterState.Master.Punch(this);
			states[CharacterState.ForwardPunch] = new ForwardPunch(this);
			states[CharacterState.LowPunch] = new LowPunch(this);
			states[CharacterState.SeatPunch] = new SeatPunch(this);
			states[CharacterState.JumpKick] = new JumpKick(this);
		}

		public override int GetRecoverInterval()
		{
			return 200;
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
			return MainGame.GetInstance().GetContent().Load<Texture2D>("Names/master");
		}

		/// <summary>
		/// Returns a fixed 5; no other fighter in these files overrides this value.
		/// </summary>
		public override int GetYAdjustment()
		{
			return 5;
		}

		/// <summary>
		/// Horizontal jump speed 0.4 is the same value Ninja uses; the remaining fighters take the
		/// base value.
		/// </summary>
		public override float JumpXSpeed
		{
			get
			{
				return 0.4f;
			}
		}

		public override int MaxForwardPunchDistance
		{
			get
			{
				return 190;
			}
		}

		/// <summary>
		/// Forward punch runs 140 to 190 and high punch 120 to 160. The two overlap between 140 and
		/// 160, and both lie beyond the plain punch upper bound of 90.
		/// </summary>
		public override int MinForwardPunchDistance
		{
			get
			{
				return 140;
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
				return 1.0f;
			}
		}

		public override int MaxHighPunchDistance
		{
			get
			{
				return 160;
			}
		}

		public override int MinHighPunchDistance
		{
			get
			{
				return 120;
			}
		}

		public override float HighPunchImpact
		{
			get
			{
				return 0.7f;
			}
		}

		public override int MaxSeatPunchDistance
		{
			get
			{
				return 120;
			}
		}

		public override float SeatPunchImpact
		{
			get
			{
				return 1f;
			}
		}

		public override int SeatPunchDamage
		{
			get
			{
				return 8;
			}
		}

		public override int MaxPunchDistance
		{
			get
			{
				return 90;
			}
		}

		public override CharacterType GetCharatcterType()
		{
			return CharacterType.Master;
		}

		protected override string FolderName
		{
			get
			{
				return "Master";
			}
		}

		/// <summary>
		/// Jump-for-kick (256 to 300) and jump-kick (160 to 210) leave a gap of 46 between 210 and
		/// 256.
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
				return 256;
			}
		}

		public override int JumpKickMaxDistance
		{
			get
			{
				return 210;
			}
		}

		public override int JumpKickMinDistance
		{
			get
			{
				return 160;
			}
		}
	}
}
