/*
 * Sumo's knocked-out state plays the out animation and, when entered, decides either the round
 * outcome or a knockout pause.
 */
using System;
using Microsoft.Xna.Framework;
using Fighter.Framework;
using Fighter.Characters;
using Fighter.FighterState;

namespace Fighter.FighterState.Sumo
{
	public class Out : Hit
	{
		public Out(BasicFighter f) : base(f)
		{
		}
		
		public override CharacterState StateType
		{
			get { return CharacterState.Out; }
		}
		
		protected override string GetAnimation()
		{
			return "out";
		}
		
		public override void Run()
		{
			startTime=DateTime.Now;
			owner.TransitionToAnimation(GetAnimation(), 0.02f);
			// Energy at or below 1 during Play ends the round: a loss if this fighter is player
			// one, a win otherwise. Any other energy or game state switches the game to KnockOut
			// instead.
			if((owner.Energy<=1)&&(StateController.GetState()==GameState.Play))
			{
				if(owner==MainGame.GetInstance().GetPlayer1())
				{
					MainGame.GetInstance().GetCurrentLevel().LoseRound();
				}
				else
				{
					MainGame.GetInstance().GetCurrentLevel().WinRound();
				}
			}
			else
			{
				StateController.SetState(GameState.KnockOut);
			}
			owner.SetOutEnergy();
		}
		
		 public override CharacterState TransitTo(CharacterCommand command)
        {
            // Standing is returned during Play or any of the three round-start states; in every
            // other state the result is None.
            if ((StateController.GetState() == GameState.Play) || (StateController.GetState() == GameState.RoundStart1)||(StateController.GetState() == GameState.RoundStart2)||(StateController.GetState() == GameState.RoundStart3))
                return CharacterState.Standing;

            return CharacterState.None;
        }
	}
}
