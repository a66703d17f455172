/*
 * Sets up the Monk fighter, which replaces more base states than any other here: besides six
 * attack states it installs its own standing and low-block states. The remaining members return
 * fixed timing, block chance, distance bounds, impacts, seat punch damage, name texture and
 * folder. Attack delay and most damages stay as BasicCharacter defines them.
 */
using Fighter.Framework;
using Fighter.FighterState;
using Fighter.FighterState.Monk;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Fighter.Characters
{
	class Monk : BasicCharacter
	{
		/// <summary>
		/// Runs after the base constructor, so the Standing and LowBlock entries it writes replace
		/// the base ones, as the attack entries do.
		/// </summary>
		public Monk(ContentManager content, bool r) : base(content, r) {
			// SeatPunch, LowBlock, Stand and Punch are named in full; the others resolve through the Monk namespace
			// import.
			states[CharacterState.SeatPunch] = new Fighter.FighterState.Monk.SeatPunch(this);
			states [CharacterState.LowBlock] = new Fighter.FighterState.Monk.LowBlock (this);
			states [CharacterState.Standing] = new Fighter.FighterState.Monk.Stand (this);
			states [CharacterState.Punch] = new Fighter.FighterState.Monk.Punch(this);
			states [CharacterState.HighPunch] = new HighPunch(this);
			states [CharacterState.ForwardPunch] = new ForwardPunch(this);
			states [CharacterState.LowPunch] = new LowPunch(this);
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
			return MainGame.GetInstance().GetContent().Load<Texture2D>("Names/monk");
		}

		public override CharacterType GetCharatcterType()
		{
			return CharacterType.Monk;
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
				return 110;
			}
		}

		public override int MaxHighPunchDistance
		{
			get
			{
				return 70;
			}
		}

		public override int MinHighPunchDistance
		{
			get
			{
				return 50;
			}
		}

		public override float PunchImpact
		{
			get
			{
				return 0.25f;
			}
		}

		/// <summary>
		/// The plain punch band (80 to 100) starts past the high punch band (50 to 70), leaving a
		/// gap from 70 to 80.
		/// </summary>
		public override int MinPunchDistance
		{
			get
			{
				return 80;
			}
		}

		public override int MaxPunchDistance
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
				return 140;
			}
		}

		public override int MinLowPunchDistance
		{
			get
			{
				return 100;
			}
		}

		/// <summary>
		/// Seat punch impact 1.6 is the largest impact value in these fighters. It pairs with
		/// damage 5 over the band 160 to 180.
		/// </summary>
		public override float SeatPunchImpact
		{
			get
			{
				return 1.6f;
			}
		}

		public override int SeatPunchDamage
		{
			get
			{
				return 5;
			}
		}

		public override int MaxSeatPunchDistance
		{
			get
			{
				return 180;
			}
		}

		public override int MinSeatPunchDistance
		{
			get
			{
				return 160;
			}
		}

		protected override string FolderName
		{
			get
			{
				return "Monk";
			}
		}

		/// <summary>
		/// Jump-for-kick (230 to 290) and jump-kick (160 to 200) are 30 units apart.
		/// </summary>
		public override int JumpForKickMaxDistance
		{
			get
			{
				return 290;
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
				return 200;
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
