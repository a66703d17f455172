/*
 * Black belt variant of Karate that swaps in its own punch and jump kick states and tunes timing,
 * reach and damage. It recovers 200 ms after a hit, uses a BlockProbability of 4 and loads its art
 * from the BlackKarate folder.
 */
using Fighter.FighterState;
using Fighter.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Fighter.Characters
{
	class BlackKarate : Karate
	{
		/// <summary>
		/// Replaces state entries registered by the base constructor. The other states stay as
		/// inherited.
		/// </summary>
		public BlackKarate(ContentManager content, bool r) : base(content, r)
		{
			states[CharacterState.ForwardPunch] = new FighterState.BlackKarate.ForwardPunch(this);
			states[CharacterState.HighPunch] = new FighterState.BlackKarate.HighPunch(this);
			states[CharacterState.LowPunch] = new FighterState.BlackKarate.LowPunch(this);
			states[CharacterState.Punch] = new FighterState.BlackKarate.Punch(this);
			states[CharacterState.JumpKick] = new FighterState.BlackKarate.JumpKick(this);
			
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
				return 4;
			}
		}

		public override int GetAttackDelay()
		{
			return 600;
		}

		public override Texture2D GetName()
		{
			return MainGame.GetInstance().GetContent().Load<Texture2D>("Names/black_belt");
		}

		public override CharacterType GetCharatcterType()
		{
			return CharacterType.BlackKarate;
		}
		
		/// <summary>
		/// The low punch reaches 90 to 105 and the high punch 75 to 90, while the plain punch tops
		/// out at 50.
		/// </summary>
		public override int MinLowPunchDistance
		{
			get
			{
				return 90;
			}
		}

		public override int MaxLowPunchDistance
		{
			get
			{
				return 105;
			}
		}

		public override int MinHighPunchDistance
		{
			get
			{
				return 75;
			}
		}

		public override int MaxHighPunchDistance
		{
			get
			{
				return 90;
			}
		}

		/// <summary>
		/// The high punch hits for 5 with impact 0.9, the strongest of its overrides.
		/// </summary>
		public override int HighPunchDamage
		{
			get
			{
				return 5;
			}
		}

		public override float HighPunchImpact
		{
			get
			{
				return 0.9f;
			}
		}

		public override float ForwardPunchImpact
		{
			get
			{
				return 0.8f;
			}
		}

		public override int MinSeatPunchDistance
		{
			get
			{
				return base.MinSeatPunchDistance;
			}
		}

		public override int MaxPunchDistance
		{
			get
			{
				return 50;
			}
		}

		/// <summary>
		/// The jump kick lands from 175 to 196. The jump leading into it starts from 236 to 255.
		/// </summary>
		public override int JumpKickMaxDistance
		{
			get {
				return 196;
			}
		}

		public override int JumpKickMinDistance
		{
			get
			{
				return 175;
			}
		}

		public override int JumpForKickMaxDistance
		{
			get
			{
				return 255;
			}
		}

		public override int JumpForKickMinDistance
		{
			get
			{
				return 236;
			}
		}

		protected override string FolderName
		{
			get { return "BlackKarate"; }
		}
	}
}
