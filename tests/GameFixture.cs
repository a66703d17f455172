using System;
using System.Collections.Concurrent;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Threading;
using Android.App;
using CoreLib.Ads;
using Fighter;
using Fighter.Characters;
using Fighter.Framework;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Fighter.Tests
{
    /// <summary>
    /// One game for the whole run, joined as Program.Main joins it, on a thread of its own that owns
    /// the window and its GL context; tests hand their bodies to that thread.
    /// </summary>
    public sealed class GameFixture : IDisposable
    {
        private readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        public readonly string Data = Directory.CreateTempSubdirectory("fighter-tests").FullName;
        public Activity Activity;
        public MainGame Game;

        public GameFixture()
        {
            Environment.SetEnvironmentVariable("FIGHTER_DATA", Data);
            new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); }) { IsBackground = true }.Start();
            Do(() =>
            {
                Activity = new Activity();
                PersistedState.SetPreferences(Activity.GetSharedPreferences("fighter", Android.Content.FileCreationMode.Private));
                Ads.SetAdController(new AdController(Activity));
                Game = new MainGame(Activity);
                Game.RunOneFrame();
            });
        }

        public void Do(Action body)
        {
            ExceptionDispatchInfo error = null;
            using (var done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { body(); } catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                    done.Set();
                });
                done.Wait();
            }
            error?.Throw();
        }

        public void Dispose()
        {
            Do(() => Game.Dispose());
            work.CompleteAdding();
            Directory.Delete(Data, true);
        }
    }

    [CollectionDefinition("game")]
    public class GameCollection : ICollectionFixture<GameFixture> { }

    /// <summary>
    /// Steps, taps and waits on the one game. Tap points are the centres of the buttons at the places
    /// the screens put them (Menu, SelectPlayerScreen, RoundIndicator, TrainingScreen).
    /// </summary>
    [Collection("game")]
    public abstract class GameTest
    {
        protected static readonly Vector2 StartBtn = new Vector2(710, 430), PracticeBtn = new Vector2(510, 430),
            MoreBtn = new Vector2(50, 45), ShareBtn = new Vector2(140, 45), SelectMenuBtn = new Vector2(230, 425),
            PlayBtn = new Vector2(590, 425), TryBtn = new Vector2(500, 235), BannerMenuBtn = new Vector2(300, 235),
            BackBtn = new Vector2(55, 40);
        protected readonly GameFixture fx;
        protected GameTest(GameFixture f) { fx = f; }

        protected static GameState State => StateController.GetState();
        protected BasicCharacter Player => fx.Game.GetPlayer1();
        protected BasicCharacter Enemy => fx.Game.GetCurrentLevel().Enemy;

        protected void Frames(int n)
        {
            for (int i = 0; i < n; i++) fx.Game.RunOneFrame();
        }

        protected void Touch(TouchLocationState s, Vector2 at)
        {
            Program.AddTouch(fx.Game, 1, s, at);
            Frames(1);
        }

        protected void Tap(Vector2 at)
        {
            Touch(TouchLocationState.Pressed, at);
            Touch(TouchLocationState.Released, at);
        }

        /// <summary>Level n's button: five a row from x 360, rows 100 apart from y 5, 80x60.</summary>
        protected void TapLevel(int n) => Tap(new Vector2(400 + (n - 1) % 5 * 90, 35 + (n - 1) / 5 * 100));

        /// <summary>Steps frames until the condition holds; fails after the given seconds.</summary>
        protected void Until(Func<bool> condition, double seconds = 10)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out waiting; state " + State);
                Frames(1);
            }
        }

        protected void Wait(double seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            Until(() => DateTime.Now >= end, seconds + 1);
        }

        /// <summary>
        /// The menu with levels 1..unlocked open, no stars, Karate chosen and a player not yet loaded,
        /// as on a first start.
        /// </summary>
        protected void Fresh(int unlocked)
        {
            BasicFighter.easyMode = false;
            PersistedState.SetLastUnlocked(unlocked);
            PersistedState.SetCharacter((int)CharacterType.Karate);
            for (int n = 1; n <= Level.LevelsCount; n++) PersistedState.SaveKey("levelstats" + n, 0);
            fx.Game.SetPlayer1(BasicCharacter.CreateByType(CharacterType.Karate));
            StateController.SetState(GameState.Menu);
            Frames(2);
        }

        /// <summary>From the menu: level n, then Play once the select screen takes touches (300 ms); waits for the fight.</summary>
        protected void PlayLevel(int n)
        {
            TapLevel(n);
            Wait(0.35);
            Tap(PlayBtn);
            Until(() => State == GameState.Play);
        }

        /// <summary>A fighter down to its last energy and out: the next frame of play ends the round.</summary>
        protected void LastKnockOut(BasicFighter f)
        {
            f.SetOutEnergy();
            f.SetOutEnergy();
            Until(() => State != GameState.Play);
        }

        /// <summary>Level n chosen (as its menu button does), started and in play, without the loop's loading and banner.</summary>
        protected Level Match(int n)
        {
            Level.SelectNextLevel(n);
            Level l = Level.GetLevel(n);
            fx.Game.SetCurrentLevel(l);
            l.Start();
            Player.ForceStand();
            l.Enemy.ForceStand();
            StateController.SetState(GameState.Play);
            return l;
        }

        protected static int Stars(int level) => PersistedState.GetKey("levelstats" + level);
    }
}
