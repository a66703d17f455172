/*
 * Each test runs its body through fx.Do, so it executes on the fixture's game thread, and a failed
 * assertion there is rethrown to xUnit. Because every test shares one MainGame and runs one at a
 * time, most tests begin with Fresh to reset unlocked levels, stars, character and state before
 * driving the game. Tests then either tap button centres and step frames, or skip the menu with
 * Match and Level calls. Results are checked through GameState, PersistedState and the raw
 * "fighter" preferences.
 */
using Android.App;
using Android.Content;
using Com.Dratelin.Android.Module;
using Fighter.Characters;
using Fighter.FighterState;
using Fighter.Framework;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Xunit;

namespace Fighter.Tests
{
    /// <summary>One short test a job of the game, driven through MainGame's frames and taps.</summary>
    public class JobTests : GameTest
    {
        public JobTests(GameFixture f) : base(f) { }

        /// <summary>
        /// Reads the preference store directly instead of asking PersistedState, so the check
        /// covers what was actually written; -1 means the key is absent.
        /// </summary>
        private int Saved(string key) => fx.Activity.GetSharedPreferences("fighter", FileCreationMode.Private).GetInt(key, -1);

        [Fact]
        public void MenuOpensWithLockedAndOpenLevels() => fx.Do(() =>
        {
            // Fresh(2) opens only levels 1 and 2, so tapping level 3's button must leave the game
            // on the menu.
            Fresh(2);
            Assert.Equal(GameState.Menu, State);
            TapLevel(3);
            Assert.Equal(GameState.Menu, State);
            TapLevel(2);
            Assert.Equal(GameState.Select, State);
            Assert.Equal(2, Level.GetNextLevel());
            // A back buffer of the virtual screen's shape but larger: touches are mapped back by its scale.
            var small = new ScreenManager(fx.Game, 400, 240);
            small.BeginDraw();
            // The expected scale halves both axes: the point (400, 240) maps to (200, 120).
            Assert.Equal(new Vector2(200, 120), Vector2.Transform(new Vector2(400, 240), small.InputScale));
        });

        [Fact]
        public void StartAndLevelButtonLeadToSelect() => fx.Do(() =>
        {
            // With level 4 the newest open level, Start selects level 4, sets it as the current
            // level and makes it the next level.
            Fresh(4);
            Tap(StartBtn);
            Assert.Equal(GameState.Select, State);
            Assert.Same(Level.GetLevel(4), fx.Game.GetCurrentLevel());
            Assert.Equal(4, Level.GetNextLevel());
            // The select screen ignores touches for its first 300 ms, so a tap without this wait
            // would be lost.
            Wait(0.35);
            Tap(SelectMenuBtn);
            Assert.Equal(GameState.Menu, State);
            TapLevel(1);
            Assert.Equal(GameState.Select, State);
            Assert.Equal(1, Level.GetNextLevel());
        });

        [Fact]
        public void ChosenFighterIsRemembered() => fx.Do(() =>
        {
            Fresh(2);
            TapLevel(1);
            Wait(0.35);
            // Karate (slot 0) is centred at x 400; slot 1, level 1's Boxer, 160 to its right.
            Tap(new Vector2(560, 177));
            // One tap must change the live player, PersistedState's value and the stored
            // "character" key.
            Assert.Equal(CharacterType.Boxer, Player.GetCharatcterType());
            Assert.Equal(CharacterType.Boxer, PersistedState.GetCharacter());
            Assert.Equal((int)CharacterType.Boxer, Saved("character"));
            // No wait is needed here because the select screen has already been open longer than
            // its 300 ms guard.
            Tap(SelectMenuBtn);
            TapLevel(1);
            Wait(0.35);
            // Reopened, the strip is centred on Boxer, so Karate is now 160 to the left of centre.
            Tap(new Vector2(240, 177));
            Assert.Equal(CharacterType.Karate, PersistedState.GetCharacter());
        });

        [Fact]
        public void PlayLoadsBothFightersThenRoundOne() => fx.Do(() =>
        {
            Fresh(1);
            TapLevel(1);
            Wait(0.35);
            // Pressing Play is enough to leave Select; the state is PreparingStart before the
            // release.
            Touch(TouchLocationState.Pressed, PlayBtn);
            Assert.Equal(GameState.PreparingStart, State);
            Touch(TouchLocationState.Released, PlayBtn);
            // loaded holds LoadedCount from the previous frame, so each pass checks that at most
            // one loading step happens per frame. start is reset on every pass, so after the loop
            // it holds the time of the last loading frame, which the banner timing below measures
            // from.
            int frames = 0, loaded = Player.LoadedCount;
            System.DateTime start = System.DateTime.Now;
            while (State == GameState.PreparingStart)
            {
                Assert.True(Player.LoadedCount - loaded <= 1, "one loading step a frame");
                loaded = Player.LoadedCount;
                start = System.DateTime.Now;
                Frames(1);
                Assert.True(++frames < 200);
            }
            Assert.True(frames >= 15, "loading took " + frames + " frames");
            Assert.Equal(GameState.RoundStart1, State);
            Assert.True(Player.AllLoaded && Enemy.AllLoaded);
            Assert.Same(Level.GetLevel(1), fx.Game.GetCurrentLevel());
            Assert.Same(Enemy, Player.Enemy);
            // The fighters start 200 px apart, with the player at x 300 and the enemy at x 500
            // facing it.
            Assert.Equal(new Vector2(300, 500), new Vector2(Player.Position.X, Enemy.Position.X));
            Assert.True(Enemy.TurnedLeft && !Player.TurnedLeft);
            // The round 1 banner stays for the opponent's PauseLength.
            Until(() => State == GameState.Play);
            Assert.True((System.DateTime.Now - start).TotalMilliseconds >= Enemy.PauseLength);
            // Held left with the enemy 200 px off, the player walks away; the jump button with left held jumps.
            Touch(TouchLocationState.Pressed, new Vector2(65, 385));
            Frames(2);
            Assert.Equal(CharacterState.WalkingLeft, Player.CurrentState);
            // The jump touch uses id 2 so that it is held together with the left touch (id 1).
            // Program.AddTouch does not step a frame, so Frames(1) follows it.
            Program.AddTouch(fx.Game, 2, TouchLocationState.Pressed, new Vector2(580, 415));
            Frames(1);
            Assert.Equal(CharacterState.Jumping, Player.CurrentState);
            Touch(TouchLocationState.Released, new Vector2(65, 385));
            // Both touches are released so that no held touch carries over into the next test on
            // the shared game.
            Program.AddTouch(fx.Game, 2, TouchLocationState.Released, new Vector2(580, 415));
        });

        [Fact]
        public void MatchWonTwiceCompletesTheLevel() => fx.Do(() =>
        {
            Fresh(1);
            PlayLevel(1);
            // A round won goes to RounndWon, and the loop then resumes play in round 2. A second
            // win completes the level with 5 stars, no player knockouts and normal mode, and
            // unlocks level 2.
            LastKnockOut(Enemy);
            Assert.Equal(GameState.RounndWon, State);
            Until(() => State == GameState.Play);
            Assert.Equal(2, fx.Game.GetCurrentLevel().CurrentRound);
            LastKnockOut(Enemy);
            Assert.Equal(GameState.LevelComplete, State);
            Assert.Equal(5, Stars(1));
            Assert.Equal(2, PersistedState.GetLastUnlocked());
            Assert.Equal(2, Saved("level"));
            // The banner's buttons take touches 3 s after the knockout.
            Until(() => StateController.GetSecondsSinceKnockOut() > 3.1);
            Tap(BannerMenuBtn);
            Assert.Equal(GameState.Menu, State);
            TapLevel(2);
            Assert.Equal(GameState.Select, State);

            // With every level open, winning level 19 ends in GameComplete instead of
            // LevelComplete, and the last unlocked level stays at MAX_LEVEL.
            Fresh(PersistedState.MAX_LEVEL);
            // A knockout left from an earlier try of the stage does not count against this one.
            Level.GetLevel(19).AddPlayerKnockout();
            PlayLevel(19);
            LastKnockOut(Enemy);
            Until(() => State == GameState.Play);
            LastKnockOut(Enemy);
            Assert.Equal(GameState.GameComplete, State);
            Assert.Equal(5, Stars(19));
            Assert.Equal(PersistedState.MAX_LEVEL, PersistedState.GetLastUnlocked());
        });

        [Fact]
        public void MatchLostTwiceFailsTheLevelAndTryRestartsIt() => fx.Do(() =>
        {
            Fresh(1);
            PlayLevel(1);
            // Losing both rounds gives RoundOver and then LevelFailed; no stars are saved and
            // nothing new is unlocked.
            LastKnockOut(Player);
            Assert.Equal(GameState.RoundOver, State);
            Until(() => State == GameState.Play);
            LastKnockOut(Player);
            Assert.Equal(GameState.LevelFailed, State);
            Assert.Equal(0, Stars(1));
            Assert.Equal(1, PersistedState.GetLastUnlocked());
            Until(() => StateController.GetSecondsSinceKnockOut() > 3.1);
            // Try restarts the same level at round 1 and refills both fighters to MaxEnergy.
            Tap(TryBtn);
            Assert.Equal(GameState.RoundStart1, State);
            Assert.Equal(1, fx.Game.GetCurrentLevel().CurrentRound);
            Assert.Equal(BasicFighter.MaxEnergy, Player.Energy);
            Assert.Equal(BasicFighter.MaxEnergy, Enemy.Energy);
        });

        [Fact]
        public void PracticeBuildsThePlayerAndTheBag() => fx.Do(() =>
        {
            Fresh(1);
            // The practice button ignores touches for a second after a state change.
            Until(() => StateController.GetSecondsChangeState() > 1.1);
            Tap(PracticeBtn);
            Assert.Equal(GameState.Training, State);
            // The training opponent is built over several frames, so the test waits until the
            // player is loaded and paired both ways with its opponent.
            Until(() => Player.AllLoaded && Player.Enemy != null && Player.Enemy.Enemy == Player);
            Frames(2);
            Assert.Equal("Bag", Player.Enemy.GetType().Name);
            Assert.Equal(300, Player.Position.X);
            Assert.Equal(450, Player.Enemy.Position.X);
            Assert.True(Player.Enemy.TurnedLeft && !Player.TurnedLeft);
            Tap(BackBtn);
            Assert.Equal(GameState.Menu, State);
        });

        [Fact]
        public void ProgressSurvivesANewStart() => fx.Do(() =>
        {
            Fresh(1);
            // Winning both rounds directly completes level 1, which stores 5 stars and unlocks
            // level 2 without going through the menu.
            Level l = Match(1);
            l.WinRound();
            l.WinRound();
            PersistedState.SetCharacter((int)CharacterType.Boxer);
            // Quit: the next start knows nothing but the data folder.
            PersistedState.SetPreferences(null);
            PersistedState.SetLastUnlocked(1);
            PersistedState.SetCharacter((int)CharacterType.Karate);
            // Start again as Program.Main and MainGame.LoadContent do.
            PersistedState.SetPreferences(new Activity().GetSharedPreferences("fighter", FileCreationMode.Private));
            PersistedState.RestoreState();
            fx.Game.SetPlayer1(BasicCharacter.CreateByType(PersistedState.GetCharacter()));
            StateController.SetState(GameState.Menu);
            Frames(2);
            Assert.Equal(2, PersistedState.GetLastUnlocked());
            Assert.Equal(5, Stars(1));
            Assert.Equal(CharacterType.Boxer, Player.GetCharatcterType());
            TapLevel(2);
            Assert.Equal(GameState.Select, State);
        });

        [Fact]
        public void ComboOnThePlayerVibratesThePhone() => fx.Do(() =>
        {
            Fresh(1);
            Match(1);
            // Console output is captured to see what the vibration prints. The finally block puts
            // Console.Out back even if Damage throws, so later tests write normally.
            var printed = new System.IO.StringWriter();
            System.IO.TextWriter console = System.Console.Out;
            System.Console.SetOut(printed);
            // Two quick hits of 3 on the player must print exactly one line, "vibrate 50 ms".
            try { Player.Damage(3, 0); Player.Damage(3, 0); }
            finally { System.Console.SetOut(console); }
            Assert.Equal("vibrate 50 ms", printed.ToString().Trim());
        });

        [Fact]
        public void MoreReturnsToTheMenu() => fx.Do(() =>
        {
            Fresh(1);
            Tap(MoreBtn);
            Assert.Equal(GameState.Menu, State);
            // More passes through a dialog and comes back, which leaves Dialog recorded as the
            // previous state.
            Assert.Equal(GameState.Dialog, StateController.GetPrevState());
            TapLevel(1);
            Assert.Equal(GameState.Select, State);
        });

        [Fact]
        public void RewardedAdUnlocksTheNextLevelOnceIn20Seconds() => fx.Do(() =>
        {
            Fresh(1);
            // One Share tap unlocks level 2 straight away and also writes it to the stored "level"
            // key.
            Tap(ShareBtn);
            Assert.Equal(2, PersistedState.GetLastUnlocked());
            Assert.Equal(2, Saved("level"));
            TapLevel(2);
            Assert.Equal(GameState.Select, State);
            Wait(0.35);
            Tap(SelectMenuBtn);
            // A second reward within 20 seconds of the first is ignored.
            Tap(ShareBtn);
            Assert.Equal(2, PersistedState.GetLastUnlocked());
        });

        [Fact]
        public void AppAdValuesSetThroughTheBindingReadBack() => fx.Do(() =>
        {
            // AppAd needs nothing from the game. Each value set through the binding's properties
            // must read back unchanged, and the URL is never fetched.
            var ad = new AppAd { AllowRewardNotifier = 1, MediaUrl = "http://localhost/a.mp4", FullScreen = true };
            ad.ImpressionUrls = new[] { "u1", "u2" };
            Assert.Equal(1, ad.AllowRewardNotifier);
            Assert.Equal("http://localhost/a.mp4", ad.MediaUrl);
            Assert.True(ad.FullScreen);
            // Assert.Equal compares the two arrays element by element and in order.
            Assert.Equal(new[] { "u1", "u2" }, ad.ImpressionUrls);
        });
    }
}
