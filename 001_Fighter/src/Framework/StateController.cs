/*
 * Holds the game's current phase in static fields and runs the side effects of each change in
 * SetState. SetState records the previous phase and change time only when the phase differs,
 * notifies the listener, stamps timers for knockout-style and round-start phases, refreshes
 * screens and handles level unlocking before storing the new phase. The GetSeconds methods measure
 * from those stamps.
 */
using System;
using Microsoft.Xna.Framework;
using Fighter.FighterState;
using Fighter.Screens;
using Fighter.Characters;

namespace Fighter.Framework
{
  public class StateController
  {
    static GameState state;
    static GameState prevState;
    static DateTime stateTime;
    static DateTime knockTime = DateTime.MinValue;
    static DateTime startTime = DateTime.MinValue;

    static IStateListener listener = null;

    public static void SetListener(IStateListener l)
    {
      listener = l;
    }

		public static void SetState(GameState s)
		{
      if (s != state)
      {
        prevState = state;
        stateTime = DateTime.Now;
      }

      if (listener != null)
      {
        // The listener gets the phase as requested, before LevelComplete may turn into
        // GameComplete, so it can see LevelComplete while the stored state ends up GameComplete.
        listener.OnStateChange(s);
      }

      if (s == GameState.LevelComplete)
      {
        // Finishing level MAX_LEVEL turns into GameComplete, which skips the unlock and
        // next-level selection below.
        if (Level.GetNextLevel() == PersistedState.MAX_LEVEL)
        {
          s = GameState.GameComplete;
        }
      }

      if (s == GameState.KnockOut || s == GameState.RoundOver || s == GameState.RounndWon || s == GameState.LevelFailed || s == GameState.LevelComplete || s == GameState.GameComplete)
      {
        knockTime = DateTime.Now;
      }
      else
      {
        // With the stamp at DateTime.MinValue, GetSecondsSinceKnockOut returns a very large number
        // rather than a small one.
        knockTime = DateTime.MinValue;
      }

      if (s == GameState.RoundStart1)
      {
        Sound.PlayGong();
      }

      if (s == GameState.RoundStart1 || s == GameState.RoundStart2 || s == GameState.RoundStart3 || s == GameState.RounndWon || s == GameState.LevelFailed || s == GameState.LevelComplete || s== GameState.GameComplete)
      {
        startTime = DateTime.Now;

        Fighter.Indicators.RoundIndicator.GetInstance().SetState(s);
      }
      else
      {
        startTime = DateTime.MinValue;
      }

      if (s == GameState.Select)
      {
        SelectPlayerScreen.GetInstance().Refresh();
      }

      if (s == GameState.Menu)
      {
        Menu.GetInstance().Refresh();
      }

			// Unlocks only when Level.GetNextLevel equals the last unlocked level, and UnlockNext
			// also saves progress.
			if (s == GameState.LevelComplete && Level.GetNextLevel() == PersistedState.GetLastUnlocked())
			{
				PersistedState.UnlockNext();
			}


			if (s == GameState.LevelComplete)
			{
        // Runs after any unlock, so the raised limit is the one passed in.
        Level.SelectNextLevel(PersistedState.GetLastUnlocked());
			}

      if (s == GameState.Training)
      {
        TrainingScreen.GetInstance().Reset();
      }

      GetNewAdd(s);
			// The phase is stored last, so code called during SetState still sees the old phase
			// through GetState.
			state = s;
		}

    static void GetNewAdd(GameState s)
    {
    }

    public static bool IsRoundStart()
    {
      return state == GameState.RoundStart1 || state == GameState.RoundStart2 || state == GameState.RoundStart3 || state == GameState.PreparingStart;
    }

    public static double GetSecondsSinceKnockOut()
    {
      return DateTime.Now.Subtract(knockTime).TotalSeconds;
    }

    public static double GetSecondsSinceStart()
    {
      return DateTime.Now.Subtract(startTime).TotalSeconds;
    }

    public static GameState GetState()
		{
			return state;
		}

    public static GameState GetPrevState()
    {
      return prevState;
    }

    public static double GetSecondsChangeState()
    {
      return DateTime.Now.Subtract(stateTime).TotalSeconds;
    }
  }
}
