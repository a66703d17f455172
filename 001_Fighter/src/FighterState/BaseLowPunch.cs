/*
 * Low punch variant of BasePunch that changes only the animation, the reported state type and the
 * primary block. Because its primary block is LowBlock, BasePunch.IsBlocked lets an enemy in
 * LowBlock stop it.
 */
using Fighter.Characters;
using Microsoft.Xna.Framework;
using Fighter.Efects;
using Fighter.Framework;

namespace Fighter.FighterState
{
	public class BaseLowPunch : BasePunch
	{
		public BaseLowPunch (BasicFighter f) : base (f)
		{
		}

		public override CharacterState StateType { get { return CharacterState.LowPunch; } }

		protected override string GetAnimation()
		{
			return BasicFighter.LOW_PUNCH;
		}

		public override CharacterState PrimaryBlock { get { return CharacterState.LowBlock; } }
	}

}
