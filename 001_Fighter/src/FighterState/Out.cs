/*
 * Knockout state derived from Hit. Run throws the fighter back and up, then reports the round
 * result or switches the game into KnockOut. The fighter stays down until the game state returns
 * to play or to a round start.
 */
using System;
using Fighter.Characters;
using Fighter.Framework;

namespace Fighter.FighterState
{
	public class Out : Hit
	{
		public Out (BasicFighter f) : base (f)
		{
		}

		public override CharacterState StateType{ get { return CharacterState.Out; } }

		protected override string GetAnimation()
		{
			return BasicFighter.OUT;
		}
			
		public override void Run ()
		{
			startTime = DateTime.Now;
			// Unlike Hit.Run, the push is fixed, but ApplyHitSpeed still takes its direction from
			// the attacker's recorded facing.
			ApplyHitSpeed (0.3f, 0.0003F);
			owner.YSpeed = -0.3f;
			owner.YAcc = 0.003f;
			owner.TransitionToAnimation (GetAnimation(), 0.02f);
			// With Energy of 1 or less during Play, the round ends: player 1 being knocked out
			// loses the round, and the other fighter being knocked out wins it. Any other case
			// only changes the game state to KnockOut.
			if (owner.Energy <= 1 && StateController.GetState () == GameState.Play) {
				if (owner == MainGame.GetInstance ().GetPlayer1 ()) {
					MainGame.GetInstance().GetCurrentLevel ().LoseRound ();
				} else {
					MainGame.GetInstance ().GetCurrentLevel ().WinRound ();
				}
			} else {
				StateController.SetState (GameState.KnockOut);
			}
			owner.SetOutEnergy ();
		}

		/// <summary>
		/// The command is ignored, so only the global game state can end the knockout.
		/// </summary>
		public override CharacterState TransitTo (CharacterCommand command)
		{
			if (StateController.GetState () == GameState.Play
				|| StateController.GetState () == GameState.RoundStart1
				|| StateController.GetState () == GameState.RoundStart2
				|| StateController.GetState () == GameState.RoundStart3
			) {
				return CharacterState.Standing; 
			} else {
				return CharacterState.None;
			}
		}
			
	}
}
