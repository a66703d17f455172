/*
 * Base for touch buttons: it holds a position, two textures chosen by the enabled flag, optional
 * text, and a rectangular hit test that subclasses use in OnEvent. Screens call Draw each frame
 * and pass touches to OnEvent, which here declines every touch until a subclass overrides it.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Fighter.Framework;

namespace Fighter.Screens.Buttons
{
    public abstract class BaseButton
    {
        protected Texture2D texture;
        protected Texture2D texture2;
        protected Vector2 position;
        /// <summary>
        /// Starts false; most subclasses set it to true in their constructors.
        /// </summary>
        protected bool enabled;
        protected string txt;
        protected SpriteFont font;
        protected Vector2 textPosition;
        
        public BaseButton(Texture2D t, Texture2D t2, Vector2 p, SpriteFont f, String text)
        {
            txt = text;
            font = f;
            texture = t;
            texture2 = t2;
            position = p;
            // The text is inset 5 px from the button's top-left corner.
            this.textPosition = new Vector2(p.X + 5, p.Y + 5);
        }
        
        public Vector2 Position
        {
            get { return position; }            
        }

        public virtual void Draw(SpriteBatch spriteBatch)
        {
            // Enabled buttons draw texture; disabled ones draw texture2.
            if (enabled)
            {
                spriteBatch.Draw(texture,
                    position,
                    null,
                    Color.White, 0, Vector2.Zero, 1.0F,
                    SpriteEffects.None, 0);
            }
            else
            {
                spriteBatch.Draw(texture2,
                    position,
                    null,
                    Color.White, 0, Vector2.Zero, 1.0F,
                    SpriteEffects.None, 0);
            }
            this.DrawText(spriteBatch);
        }

        public virtual void DrawText(SpriteBatch spriteBatch)
        {
            // Buttons built with null or empty text skip text drawing, so a null font is not used
            // in that case.
            if (!String.IsNullOrEmpty(txt))
            {
                spriteBatch.DrawString(font, txt, this.textPosition, Color.White);
            }
        }
        
        public virtual bool OnEvent(TouchLocation gesture)
        {
            // Returning false tells the caller the touch was not handled.
            return false;
        }
        
        protected virtual bool IsInRange(TouchLocation gesture)
        {
            // Half-open box from position, sized by texture: with position (100, 50) and a texture
            // 80 wide, X = 100 hits and X = 180 misses. A null texture never hits.
            return ((texture != null)
                && ((gesture.Position.X - position.X) < texture.Width)
                && (gesture.Position.X >= position.X)
                && ((gesture.Position.Y - position.Y) < texture.Height)
                && (gesture.Position.Y >= position.Y));
        }
        
        protected static float GetDistance(float x1, float y1, float x2, float y2)
        {
            // Plain Euclidean distance; (0,0) to (3,4) gives 5.
            return (float)Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1));
        }
        
        public bool Enabled
        {
        	// Write-only; callers can change the flag but cannot read it.
        	set
        	{
        		this.enabled = value;
        	}
        }
    }
}
