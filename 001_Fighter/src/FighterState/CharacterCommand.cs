/*
 * Actions a character can be asked to do; State.CommandToState maps them to states.
 */
namespace Fighter.FighterState
{
	public enum CharacterCommand
	{
		None, Stand, Seat, WalkingRight, WalkingLeft, Jump, JumpLeft, JumpRight,
		Punch, SeatPunch, ForwardPunch, Hit, Out, HighPunch, HeadBlock, TorsoBlock, 
		LowBlock, WalkBack, LowPunch
	}
}
