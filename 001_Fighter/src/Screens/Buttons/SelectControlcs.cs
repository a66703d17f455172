/*
 * Runs a horizontally scrolling row of character buttons for a selection screen through one shared
 * instance. Init fills the static PlayerButton.all list once, then selects the persisted character
 * and scrolls it into place; Refresh repeats that after each button refreshes. UpdateInput turns
 * touch drags into direct shifts of every button plus a capped fling speed, and Update lets that
 * speed decay each frame until it reaches zero or the row hits an edge. Update and UpdateInput
 * read the first and last list entries, so Init must run before them.
 */
using Fighter.Framework;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using System;

namespace Fighter.Screens.Buttons
{
    internal class SelectControlcs
    {
        private static SelectControlcs instance;
        private int touchId;
        private float touchMove;
        private float offset;
        private float speed;
        private float currentX = 130;
        private bool move;
        private bool initialized;

        /// <summary>
        /// Creates the instance on first call and returns the same one afterwards, so scroll state
        /// survives between screen visits.
        /// </summary>
        public static SelectControlcs GetInstance()
        {
            if (instance == null)
            {
                instance = new SelectControlcs();
            }

            return instance;
        }

        /// <summary>
        /// Builds the list only while initialized is false; after Reset the next call clears and
        /// rebuilds it. Button 0 is the Karate character at x 130, then levels 1 to 15 add their
        /// enemies 160 apart, so 16 buttons with the last at 130 + 15 * 160 = 2530.
        /// </summary>
        public void Init()
        {
            if (!initialized)
            {
                PlayerButton.all.Clear();
                var texture = BaseScreen.Conten.Load<Texture2D>("Controls/playerBtn");
                BaseScreen.Conten.Load<Texture2D>("Controls/playerBtn");
                var border = BaseScreen.Conten.Load<Texture2D>("Controls/playerBtn");

                PlayerButton.AddButton(new Characters.Karate(MainGame.GetInstance().GetContent(), true), texture, border, new Vector2(currentX, 150), 0);
                for (int i = 1; i <= 15; i++)
                {
                    PlayerButton.AddButton(Level.GetLevel(i).Enemy, texture, border, new Vector2(currentX + (i * 160), 150), i);
                }

                initialized = true;

                SetCurrent();
                ScrollToCurrent();
            }
        }

        public void Reset()
        {
            initialized = false;
        }

        /// <summary>
        /// Lets each button update itself, then selects and centres the persisted character again.
        /// </summary>
        public void Refresh()
        {
            foreach (PlayerButton playerButton in PlayerButton.all)
            {
                playerButton.Refresh();
            }

            SetCurrent();
            ScrollToCurrent();
        }

        /// <summary>
        /// Selects only the first button whose character type matches the persisted one and stops
        /// there.
        /// </summary>
        public void SetCurrent()
        {
            foreach (PlayerButton playerButton in PlayerButton.all)
            {
                playerButton.Offeset += offset;
                if (playerButton.Character.GetCharatcterType() == PersistedState.GetCharacter())
                {
                    playerButton.Select();
                    break;
                }
            }
        }

        /// <summary>
        /// Chooses an offset that puts the selected button at screen x 400 and stops any fling. For
        /// the level 2 button at x 450 the offset is 400 - 450 = -50, and every button gets that
        /// same offset.
        /// </summary>
        public void ScrollToCurrent()
        {
            foreach (PlayerButton playerButton in PlayerButton.all)
            {
                if (playerButton.Selected)
                {
                    offset = 400 - playerButton.Position.X;
                    speed = 0;
                    break;
                }
            }
            foreach (PlayerButton playerButton in PlayerButton.all)
            {
                playerButton.Offeset = offset;
            }
        }

        public void Draw(SpriteBatch sp)
        {
            foreach (PlayerButton playerButton in PlayerButton.all)
            {
                playerButton.Draw(sp);
            }
        }

        /// <summary>
        /// Applies fling momentum only while no drag is in progress.
        /// </summary>
        public void Update(GameTime gt)
        {
            if (speed != 0 && !move && !move)
            {
                offset += speed * gt.ElapsedGameTime.Milliseconds;
                // The row stops once the first button's shifted x reaches 400 or the last one's
                // falls to 300, which keeps the row from scrolling past either end.
                if (PlayerButton.all[0].Offeset + PlayerButton.all[0].Position.X >= 400 || PlayerButton.all[PlayerButton.all.Count - 1].Offeset + PlayerButton.all[PlayerButton.all.Count - 1].Position.X <= 300)
                {
                    speed = 0;
                    return;
                }
                int sign = 1;
                if (speed > 0)
                {
                    sign = -1;
                }

                // Pushes speed toward zero by 0.00000002 per millisecond; at the 0.0001 cap and 16
                // ms frames that takes about 312 frames.
                speed += (float)(sign * 0.00000002 * gt.ElapsedGameTime.Milliseconds);

                // A speed that crossed zero is clamped to zero instead of reversing direction.
                if ((sign < 0 && speed < 0) || (sign > 0 && speed > 0))
                {
                    speed = 0;
                }
            }
        }

        public void UpdateInput(TouchLocation touchLocation)
        {
            // A new press remembers its touch id, cancels any fling and offers the touch to the
            // buttons in order until one handles it.
            if (touchLocation.State == TouchLocationState.Pressed)
            {
                touchId = touchLocation.Id;
                speed = 0;
                touchMove = 0;
                move = false;

                foreach (PlayerButton playerButton in PlayerButton.all)
                {
                    if (playerButton.OnEvent(touchLocation))
                    {
                        break;
                    }
                }
            }

            if (touchId == touchLocation.Id && touchLocation.State == TouchLocationState.Released)
            {
                move = false;
                touchId = 0;
            }

            if (touchId == touchLocation.Id && touchLocation.State == TouchLocationState.Moved)
            {
                move = true;
                if (touchLocation.TryGetPreviousLocation(out TouchLocation prevLocation))
                {
                    touchMove = touchLocation.Position.X - prevLocation.Position.X;
                    if (touchMove != 0)
                    {
                        // Drags that would push the row further past an edge are ignored.
                        if ((PlayerButton.all[0].Offeset + PlayerButton.all[0].Position.X >= 400 && touchMove > 0) ||
                            (PlayerButton.all[PlayerButton.all.Count - 1].Offeset + PlayerButton.all[PlayerButton.all.Count - 1].Position.X <= 300 && touchMove < 0))
                        {
                            return;
                        }

                        // Speed follows the horizontal movement since the last sample, capped at
                        // 0.0001 either way; a 14 pixel move gives 0.02 and is clamped, while 0.05
                        // pixels gives about 0.0000714.
                        speed = touchMove / 700;
                        if (Math.Abs(speed) > 0.0001)
                        {
                            speed = 0.0001f;
                            if (touchMove < 0)
                            {
                                speed *= -1;
                            }
                        }

                        offset = touchMove;
                        // Buttons move by half the finger movement, so the row trails the drag.
                        foreach (PlayerButton playerButton in PlayerButton.all)
                        {
                            playerButton.Offeset += offset / 2;
                        }
                    }
                }
            }
        }
    }
}
