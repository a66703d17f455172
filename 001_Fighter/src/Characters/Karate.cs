/*
 * Sets up the Karate fighter. After the base constructor, six attack states are replaced with
 * Karate versions, and the rest of the class returns fixed distance bounds plus its name texture
 * and asset folder. It overrides no timing, block, damage or impact values, so those come
 * unchanged from BasicCharacter.
 */
using Fighter.Framework;
using Fighter.FighterState;
using Fighter.FighterState.Karate;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Fighter.Characters
{
	class Karate : BasicCharacter
	{
		public Karate(ContentManager content, bool r) : base(content, r) {
			// Punch is fully qualified as Fighter.Karate.Punch, a different namespace from the
			// Fighter.FighterState.Karate import that supplies the other five states.
			states [CharacterState.Punch] = new Fighter.Karate.Punch(this);
			states [CharacterState.HighPunch] = new HighPunch(this);
			states [CharacterState.ForwardPunch] = new ForwardPunch(this);
			states [CharacterState.LowPunch] = new LowPunch(this);
			states [CharacterState.SeatPunch] = new SeatPunch(this);
			states [CharacterState.JumpKick] = new JumpKick(this);
		}

		public override Texture2D GetName()
		{
			return MainGame.GetInstance().GetContent().Load<Texture2D>("Names/beginner");
		}

		public override CharacterType GetCharatcterType()
		{
			return CharacterType.Karate;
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
				return 70;
			}
		}

		public override int MaxForwardPunchDistance
		{
			get
			{
				return 150;
			}
		}

		public override int MinForwardPunchDistance
		{
			get
			{
				return 30;
			}
		}

		public override int MinHighPunchDistance
		{
			get
			{
				return 70;
			}
		}

		public override int MaxHighPunchDistance
		{
			get
			{
				return 110;
			}
		}

		public override int MaxSeatPunchDistance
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
				return 50;
			}
		}

		public override int MaxPunchDistance
		{
			get
			{
				return 90;
			}
		}

		/// <summary>
		/// Min 10 and max 90 span 80 units. This band overlaps the high punch band (70 to 110)
		/// between 70 and 90.
		/// </summary>
		public override int MinPunchDistance
		{
			get
			{
				return 10;
			}
		}

		protected override string FolderName
		{
			get
			{
				return "Karate";
			}
		}
	}
}
