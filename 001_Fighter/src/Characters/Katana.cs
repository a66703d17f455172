/*
 * Defines the Katana fighter largely through damage values: five of its six installed attack
 * states have a damage override here. It also sets the shortest recover and block intervals and
 * the largest BlockProbability number among these fighters. Name texture and asset folder complete
 * the overrides.
 */
using Fighter.Framework;
using Fighter.FighterState;
using Fighter.FighterState.Katana;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Fighter.Characters
{
	class Katana : BasicCharacter
	{
		/// <summary>
		/// Every state type here resolves through the Katana namespace import, with no names
		/// written in full.
		/// </summary>
		public Katana(ContentManager content, bool r) : base(content, r) {
			states[CharacterState.Punch] = new Punch(this);
			states[CharacterState.ForwardPunch] = new ForwardPunch(this);
			states[CharacterState.LowPunch] = new LowPunch(this);
			states[CharacterState.HighPunch] = new HighPunch(this);
			states[CharacterState.SeatPunch] = new SeatPunch(this);
            states[CharacterState.JumpKick] = new JumpKick(this);
		}

		/// <summary>
		/// Recover 50 and block 100 are the smallest intervals set in any of these fighters; Hat,
		/// for comparison, uses 200 and 300.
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
				return 10;
			}
		}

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

		public override int MaxForwardPunchDistance
		{
			get
			{
				return 120;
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
		/// The seat punch band is 90 to 130. The forward punch sets only its upper bound (120), so
		/// its lower bound and all jump-kick distances fall back to BasicCharacter.
		/// </summary>
		public override int MinSeatPunchDistance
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

		public override Texture2D GetName()
		{
			return MainGame.GetInstance().GetContent().Load<Texture2D>("Names/katana");
		}

		public override CharacterType GetCharatcterType()
		{
			return CharacterType.Katana;
		}

		protected override string FolderName
		{
			get
			{
				return "Katana";
			}
		}
	}
}
