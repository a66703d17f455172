/*
 * Crouching hit reaction that reuses Hit's knockback and timing with its own animation. After the
 * delay it returns to Seating instead of Standing.
 */
using System;
using Fighter.Characters;

namespace Fighter.FighterState
{
	class SeatHit: Hit
	{
		public SeatHit (BasicFighter f) : base (f)
		{
		}

		public override CharacterState StateType{ get { return CharacterState.SeatHit; } }

		protected override string GetAnimation()
		{
			return BasicFighter.SEAT_HIT;
		}

		public override CharacterState TransitTo (CharacterCommand command)
		{
			if (command == CharacterCommand.Out) {
				return CharacterState.Out;
			}
			if (owner.XSpeed == 0 && owner.IsOnGround ()) {
				if (DateTime.Now.Subtract (startTime).TotalMilliseconds > owner.LastDelay) {
					return CharacterState.Seating;
				}
			}

			return CharacterState.None;
		}
	}

}
