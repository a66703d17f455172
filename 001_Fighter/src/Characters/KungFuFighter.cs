/*
 * Configures the KungFu fighter. Six attack states are replaced with KungFu classes after the base
 * constructor, and every other member returns a fixed number or asset name. Its recover interval
 * 300 and block interval 500 are the largest set in these fighters, values it shares with Ninja.
 */
using Fighter.Framework;
using Fighter.FighterState;
using Fighter.FighterState.KungFu;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Fighter.Characters
{
	class KungFuFighter : BasicCharacter
	{
		public KungFuFighter(ContentManager content, bool r) : base(content, r) {
			// Only Punch is named in full; HighPunch and the rest resolve through the KungFu
			// namespace import.
			states[CharacterState.Punch] = new Fighter.FighterState.KungFu.Punch(this);
			states[CharacterState.HighPunch] = new HighPunch(this);
			states[CharacterState.ForwardPunch] = new ForwardPunch(this);
			states[CharacterState.LowPunch] = new LowPunch(this);
			states[CharacterState.SeatPunch] = new SeatPunch(this);
			states[CharacterState.JumpKick] = new JumpKick(this);
		}

		public override Texture2D GetName()
		{
			return MainGame.GetInstance().GetContent().Load<Texture2D>("Names/kungfu");
		}

		public override CharacterType GetCharatcterType()
		{
			return CharacterType.KungFu;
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

		public override int GetAttackDelay()
		{
			return 400;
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
				return 90;
			}
		}

		public override int MaxSeatPunchDistance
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
				return 85;
			}
		}

		public override int MinHighPunchDistance
		{
			get
			{
				return 50;
			}
		}

		public override float HighPunchImpact
		{
			get
			{
				return 0.8f;
			}
		}

		public override int MaxForwardPunchDistance
		{
			get
			{
				return 135;
			}
		}

		/// <summary>
		/// The forward punch band (90 to 135) begins where the plain punch band (40 to 90) ends. It
		/// pairs with impact 1.2 and damage 6.
		/// </summary>
		public override int MinForwardPunchDistance
		{
			get
			{
				return 90;
			}
		}

		public override float ForwardPunchImpact
		{
			get
			{
				return 1.2f;
			}
		}

		public override int ForwardPunchDamage
		{
			get
			{
				return 6;
			}
		}

		public override int MaxLowPunchDistance
		{
			get
			{
				return 90;
			}
		}

		public override int MinLowPunchDistance
		{
			get
			{
				return 30;
			}
		}

		protected override string FolderName
		{
			get
			{
				return "KungFu";
			}
		}

		/// <summary>
		/// Jump-for-kick (200 to 270) overlaps jump-kick (150 to 215) between 200 and 215. Hat and
		/// KickBoxer, by contrast, keep their two pairs apart with a gap.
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
				return 200;
			}
		}

		public override int JumpKickMaxDistance
		{
			get
			{
				return 215;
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
