/*
 * Base for on-screen touch controls. The static Init stores the content manager and graphics
 * device that all controls share, and it must run before any texture is loaded or position
 * computed. Subclasses supply the texture, which sets Width and Height, and may change the draw
 * colour. Hit tests measure from the texture's centre.
 */
using System;
using Microsoft.Xna.Framework;
    using Microsoft.Xna.Framework.Content;
    using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Microsoft.Xna.Framework.Input;

namespace Fighter.Controls
{
    abstract class BaseControl
    {
        protected static ContentManager contentManager;
        protected static GraphicsDevice graphicsDevice;
        public Vector2 position;
        protected Vector2 origin = new Vector2(0, 0);

        public static void Init(ContentManager c, GraphicsDevice g)
        {
            BaseControl.contentManager = c;
            BaseControl.graphicsDevice = g;
        }

        protected abstract String GetText();

        public abstract Texture2D GetTexture();

        /// <summary>
        /// A gesture hits when either of its two touch points lies within Width/1.5 of the
        /// control's centre; a 90 px wide texture accepts points up to 60 px away. The radius uses
        /// only Width, so tall controls get no extra reach.
        /// </summary>
        protected bool IsInRange(GestureSample gesture)
        {
            float dist = GetDistance(gesture.Position.X, gesture.Position.Y, position.X + Width / 2, position.Y + Height / 2);
            float dist2 = GetDistance(gesture.Position2.X, gesture.Position2.Y, position.X + Width / 2, position.Y + Height / 2);
            return (dist <= Width/1.5f || dist2 <= Width/1.5f);
        }

        protected virtual bool IsInRange(TouchLocation gesture)
        {
            float dist = GetDistance(gesture.Position.X, gesture.Position.Y, position.X + Width / 2, position.Y + Height / 2);
            return (dist <= Width/1.5f);
        }

        /// <summary>
        /// Both sizes are 0 while there is no texture, which shrinks the hit radius to 0 as well.
        /// </summary>
        public int Width { get { if (GetTexture() != null) return GetTexture().Width; return 0; } }
        public int Height { get { if (GetTexture() != null) return GetTexture().Height; return 0; } }

        public void Draw(SpriteBatch spriteBatch)
        {
            if (GetTexture() != null)
            {
               spriteBatch.Draw(GetTexture(), position, null, GetDrawColor(), 0, Vector2.Zero, 1, SpriteEffects.None, 0);
            }
        }

        protected virtual Color GetDrawColor()
        {
            return Color.White;
        }

        protected static float GetDistance(float x1, float y1, float x2, float y2)
        {
            return (float)Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1));
        }
    }
}
