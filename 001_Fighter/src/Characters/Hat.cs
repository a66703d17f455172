/*
 * Configures one fighter by deriving from BasicCharacter. The constructor puts Hat-specific state
 * objects under seven CharacterState keys, and every other member is an override that returns a
 * fixed tuning number or asset name. Members not overridden here, such as MinLowPunchDistance or
 * most damages, keep whatever BasicCharacter returns. The overrides are read through the base
 * class, so changing a number here affects only this fighter.
 */
using Fighter.Framework;
using Fighter.FighterState;
using Fighter.FighterState.HatFighter;
using Fighter.HatFighter;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Fighter.Characters
{
	class Hat : BasicCharacter
	{
		/// <summary>
		/// Runs after the base constructor, so each assignment replaces whatever the base left in
		/// states under that key. Each state object receives this instance as its owner.
		/// </summary>
		public Hat(ContentManager content, bool r) : base(content, r) {
			states [CharacterState.Punch] = new HatFighter.Punch(this);
			states [CharacterState.Standing] = new HatStand(this);
			states [CharacterState.HighPunch] = new HighPunch(this);
			states [CharacterState.ForwardPunch] = new ForwardPunch(this);
			states [CharacterState.SeatPunch] = new SeatPunch(this);
			states [CharacterState.LowPunch] = new LowPunch(this);
			states [CharacterState.JumpKick] = new JumpKick(this);
		}

		public override int GetRecoverInterval()
		{
			return 200;
		}

		public override int GetBlockInterval()
		{
			return 300;
		}

		public override int BlockProbability
		{
			get
			{
				return 5;
			}
		}

		public override int GetAttackDelay()
		{
			return 500;
		}

		public override Texture2D GetName()
		{
			// Loads through the game-wide content manager rather than the constructor's content
			// argument. ContentManager caches by asset name, so repeated calls return the same
			// texture.
			return MainGame.GetInstance().GetContent().Load<Texture2D>("Names/assassin");
		}

		public override CharacterType GetCharatcterType()
		{
			return CharacterType.Hat;
		}

		public override int MaxPunchDistance
		{
			get
			{
				return 80;
			}
		}

		public override int MinPunchDistance
		{
			get
			{
				return 40;
			}
		}

		public override float PunchImpact
		{
			get
			{
				return 0.2f;
			}
		}

		public override float PunchImpactY
		{
			get
			{
				return 0.4f;
			}
		}

		public override float SeatPunchImpactY
		{
			get
			{
				return 0.4f;
			}
		}

		public override float SeatPunchImpact
		{
			get
			{
				return 0.25f;
			}
		}

		public override int MaxForwardPunchDistance
		{
			get
			{
				return 80;
			}
		}

		public override int MinForwardPunchDistance
		{
			get
			{
				return 30;
			}
		}

		public override int MaxHighPunchDistance
		{
			get
			{
				return 95;
			}
		}

		/// <summary>
		/// Min 80 and max 95 give the high punch a band only 15 wide, starting exactly where the
		/// plain punch band (40 to 80) ends.
		/// </summary>
		public override int MinHighPunchDistance
		{
			get
			{
				return 80;
			}
		}

		public override int HighPunchDamage
		{
			get
			{
				return 6;
			}
		}

		public override float HighPunchImpact
		{
			get
			{
				return 1.1f;
			}
		}

		public override int MaxLowPunchDistance
		{
			get
			{
				return 110;
			}
		}

		protected override string FolderName
		{
			get
			{
				return "Hat";
			}
		}

		/// <summary>
		/// The jump-for-kick pair (250 to 280) sits above the jump-kick pair (180 to 220), leaving
		/// a 30-unit gap between 220 and 250.
		/// </summary>
		public override int JumpForKickMaxDistance
		{
			get
			{
				return 280;
			}
		}

		public override int JumpForKickMinDistance
		{
			get
			{
				return 250;
			}
		}

		public override int JumpKickMaxDistance
		{
			get
			{
				return 220;
			}
		}

		public override int JumpKickMinDistance
		{
			get
			{
				return 180;
			}
		}
	}
}
