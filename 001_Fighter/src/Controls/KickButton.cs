/*
 * Singleton on-screen button whose texture is loaded lazily and shared by the class. It is placed
 * near the bottom right of the title-safe area on first request.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;

namespace Fighter.Controls
{
    class KickButton: BaseControl
    {
        static private KickButton instance;

        static Texture2D img;

        private KickButton() :  base() { }

        public static KickButton GetInstance()
        {
            if (instance == null)
            {
                instance = new KickButton();
                // Width and Height load the texture through contentManager, so BaseControl.Init
                // must have run first. For a safe area 800 wide and 480 high at Y 0 with an 80×80
                // texture, the position is (800 - 240, 480 - 96) = (560, 384).
                instance.position = new Vector2(BaseControl.graphicsDevice.Viewport.TitleSafeArea.Width - instance.Width * 3, BaseControl.graphicsDevice.Viewport.TitleSafeArea.Y +BaseControl.graphicsDevice.Viewport.TitleSafeArea.Height - instance.Height * 1.2f);
            }
            return instance;
        }

        protected override string GetText()
        {
            return null;
        }

        public override Texture2D GetTexture()
        {
            if (img == null)
            {
                img = contentManager.Load<Texture2D>("Controls/punch");
            }
            return img;
        }

        public void OnEvent(TouchLocation gesture)
        {
            if (gesture.State == TouchLocationState.Pressed && IsInRange(gesture))
            {
            }
        }
    }
}
