/*
 * Runs the game on a fixed 800x480 back buffer. The constructor registers the instance and swaps
 * in a raw-file content manager, and LoadContent brings up drawing, sound, levels and the saved
 * character. Update then dispatches each frame on StateController's current state. Round banners,
 * knockouts and round ends wait out the enemy's PauseLength before moving on, and only Play feeds
 * the controls and the enemy AI. Other classes reach the game, its activity, content, player and
 * level through the static accessors, so they work only after the constructor has run.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.Graphics;
using Fighter.Characters;
using Fighter.Controls;
using Fighter.Efects;
using Fighter.FighterState;
using Fighter.Screens;

namespace Fighter.Framework
{
    /// <summary>
    /// The game: sets up the 800x480 screen, painter, sounds, levels and player, then each frame
    /// reads touches and runs the current GameState; drawing goes through Painter.
    /// </summary>
    public class MainGame : Game
    {
        /// <summary>
        /// Set by the constructor, so GetInstance returns null until a MainGame has been built, and
        /// a second MainGame would replace it.
        /// </summary>
        private static MainGame instance;
        private static Android.App.Activity activity;
        private GraphicsDeviceManager graphics;
        private BasicCharacter player1;
        private Level currentLevel;

        public ScreenManager Manager { get; private set; }

        public MainGame(Android.App.Activity a)
        {
            instance = this;
            activity = a;
            graphics = new GraphicsDeviceManager(this);
            graphics.PreferredBackBufferWidth = 800;
            graphics.PreferredBackBufferHeight = 480;
            // Replaces the default content manager so that Load reads plain .wav and .png files
            // under Content.
            Content = new RawContentManager(Services, "Content");
        }

        public static MainGame GetInstance() { return instance; }
        public static Android.App.Activity GetActivity() { return activity; }
        public ContentManager GetContent() { return Content; }
        public BasicCharacter GetPlayer1() { return player1; }
        public void SetPlayer1(BasicCharacter p) { player1 = p; }
        public Level GetCurrentLevel() { return currentLevel; }
        public void SetCurrentLevel(Level l) { currentLevel = l; }

        /// <summary>
        /// Manager is created before base.Initialize, which goes on to call LoadContent, so the
        /// screen manager exists while content loads.
        /// </summary>
        protected override void Initialize()
        {
            Manager = ScreenManager.Init(this, 800, 480);
            base.Initialize();
        }

        protected override void LoadContent()
        {
            Painter.GetInstance().Init(GraphicsDevice, new SpriteBatch(GraphicsDevice), Content);
            Sound.Init(Content);
            Level.InitAllLevels();
            // Saved state is restored before the player is made, because the character type to
            // create is read from it.
            PersistedState.RestoreState();
            player1 = BasicCharacter.CreateByType(PersistedState.GetCharacter());
            StateController.SetState(GameState.Menu);
        }

        protected override void Update(GameTime gt)
        {
            // Components (such as a touch source) run first, then the touches are read.
            base.Update(gt);
            Manager.Update(gt);

            // Each state runs its own screen or fighters, and a state not listed here does nothing
            // for the frame.
            switch (StateController.GetState())
            {
                case GameState.Menu:
                    Menu.GetInstance().Update(gt);
                    Menu.GetInstance().UpdateInput();
                    break;
                case GameState.Select:
                    SelectPlayerScreen.GetInstance().Update(gt);
                    break;
                case GameState.PreparingStart:
                    // One loading step per frame; the level sets RoundStart1 once both fighters are loaded.
                    currentLevel.StartAsync(gt);
                    break;
                case GameState.Training:
                    TrainingScreen.GetInstance().Update(gt);
                    break;
                case GameState.RoundStart1:
                case GameState.RoundStart2:
                case GameState.RoundStart3:
                    UpdateFighters(gt);
                    // The round banner is timed from the round start; once the pause is over, Play
                    // lets the controls drive the fighters.
                    if (IsPauseOver(StateController.GetSecondsSinceStart()))
                    {
                        StateController.SetState(GameState.Play);
                        // The banner keeps the last state it was given; Play has no banner.
                        Indicators.RoundIndicator.GetInstance().SetState(GameState.Play);
                    }
                    break;
                case GameState.Play:
                    // Touch controls and the enemy AI run only in Play, so in every other state
                    // the fighters update without new commands.
                    Controller.Update(gt);
                    UpdateFighters(gt);
                    currentLevel.Enemy.ProcessAI(gt);
                    break;
                case GameState.KnockOut:
                    UpdateFighters(gt);
                    if (IsPauseOver(StateController.GetSecondsSinceKnockOut()))
                    {
                        // A knockout counts against the player only when the player is the one
                        // lying Out; the level resets in either case.
                        if (player1.CurrentState == CharacterState.Out)
                        {
                            currentLevel.AddPlayerKnockout();
                        }
                        currentLevel.ResetAfterKnockOut();
                    }
                    break;
                case GameState.RoundOver:
                case GameState.RounndWon:
                    UpdateFighters(gt);
                    if (IsPauseOver(StateController.GetSecondsSinceKnockOut()))
                    {
                        currentLevel.BeginRound();
                    }
                    break;
                case GameState.LevelComplete:
                case GameState.LevelFailed:
                case GameState.GameComplete:
                    // The round indicator's buttons take the touches here.
                    UpdateFighters(gt);
                    break;
            }
        }

        /// <summary>
        /// Banners and knockouts last the opponent's PauseLength (milliseconds).
        /// </summary>
        private bool IsPauseOver(double seconds)
        {
            // Seconds become milliseconds and must pass the length strictly: with PauseLength
            // 2000, 1.5 s gives 1500 and the pause goes on, 2.1 s gives 2100 and it is over, and
            // exactly 2 s is not yet over.
            return seconds * 1000 > currentLevel.Enemy.PauseLength;
        }

        /// <summary>
        /// Updates the player first, then the enemy, then the dot effects; the fight states all
        /// come through here, so the fighters keep moving during pauses.
        /// </summary>
        private void UpdateFighters(GameTime gt)
        {
            player1.Update(gt);
            currentLevel.Enemy.Update(gt);
            DotEfect.UpdateAll(gt);
        }

        protected override void Draw(GameTime gt)
        {
            // The Painter draws the scene before base.Draw, so any drawable components appear on
            // top.
            Painter.GetInstance().Draw(gt);
            base.Draw(gt);
        }
    }
}
