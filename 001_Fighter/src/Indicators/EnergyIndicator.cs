/*
 * Draws one life icon per point of the owner's Energy in a row near the top of the screen. The row
 * grows rightward from the left edge when right is false and leftward from the right edge when it
 * is true. The shared texture is loaded lazily on the first Draw, and again after ResetTexture.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Fighter.Characters;
using Fighter.Framework;
using Fighter.Screens;
namespace Fighter.Indicators
{
    public class EnergyIndicator
    {
        BasicCharacter owner;
        static Texture2D texture;
        bool right;
        const int size = 30;
        const int sizeY = 30;
        const int step = 40;
        const int startY = 29;
        const int startX = 7;

        public EnergyIndicator(BasicCharacter o, bool r)
        {
            owner = o;
            right = r;
        }

        public static void ResetTexture()
        {
            texture = null;
        }

        public void Draw(SpriteBatch sp)
        {
            if (texture == null)
            {
                texture = MainGame.GetInstance().GetContent().Load<Texture2D>("Controls/life");
            }
            // Zero or negative Energy draws no icons.
            for (int i = 0; i < owner.Energy; i++)
            {
                Rectangle r = Rectangle.Empty;
                if (!right)
                {
                    // On the left side, icon i sits at x = 7 + 40i; for example, the third icon (i
                    // = 2) is at x = 87.
                    r = new Rectangle(startX + i * step, startY, size, sizeY);
                }
                else
                {
                    // On the right side the row is anchored by the texture's own width, not the 30
                    // px draw size, and icon i sits 40i pixels further left. With a width of 30, i
                    // = 0 is at x = 770.
                    r = new Rectangle(800 - i * step - texture.Width, startY, size, sizeY);
                }

                sp.Draw(texture, r, Color.White);
            }
        }
    }
}
