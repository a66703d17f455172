/*
 * Pairs a texture with the origin it is drawn around.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

namespace Fighter.Controls
{
    public struct Sprite
    {
        public Vector2 Origin;

        public Texture2D Texture;

        public Sprite(Texture2D texture, Vector2 origin) 
        {
          Texture = texture;
          Origin = origin;
        }

        /// <summary>
        /// Centres the origin, so a 64×32 texture gets (32, 16); the texture must not be null.
        /// </summary>
        public Sprite(Texture2D sprite)
        {
            Texture = sprite;
            Origin = new Vector2(sprite.Width/2f, sprite.Height/2f);
        }

    }
}
