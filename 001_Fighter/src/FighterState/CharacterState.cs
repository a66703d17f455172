/*
 * States a character can be in, including JumpKick and SeatHit, which no command shares a name
 * with.
 */
namespace Fighter.FighterState
{
	public enum CharacterState
	{
		None, Standing, Seating, WalkingRight, WalkingLeft, Jumping, JumpKick,
		Punch, SeatPunch, ForwardPunch, Hit, SeatHit, Out, HighPunch, HeadBlock, TorsoBlock, 
		LowBlock, WalkBack, LowPunch
	}
}
