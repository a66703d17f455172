/*
 * Runs the practice screen, where player one fights a punching bag over a layered background.
 * Update makes sure a player exists, places the fighters once the player is fully loaded, then
 * either advances loading or runs the fight, and always checks the back button. While loading,
 * Draw shows only the progress indicator; afterwards it draws scenery, on-screen controls, the bag
 * sprite, the player and dot effects. Reset must be called before re-entering the screen so the
 * starting positions are applied again.
 */
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

using Fighter.Characters;
using Fighter.Framework;
using Fighter.Controls;
using CoreFighterLibrary.Controls.Button;
using Fighter.Screens.Buttons;
using Fighter.Indicators;
using Fighter.Efects;

namespace Fighter.Screens
{
    class TrainingScreen : BaseScreen
    {
        /// <summary>
        /// Maps background texture names under "Background/" to the position each one is drawn at.
        /// </summary>
        private Dictionary<string, Vector2> level_layers = new Dictionary<string, Vector2>();
        private Vector2 bottomPos = new Vector2(0, 308);
        private Bag bag;
        private Vector2 bagPos = new Vector2(434, 90);
        private BackButton backButton = new BackButton(5, 10);
        private static TrainingScreen instance;
        private bool initialized;


        private TrainingScreen()
        {
            // The bag is created once with the singleton and reused across visits.
            bag = new Bag(MainGame.GetInstance().GetContent(), true);

            level_layers.Add("sky2", Vector2.Zero);
            level_layers.Add("floor3", new Vector2(0, 232));

            level_layers.Add("swords", new Vector2(640, 145));
            level_layers.Add("big_pilar", new Vector2(130, 70));
            level_layers.Add("big_pilar2", new Vector2(580, 70));
            level_layers.Add("drum", new Vector2(50, 190));
            level_layers.Add("wood", new Vector2(110, 70));
        }

        public void Reset()
        {
            initialized = false;
            // Sets the progress indicator's limit to 15 for the next loading pass.
            ProgressIndicator.GetInstance().SetLimit(15);
        }

        public static TrainingScreen GetInstance()
        {
            if (instance == null)
            {
                instance = new TrainingScreen();
            }

            return instance;
        }

        public override void Draw(SpriteBatch sp)
        {
            // Nothing but the progress indicator is drawn until all of player one's content is
            // loaded.
            if (!MainGame.GetInstance().GetPlayer1().AllLoaded)
            {
                sp.Begin(SpriteSortMode.Immediate, null, null, null, null, null, MainGame.GetInstance().Manager.Scale);
                ProgressIndicator.GetInstance().Draw(sp);
                sp.End();
                return;
            }

            DrawPlay(sp);
        }

        private void DrawPlay(SpriteBatch sp)
        {
            sp.Begin(SpriteSortMode.Immediate, null, null, null, null, null, MainGame.GetInstance().Manager.Scale);

            foreach (string key in this.level_layers.Keys)
            {
                // Each key is trimmed and prefixed with "Background/" to form the content path,
                // loaded every frame.
                sp.Draw(content.Load<Texture2D>("Background/" + key.Trim()), level_layers[key], Color.White);
            }

            sp.Draw(content.Load<Texture2D>("Background/bottom"), bottomPos, Color.White);

            PunchButton.GetInstance().Draw(sp);
            ButtonRight.GetInstance().Draw(sp);
            ButtonLeft.GetInstance().Draw(sp);
            ButtonUp.GetInstance().Draw(sp);
            ButtonDown.GetInstance().Draw(sp);
            ButtonJump.GetInstance().Draw(sp);
            backButton.Draw(sp);

            sp.Draw(content.Load<Texture2D>("Bag/bag1"), bagPos, Color.White);

            sp.End();

            // The player is drawn after the batch ends, so it supplies its own drawing setup.
            MainGame.GetInstance().GetPlayer1().Draw(sp);

            DotEfect.DrawAll(sp);
        }

        public override void Update(GameTime gt)
        {
            if (MainGame.GetInstance().GetPlayer1() == null)
            {
                // A Karate character is created on first entry when no player one exists yet.
                MainGame.GetInstance().SetPlayer1(BasicCharacter.CreateByType(CharacterType.Karate));
            }
   
            // Runs every frame but does its work only once per Reset, and only after loading
            // finishes.
            Initialize();

            if (!MainGame.GetInstance().GetPlayer1().AllLoaded)
            {
                LoadPlayersStep(gt);
            }
            else
            {
                UpdatePlay(gt);
            }

            UpdateInput();
        }

        private void UpdatePlay(GameTime gt)
        {
            // Re-points the player at the bag whenever something else became its enemy.
            if (MainGame.GetInstance().GetPlayer1().Enemy != bag)
            {
                MainGame.GetInstance().GetPlayer1().SetEnemy(bag);
            }
            
            Controller.Update(gt);

            MainGame.GetInstance().GetPlayer1().Update(gt);

            DotEfect.UpdateAll(gt);
        }

        public override void UpdateInput()
        {
            List<TouchLocation> locations = MainGame.GetInstance().Manager.Gestures;
            foreach (TouchLocation position in locations)
            {
                if(backButton.OnEvent(position)){
                    // Clearing the shared gesture list keeps the same touch from reaching any
                    // other handler later this frame.
                    locations.Clear();
                    return;
                }
            }
        }

        private void Initialize()
        {
            // All three conditions matter: without the initialized flag the positions would be
            // reapplied every frame, and without the load check the player's Y adjustment could be
            // read before its content exists.
            if(!initialized && MainGame.GetInstance().GetPlayer1() != null && MainGame.GetInstance().GetPlayer1().AllLoaded)
            {
                BasicCharacter p1 = MainGame.GetInstance().GetPlayer1();

                p1 = MainGame.GetInstance().GetPlayer1();
                p1.Reset();
                // Positions subtract each character's Y adjustment so both stand on the same floor
                // line; player faces right at x 300, the bag faces left at x 450.
                p1.Position = new Vector2(300, 200 - p1.GetYAdjustment());
                p1.XSpeed = 0;
                p1.YSpeed = 0;
                p1.TurnedLeft = false;
           

                bag.Position = new Vector2(450, 165 - bag.GetYAdjustment());
                bag.XSpeed = 0;
                bag.YSpeed = 0;
                bag.TurnedLeft = true;

                // The enemy links go both ways so each side resolves hits against the other.
                p1.SetEnemy(bag);
                bag.SetEnemy(p1);
                p1.ForceStand();
                bag.ForceStand();

                initialized = true;
            }
        }

        private void LoadPlayersStep(GameTime gt)
        {
            BasicCharacter p1 = MainGame.GetInstance().GetPlayer1();

            // Waits until the indicator has rendered its current iteration, so each loading step
            // is shown on screen before the next one runs.
            if (!ProgressIndicator.GetInstance().IsIterationRendered && !p1.AllLoaded)
            {
                return;
            }

            if (!p1.AllLoaded)
            {
                if (!p1.AllLoaded)
                {
                    MainGame.GetInstance().GetPlayer1().ResetStep();
                }

                // Advances the indicator's count once per loading step performed.
                ProgressIndicator.GetInstance().UpdateCount();
            }
        }
    }
}
