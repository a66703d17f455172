/*
 * Monk standing state: if the fighter is still moving or comes from LowBlock, the stand animation
 * is forced at once and XSpeed is cleared; otherwise the base Run applies.
 */
using Microsoft.Xna.Framework;
using Demina;
using Fighter.Characters;

namespace Fighter.FighterState.Monk
{
	public class Stand : FighterState.Stand
	{
		public Stand(BasicFighter f) : base(f){}

		public override void Run()
		{
			if(owner.XSpeed != 0 || owner.PrevState == CharacterState.LowBlock)
			{
				owner.ForceAnimationSwitch(GetAnimation());
				owner.XSpeed = 0;
			}
			else
				base.Run();
		}
	}
}
