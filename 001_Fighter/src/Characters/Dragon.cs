/*
 * Dragon is a fast BasicCharacter with its own punch, seat punch and jump kick states. It recovers
 * in 50 ms and may block every 100 ms with a BlockProbability of 8. It extends forward, seat and
 * high punch reach and loads its art from the Dragon folder.
 */
using Fighter.FighterState;
using Fighter.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;

namespace Fighter.Characters
{
	class Dragon : BasicCharacter
	{
		
		public Dragon(ContentManager content, bool r) : base(content, r)
		{
			states[CharacterState.Punch] = new FighterState.Dragon.Punch(this);
			states[CharacterState.ForwardPunch] = new FighterState.Dragon.ForwardPunch(this);
			states[CharacterState.LowPunch] = new FighterState.Dragon.LowPunch(this);
			states[CharacterState.HighPunch] = new FighterState.Dragon.HighPunch(this);
			states[CharacterState.SeatPunch] = new FighterState.Dragon.SeatPunch(this);
			states[CharacterState.JumpKick] = new FighterState.Dragon.JumpKick(this);
		}

		/// <summary>
		/// Scaled by LevelFactor, this becomes 150 ms in easy mode.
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
		
		/// <summary>
		/// The maximum reach rises to 170, 130 and 120, while the minimums stay inherited.
		/// </summary>
		public override int MaxForwardPunchDistance
		{
			get { return 170; }
		}

		public override int MaxSeatPunchDistance
		{
			get { return 130; }
		}

		public override int MaxHighPunchDistance
		{
			get { return 120; }
		}

		public override CharacterType GetCharatcterType()
		{
			return CharacterType.Dragon;
		}

		public override Texture2D GetName()
		{
			return MainGame.GetInstance().GetContent().Load<Texture2D>("Names/dragon");
		}

		protected override string FolderName
		{
			get { return "Dragon"; }
		}
	}
}
