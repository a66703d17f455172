/*
 * Ninja seated state: stops horizontal motion, then enters the seat animation at once after
 * SeatPunch, or over TransitSeatTime from any other state.
 */
using Fighter.Characters;
using Demina;

namespace Fighter.FighterState.Ninja
{
    public class Seat : FighterState.Seat
    {
        public Seat(BasicFighter f) : base(f){}

        public override void Run()
        {
            owner.XSpeed = 0f;

            // The switch is forced after SeatPunch, while other previous states transition over
            // owner.TransitSeatTime.
            if(owner.PrevState != CharacterState.SeatPunch)
            	owner.TransitionToAnimation(GetAnimation(), owner.TransitSeatTime);
            else
            	owner.ForceAnimationSwitch(GetAnimation());
        }
    }
}
