/*
 * Stand state: when moving or leaving a forward punch it snaps to the stand animation and zeroes
 * XSpeed, and otherwise it blends in over 0.05 unless already standing.
 */
using Fighter.Characters;

namespace Fighter.FighterState.HatFighter
{
	public class HatStand
		: Stand
	{
		public HatStand(BasicFighter f)
			: base(f) { }


		public override void Run()
		{
			if (owner.XSpeed != 0 || owner.PrevState == CharacterState.ForwardPunch)
			{
				owner.ForceAnimationSwitch(GetAnimation());
				owner.XSpeed = 0;
			}
			else
			{
				if (owner.PrevState != CharacterState.Standing)
					owner.TransitionToAnimation(GetAnimation(), 0.05f);
			}
		}



	}
}
