/*
 * Game phases that StateController reports and that IStateListener implementations receive.
 */
namespace Fighter.Framework
{
	public enum GameState
	{
		Menu, RoundStart1, RoundStart2, RoundStart3, Play, KnockOut, 
		RoundOver, RounndWon, LevelComplete, LevelFailed, Select, Dialog, 
		GameComplete, PreparingStart, Training, End
	}
}
