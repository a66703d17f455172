/*
 * Configures the MixFight fighter. Six fully qualified MixFight state classes replace the base
 * entries. The overrides return fixed timing, block chance, movement speed, some distance bounds,
 * damages, impacts and asset names. Several ranges are only half overridden, so their other bound
 * comes from BasicCharacter.
 */
using Fighter.Framework;
using Fighter.FighterState;
using Fighter.FighterState.MixFight;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Fighter.Characters
{
	class MixFight : BasicCharacter
	{
		public MixFight(ContentManager content, bool r) : base(content, r) {
			states [CharacterState.Punch] = new Fighter.FighterState.MixFight.Punch(this);
			states [CharacterState.ForwardPunch] = new Fighter.FighterState.MixFight.ForwardPunch(this);
			states [CharacterState.HighPunch] = new Fighter.FighterState.MixFight.HighPunch(this);
			states [CharacterState.LowPunch] = new Fighter.FighterState.MixFight.LowPunch(this);
			states [CharacterState.SeatPunch] = new Fighter.FighterState.MixFight.SeatPunch(this);
			states [CharacterState.JumpKick] = new Fighter.FighterState.MixFight.JumpKick(this);
		}

		public override CharacterType GetCharatcterType()
		{
			return CharacterType.MixFight;
		}

		public override int GetRecoverInterval()
		{
			return 100;
		}

		public override int GetBlockInterval()
		{
			return 400;
		}

		public override int BlockProbability
		{
			get
			{
				return 6;
			}
		}

		/// <summary>
		/// Default horizontal speed 0.18; no other fighter in these files overrides this value.
		/// </summary>
		public override float DefaultXSpeed
		{
			get
			{
				return 0.18f;
			}
		}

		public override int MinPunchDistance
		{
			get
			{
				return 30;
			}
		}

		public override int HighPunchDamage
		{
			get
			{
				return 4;
			}
		}

		public override float HighPunchImpact
		{
			get
			{
				// The int literal 1 converts implicitly to the float return type.
				return 1;
			}
		}

		public override int MaxHighPunchDistance
		{
			get
			{
				return 140;
			}
		}

		public override int SeatPunchDamage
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
				return 0.2f;
			}
		}

		/// <summary>
		/// Only lower bounds are set for plain punch (30) and forward punch (60), and only an upper
		/// bound for high punch (140).
		/// </summary>
		public override int MinForwardPunchDistance
		{
			get
			{
				return 60;
			}
		}

		public override Texture2D GetName()
		{
			return MainGame.GetInstance().GetContent().Load<Texture2D>("Names/mix");
		}

		protected override string FolderName
		{
			get
			{
				return "MixFight";
			}
		}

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
				return 240;
			}
		}

		/// <summary>
		/// Jump-kick (145 to 176) and jump-for-kick (240 to 270) leave a 64-unit gap between 176
		/// and 240.
		/// </summary>
		public override int JumpKickMaxDistance
		{
			get
			{
				return 176;
			}
		}

		public override int JumpKickMinDistance
		{
			get
			{
				return 145;
			}
		}
	}
}
