/*
 * Draws a horizontal bar whose length follows the owner's OutLevel, anchored to the left edge or,
 * when right is true, near the right edge of an 800-pixel-wide layout. All instances share one
 * texture, which is loaded on the first draw that needs it; ResetTexture forces a reload.
 */
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Input.Touch;
using Fighter.Characters;
using Fighter.Framework;

namespace Fighter.Indicators
{
    /// <summary>
    /// This class represents the character's energy level.
    /// </summary>
    public class OutIndicator
    {
        private BasicCharacter owner;
        private static Texture2D texture;
        private bool right;
        private const int startY = 10;

        public OutIndicator(BasicCharacter o, bool r)
        {
            this.owner = o;
            right = r;
        }

        public static void ResetTexture()
        {
            texture = null;
        }

        public void Draw(SpriteBatch sp)
        {
            // Nothing is drawn while OutLevel is zero or negative.
            if (owner.OutLevel > 0)
            {
                if (texture == null)
                {
                    texture = MainGame.GetInstance().GetContent().Load<Texture2D>("Controls/energy");
                }

                Rectangle r = Rectangle.Empty;
                if (!right)
                {
                    r = new Rectangle(7, startY, (int)owner.OutLevel * 8 + 1, 15);
                }
                else
                {
                    // OutLevel is truncated before scaling: an OutLevel of 5 gives a 41-pixel bar
                    // placed at x = 800 - 41 - 10 = 749.
                    int x = 800 - ((int)owner.OutLevel * 8 + 1) - startY;
                    r = new Rectangle(x, startY, (int)owner.OutLevel * 8 + 1, 15);
                }
                sp.Draw(texture, r, Color.White);
            }
        }

    }
}
