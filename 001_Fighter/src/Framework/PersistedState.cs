/*
 * Keeps progress in static fields (last unlocked level, chosen character and a finished flag) and
 * copies them to and from Android shared preferences. SetPreferences must run before SaveState,
 * RestoreState, SaveKey or GetKey have any effect; while the preferences are null, saves do
 * nothing and GetKey returns 0. Only UnlockNext and SetCharacter save on their own, while
 * SetLastUnlocked and SetGameFinished change memory only.
 */
using Fighter.Characters;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input;
using Android.Content;

namespace Fighter.Framework
{
	public class PersistedState
	{
    private static Android.Content.ISharedPreferences mPrefs;
    public static void SetPreferences(Android.Content.ISharedPreferences p)
    {
        mPrefs = p;
    }

    public static int GetLastUnlocked()
    {
      return lastUnlocked;
    }

    public static void SetLastUnlocked(int v)
    {
      // Values below 1 are raised to 1, so 0 or a negative level becomes 1.
      if (v < 1)
      {
        v = 1;
      }
      lastUnlocked = v;
    }

    public static void SetGameFinished()
    {
      gameFinished = 1;
    }

    public static bool IsGameFinished()
    {
      return gameFinished > 0;
    }

    public const int MAX_LEVEL = 19;

		public static void UnlockNext()
    {
      // The counter stops at MAX_LEVEL: from 18 it becomes 19, and at 19 it stays 19.
      if (lastUnlocked < MAX_LEVEL)
      {
        lastUnlocked++;
      }
      else
      {
        lastUnlocked = MAX_LEVEL;
      }
			SaveState();
		}

    public static void SetCharacter(int ct)
    {
      currentCharacter = (CharacterType)ct;
      SaveState();
    }

    public static CharacterType GetCharacter()
    {
      return currentCharacter;
    }


		public static void SaveState()
		{
			if (mPrefs != null)
			{
				Android.Content.ISharedPreferencesEditor prEditor = mPrefs.Edit();
				prEditor.PutInt(LevelKey(), lastUnlocked);
        prEditor.PutInt(CharacterKey(), (int)currentCharacter);
        prEditor.PutInt(FinishedKey(), gameFinished);

				prEditor.Commit();
			}
		}

    /// <summary>
    /// Writes a stars count under a key the caller chooses, leaving the three progress keys
    /// untouched.
    /// </summary>
    public static void SaveState(string level, int stars)
    {
      if (mPrefs != null)
      {
        Android.Content.ISharedPreferencesEditor prEditor = mPrefs.Edit();
        prEditor.PutInt(level, stars);

        prEditor.Commit();
      }
    }

		public static void RestoreState()
		{
			if (mPrefs != null)
			{
				// Missing keys fall back to level 1, character value 1 and not finished.
				lastUnlocked = mPrefs.GetInt(LevelKey(), 1);
        currentCharacter = (CharacterType)mPrefs.GetInt(CharacterKey(), 1);
        gameFinished = mPrefs.GetInt(FinishedKey(), 0);
			}
		}

    public static void SaveKey(string key, int val)
    {
      if (mPrefs != null)
      {
        Android.Content.ISharedPreferencesEditor prEditor = mPrefs.Edit();
        prEditor.PutInt(key, val);
        prEditor.Commit();
      }
    }

    public static int GetKey(string key)
    {
      if (mPrefs != null)
      {
        return mPrefs.GetInt(key, 0);
      }
      else
      {
        return 0;
      }
    }

    static int lastUnlocked = 1;
    static CharacterType currentCharacter = CharacterType.Karate;
    static int gameFinished = 0;

    static string FinishedKey()
    {
      return "gameFinished";
    }

    static string CharacterKey()
    {
      return "character";
    }

		static string LevelKey()
		{
			return "level";
		}
	}

}
