/*
 * Red standing state: forces the stand animation after movement or LowBlock, and otherwise
 * transitions into it over 0.05.
 */
using Demina;
using Fighter.Characters;

namespace Fighter.FighterState.Red
{
    public class Stand : FighterState.Stand
	{
		public Stand(BasicFighter f) : base(f){}

		public override void Run()
		{
			// Any motion or a LowBlock exit forces the switch and clears XSpeed. Coming from any
			// state other than Standing uses a 0.05 transition, and staying in Standing does
			// nothing.
			if(owner.XSpeed != 0 || owner.PrevState == CharacterState.LowBlock)
			{
				owner.ForceAnimationSwitch(GetAnimation());
				owner.XSpeed = 0;				
			}
			else if(owner.PrevState != CharacterState.Standing)
				owner.TransitionToAnimation(GetAnimation(), 0.05f);	
		}
	}
}
