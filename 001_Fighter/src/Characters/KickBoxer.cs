/*
 * Tunes the KickBoxer fighter. The constructor installs fully qualified KickBoxer classes for six
 * attack states. The remaining members override timing, block chance, distance bounds, forward
 * punch damage, name texture and asset folder. Anything else, such as impacts and most damages,
 * keeps BasicCharacter's value.
 */
using Fighter.Framework;
using Fighter.FighterState;
using Fighter.FighterState.KickBoxer;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Fighter.Characters
{
	class KickBoxer : BasicCharacter
	{
		public KickBoxer(ContentManager content, bool r) : base(content, r) {
			states [CharacterState.Punch] = new Fighter.FighterState.KickBoxer.Punch(this);
			states [CharacterState.ForwardPunch] = new Fighter.FighterState.KickBoxer.ForwardPunch(this);
			states [CharacterState.HighPunch] = new Fighter.FighterState.KickBoxer.HighPunch(this);
			states [CharacterState.SeatPunch] = new Fighter.FighterState.KickBoxer.SeatPunch(this);
			states [CharacterState.LowPunch] = new Fighter.FighterState.KickBoxer.LowPunch(this);
			states [CharacterState.JumpKick] = new Fighter.FighterState.KickBoxer.JumpKick(this);
		}

		public override int GetRecoverInterval()
		{
			return 150;
		}

		public override int GetBlockInterval()
		{
			return 300;
		}

		public override int BlockProbability
		{
			get
			{
				return 6;
			}
		}

		/// <summary>
		/// Attack delay 200 is the shortest of the delays overridden in these fighters; Hat uses
		/// 500 and KungFuFighter 400.
		/// </summary>
		public override int GetAttackDelay()
		{
			return 200;
		}

		public override Texture2D GetName()
		{
			return MainGame.GetInstance().GetContent().Load<Texture2D>("Names/kickboxer");
		}

		public override CharacterType GetCharatcterType()
		{
			return CharacterType.KickBoxer;
		}

		public override int MaxPunchDistance
		{
			get
			{
				return 90;
			}
		}

		public override int MinPunchDistance
		{
			get
			{
				return 40;
			}
		}

		public override int MaxLowPunchDistance
		{
			get
			{
				return 100;
			}
		}

		public override int MinLowPunchDistance
		{
			get
			{
				return 30;
			}
		}

		/// <summary>
		/// The seat punch band (100 to 120) starts where the low punch band (30 to 100) ends, so
		/// distance 100 lies inside both.
		/// </summary>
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

		public override int MaxForwardPunchDistance
		{
			get
			{
				return 95;
			}
		}

		/// <summary>
		/// Forward punch damage 5 pairs with a forward band whose upper bound is 95; its lower
		/// bound is the base class value.
		/// </summary>
		public override int ForwardPunchDamage
		{
			get
			{
				return 5;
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

		protected override string FolderName
		{
			get
			{
				return "KickBoxer";
			}
		}

		/// <summary>
		/// Jump-for-kick (265 to 295) and jump-kick (205 to 225) leave a 40-unit gap between 225
		/// and 265.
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
				return 225;
			}
		}

		public override int JumpKickMinDistance
		{
			get
			{
				return 205;
			}
		}
	}
}
