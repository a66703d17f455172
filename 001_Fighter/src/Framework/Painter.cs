/*
 * Renders each frame according to the state reported by StateController, through one shared
 * Painter that Init must set up with a graphics device, sprite batch and content manager before
 * Draw runs. Draw clears to black and then picks what to show. While preparing to start it shows
 * only the progress indicator. Training and menu screens draw themselves. The play states get the
 * fight scene, and the select and dialog states get the selection screen. The fight scene is built
 * in passes: background, buttons, names, bars and combos in one batch, then the fighters between
 * batches, then the round indicator, then dot effects.
 */
using System;
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Content;

using Fighter;
using Fighter.Framework;
using Fighter.Indicators;
using Fighter.Screens;

namespace Fighter.Framework
{
    public class Painter
    {
        /// <summary>
        /// Created on the first GetInstance call; the private constructor keeps other code from
        /// making more.
        /// </summary>
        private static Painter instance;
        private SpriteBatch spriteBatch;
        private GraphicsDevice gDevice;

        private static Texture2D energyTxt = null;

        private static Texture2D bgMenu = null;
        private static Vector2 textPosition = Vector2.Zero;

        /// <summary>
        /// Fixed top-left position for the player's name texture; the enemy's position is
        /// recomputed each frame in DrawNames.
        /// </summary>
        private static Vector2 playerNamePos = new Vector2(5, 60);
        private static Vector2 enemyNamePos;

        private static Texture2D bottom;
        /// <summary>
        /// Texture for the bottom strip, reloaded in every DrawPlay call and drawn at y = 308.
        /// </summary>
        private static Vector2 bottomPos = new Vector2(0, 308);

        private Painter() { }

        /// <summary>
        /// Draw uses gDevice and spriteBatch, so this must run before the first frame. It also
        /// passes the content manager on to BaseScreen.
        /// </summary>
        public void Init(GraphicsDevice gd, SpriteBatch sb, ContentManager content)
        {
            gDevice = gd;
            spriteBatch = sb;
            LoadTextures(content);
            BaseScreen.SetContent(content);
        }

        public GraphicsDevice GraphicsDevice
        { get { return gDevice; } }

        private void LoadTextures(ContentManager content)
        {
            bgMenu = content.Load<Texture2D>("Background/menu");
            energyTxt = content.Load<Texture2D>("Controls/energy");
        }

        public static Painter GetInstance()
        {
            if (instance == null)
            {
                instance = new Painter();
            }

            return instance;
        }

        public void Draw(GameTime gt)
        {
            MainGame.GetInstance().Manager.BeginDraw();
            gDevice.Clear(Color.Black);

            switch (StateController.GetState())
            {
                case GameState.PreparingStart:
                    // Manager.Scale is the transform matrix, so the layout coordinates are scaled
                    // to the screen. BackToFront orders sprites by layer depth.
                    spriteBatch.Begin(SpriteSortMode.BackToFront, null, null, null, null, null, 
                        MainGame.GetInstance().Manager.Scale);
                    ProgressIndicator.GetInstance().Draw(spriteBatch);
                    spriteBatch.End();
                    // Returning here skips the play, selection and additional drawing for this
                    // frame.
                    return;

                case GameState.Training:
                    // The batch has not been begun at this point; the screen receives it as is.
                    Fighter.Screens.TrainingScreen.GetInstance().Draw(spriteBatch);
                    break;

                case GameState.Menu:
                    Menu.GetInstance().Draw(spriteBatch);
                    break;

                default:
                    break;
            }

            // Training and Menu are not among the NeedDrawPlay states, so the switch cases above
            // and the fight scene never draw in the same frame.
            if (NeedDrawPlay())
            {
                DrawPlay();
            }


            // Choose screen
            if (StateController.GetState() == GameState.Select ||
                StateController.GetState() == GameState.Dialog)
            {
                // Select and Dialog are outside the NeedDrawPlay set, so this screen is never
                // drawn over the fight scene.
                SelectPlayerScreen.GetInstance().Draw(spriteBatch);
            }

            // DRAW ADDITIONAL
            DrawAdd(gt, spriteBatch);
        }

        private void DrawAdd(GameTime gameTime,
            SpriteBatch sb)
        {
        }

        /// <summary>
        /// True for ten play-related states, including the round start, over, won, knock-out and
        /// level or game end states. Draw and DrawInGameControls both gate on it.
        /// </summary>
        public static bool NeedDrawPlay()
        {
            return StateController.GetState() == GameState.Play ||
                   StateController.GetState() == GameState.KnockOut ||
                   StateController.GetState() == GameState.RoundOver ||
                   StateController.GetState() == GameState.RounndWon ||
                   StateController.GetState() == GameState.RoundStart1 ||
                   StateController.GetState() == GameState.RoundStart2 ||
                   StateController.GetState() == GameState.RoundStart3 ||
                   StateController.GetState() == GameState.LevelFailed ||
                   StateController.GetState() == GameState.GameComplete ||
                   StateController.GetState() == GameState.LevelComplete;
                
        }

        private void DrawInGameControls()
        {
            if (NeedDrawPlay())
            {
                RoundIndicator.GetInstance().Draw(spriteBatch);
            }
        }

        private void DrawPlay()
        {
            // SpriteBatch for play
            spriteBatch.Begin(SpriteSortMode.BackToFront, null, null, null, null, null, 
                MainGame.GetInstance().Manager.Scale);

            // Level with its background
            DrawLevelBackground();

            // XNA's ContentManager caches assets by name, so loading every frame returns the
            // texture already loaded after the first call.
            bottom = MainGame.GetInstance().GetContent().Load<Texture2D>("Background/bottom");
            spriteBatch.Draw(bottom, bottomPos, Color.White);

            // Buttons
            CoreFighterLibrary.Controls.Button.PunchButton.GetInstance().Draw(spriteBatch);
            CoreFighterLibrary.Controls.Button.ButtonRight.GetInstance().Draw(spriteBatch);
            CoreFighterLibrary.Controls.Button.ButtonLeft.GetInstance().Draw(spriteBatch);
            CoreFighterLibrary.Controls.Button.ButtonUp.GetInstance().Draw(spriteBatch);
            CoreFighterLibrary.Controls.Button.ButtonDown.GetInstance().Draw(spriteBatch);
            CoreFighterLibrary.Controls.Button.ButtonJump.GetInstance().Draw(spriteBatch);
            

            DrawNames();

            
            // Draw stregth and enegry bar
            MainGame.GetInstance().GetPlayer1().OutInd.Draw(spriteBatch);
            MainGame.GetInstance().GetPlayer1().EnIndicator.Draw(spriteBatch);
            MainGame.GetInstance().GetCurrentLevel().Enemy.OutInd.Draw(spriteBatch);
            MainGame.GetInstance().GetCurrentLevel().Enemy.EnIndicator.Draw(spriteBatch);

            // Draw combo
            MainGame.GetInstance().GetCurrentLevel().Enemy.ComboInd.Draw(spriteBatch);
            MainGame.GetInstance().GetPlayer1().ComboInd.Draw(spriteBatch);

            // The batch is closed before the fighters draw, so their Draw methods get it outside a
            // Begin/End pair.
            spriteBatch.End();

            // Draw player and character
            MainGame.GetInstance().GetPlayer1().Draw(spriteBatch);
            MainGame.GetInstance().GetCurrentLevel().Enemy.Draw(spriteBatch);

            // Sprite batch for controls
            spriteBatch.Begin(SpriteSortMode.BackToFront, null, null, null, null, null,
                MainGame.GetInstance().Manager.Scale);

            // The round indicator gets its own pass after the fighters, so it is drawn over them.
            DrawInGameControls();

            spriteBatch.End();

            // Draw dot effect
            Efects.DotEfect.DrawAll(spriteBatch);
        }


        private void DrawLevelBackground()
        {
            // Draw layers
            if (MainGame.GetInstance().GetCurrentLevel().Layers != null)
            {
                // Each key is a texture name under the Background folder, trimmed of spaces, and
                // its value is the layer's draw position.
                Dictionary<string, Vector2> layers = MainGame.GetInstance().GetCurrentLevel().Layers;

                foreach (string layer in layers.Keys)
                {
                    spriteBatch.Draw(MainGame.GetInstance().GetContent().Load<Texture2D>("Background/" + layer.Trim()),
                            layers[layer], Color.White);
                }
            }
        }


        private void DrawNames()
        {
            // Draw player name
            if (MainGame.GetInstance().GetPlayer1().GetName() != null)
            {
                spriteBatch.Draw(MainGame.GetInstance().GetPlayer1().GetName(), playerNamePos, Color.White);
            }

            

            // Draw enemy name
            if (MainGame.GetInstance().GetCurrentLevel().Enemy.GetName() != null)
            {
                // Right-aligns the name 5 units from x = 800 in unscaled layout coordinates. For
                // example, a name 120 wide gives x = 800 - 120 - 5 = 675, at y = 60.
                enemyNamePos = new Vector2(800 - 
                                            MainGame.GetInstance().GetCurrentLevel().Enemy.GetName().Width - 5,
                                            60);
                spriteBatch.Draw(MainGame.GetInstance().GetCurrentLevel().Enemy.GetName(), enemyNamePos, Color.White);
            }
        }
    }
}
