/*
 * Slides a combo badge onto the screen when the combo level changes, holds it there, then slides
 * it back off. SetState picks the state, places the badge off-screen and gives it a speed. Draw
 * runs every frame: it moves the badge, snaps it to its resting spot, starts the exit after a
 * two-second hold, and sets the state back to None once the badge has left. The three textures are
 * shared by all instances and are loaded by the first constructor that finds txt2 null. With right
 * true the badge works on the left edge; otherwise it works on the right edge.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Fighter.Characters;
using Fighter.Framework;

namespace Fighter.Indicators
{
    public class ComboIndicator
    {
        BasicCharacter owner;
        Vector2 position;
        bool right;
        /// <summary>
        /// Defaults to None, for which GetText returns null and Draw draws nothing.
        /// </summary>
        ComboState state;
        /// <summary>
        /// Time of the last state change, stop or exit start; it drives both the move step and the
        /// two-second hold.
        /// </summary>
        DateTime changeTime;

        static Texture2D txt2, txt3, txt4;

        /// <summary>
        /// Pixels per 20 ms of elapsed time; positive moves right, negative moves left, zero holds
        /// still.
        /// </summary>
        float speed;
        const int startLeft = 20;
        /// <summary>
        /// 800 - 20 - 120 = 660.
        /// </summary>
        const int startRight = 800 - startLeft - 120;

        const int posY = 40;

        public ComboIndicator(BasicCharacter o, bool r)
        {
            owner = o;
            right = r;
            // Only txt2 is checked, so after ResetTexture clears it the next constructor reloads
            // all three textures.
            if (ComboIndicator.txt2 == null)
            {
                ComboIndicator.txt2 = MainGame.GetInstance().GetContent().Load<Texture2D>("Controls/combo2");
                ComboIndicator.txt3 = MainGame.GetInstance().GetContent().Load<Texture2D>("Controls/combo3");
                ComboIndicator.txt4 = MainGame.GetInstance().GetContent().Load<Texture2D>("Controls/combo4");
            }
        }

        public static void ResetTexture()
        {
            txt2 = null;
        }

        public void Draw(SpriteBatch sp)
        {
            if (GetText() == null)
            {
                return;
            }

            // The entering badge (right true) has reached or passed x = 20, so it is snapped
            // exactly there and the hold timer starts.
            if (right && position.X >= startLeft && speed > 0)
            {
                speed = 0;
                position = new Vector2(startLeft, posY);
                changeTime = DateTime.Now;
            }

            if (!right && position.X <= startRight && speed < 0)
            {
                speed = 0;
                position = new Vector2(startRight, posY);
                changeTime = DateTime.Now;
            }

            if (speed != 0)
            {
                // The step is speed times the milliseconds since changeTime divided by 20, and
                // changeTime stays fixed while moving, so each frame's step grows: 100 ms after
                // the change a frame moves the badge 5 pixels, and 200 ms after it 10 pixels.
                position = new Vector2(position.X + (float)(speed * DateTime.Now.Subtract(changeTime).TotalMilliseconds / 20),
                    position.Y);
            }
            else if (DateTime.Now.Subtract(changeTime).TotalSeconds > 2)
            { 
                changeTime = DateTime.Now;
                if (right)
                {
                    speed = -1;
                }
                else
                {
                    speed = 1;
                }
            }

            // The exit is done once the badge is past -130 (-90 - 2*20) on the left or past 930 on
            // the right; setting None also hides it in this same call.
            if ((right && position.X < -90 - 2*startLeft && speed < 0)
                || (!right && position.X > 800 + 90 + 2*startLeft && speed > 0))
            {
                speed = 0;
                state = ComboState.None;
            }

            if (GetText() != null)
            {
                sp.Draw(GetText(), position, Color.White);
            }
        }

        private Texture2D GetText()
        {
            switch (state)
            {
                case ComboState.Combo2: return txt2;
                case ComboState.Combo3: return txt3;
                case ComboState.Combo4: return txt4;
            }
            return null;
        }

        public void SetState(ComboState st)
        {
            // Setting the same state again does nothing, so a repeated combo level does not
            // restart the animation.
            if (state != st)
            {
                state = st;
                this.changeTime = DateTime.Now;
                if (right)
                {
                    // Starts at x = 20 - 140 = -120, left of the screen, and moves right toward
                    // 20.
                    position = new Vector2(startLeft - 140, posY);
                    speed = 1f;
                }
                else
                {
                    // Starts at x = 660 + 260 = 920 and moves left toward 660.
                    position = new Vector2(startRight + 260, posY);
                    speed = -1f;
                }
            }
        }
    }
}
