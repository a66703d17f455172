/*
 * Always-enabled button with no second texture or text. A touch inside its image is handed to
 * PromptBuy and reported as handled, and any other touch is left to other handlers.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Fighter.Framework;

namespace Fighter.Screens.Buttons
{
    class BuyButton : BaseButton
    {
        public BuyButton(Texture2D t, Vector2 p)
            : base(t, null, p, null, null)
        {
            base.enabled = true;
        }

        public override bool OnEvent(TouchLocation gesture)
        {
            if (this.IsInRange(gesture))
            {
                this.PromptBuy();
                return true;
            }
            return false;
        }
        
        void PromptBuy()
        {

        }
    }
}
