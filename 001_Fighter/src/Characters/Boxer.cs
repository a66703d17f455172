/*
 * Boxer is a BasicCharacter built around a heavy forward punch with 5 damage, reach 90 to 120, and
 * more vertical impact (0.4) than horizontal (0.2). It keeps the inherited states, waits 2000 ms
 * between blocks with a BlockProbability of 2, and loads its art from the Fighter folder.
 */
using Fighter.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Fighter.Characters
{
	class Boxer : BasicCharacter
	{
		public Boxer(ContentManager content, bool r) : base(content, r)
		{
		}

		public override Texture2D GetName()
		{
			return MainGame.GetInstance().GetContent().Load<Texture2D>("Names/boxer");
		}

		/// <summary>
		/// Through LevelFactor, this becomes 6000 ms in easy mode.
		/// </summary>
		public override int GetBlockInterval()
		{
			return 2000;
		}

		public override int GetAttackDelay()
		{
			return 500;
		}

		public override int BlockProbability
		{
			get
			{
				return 2;
			}
		}

		public override float ForwardPunchImpact
		{
			get
			{
				return 0.2f;
			}
		}

		public override float ForwardPunchImpactY
		{
			get
			{
				return 0.4f;
			}
		}

		public override int ForwardPunchDamage
		{
			get
			{
				return 5;
			}
		}

		public override int MaxForwardPunchDistance
		{
			get
			{
				return 120;
			}
		}

		public override int MinForwardPunchDistance
		{
			get
			{
				return 90;
			}
		}

		/// <summary>
		/// The high punch hits hardest, for 6, but only from 30 to 50 units away.
		/// </summary>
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
				return 0.7f;
			}
		}

		public override int MaxHighPunchDistance
		{
			get
			{
				return 50;
			}
		}

		public override int MinHighPunchDistance
		{
			get
			{
				return 30;
			}
		}

		public override int MaxLowPunchDistance
		{
			get
			{
				return 90;
			}
		}

		public override int MinSeatPunchDistance
		{
			get
			{
				return 70;
			}
		}

		public override int MaxSeatPunchDistance
		{
			get
			{
				return 100;
			}
		}

		public override int MinPunchDistance
		{
			get
			{
				return 30;
			}
		}

		/// <summary>
		/// The jump approach starts from 110 to 150, and the kick lands from 105 to 125.
		/// </summary>
		public override int JumpForKickMaxDistance
		{
			get { return 150; }
		}

		public override int JumpForKickMinDistance
		{
			get { return 110; }
		}

		public override int JumpKickMinDistance
		{
			get
			{
				return 105;
			}
		}

		public override int JumpKickMaxDistance
		{
			get
			{
				return 125;
			}
		}

		protected override string FolderName
		{
			get { return "Fighter"; }
		}
	}
}
