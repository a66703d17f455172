/*
 * Seat punch that overrides only its attack frame, setting it to 20.
 */
using Fighter.Characters;

namespace Fighter.FighterState.HatFighter
{
	class SeatPunch
		: BaseSeatPunch
	{
		public SeatPunch(BasicCharacter f)
			: base(f) { }

		public override int AttackFrame
		{
			get
			{
				return 20;
			}
		}


	}
}
