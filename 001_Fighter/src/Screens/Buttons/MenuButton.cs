/*
 * Always-enabled button that switches the game state to Menu when a touch falls inside its image,
 * and reports that touch as handled; other touches return false.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Fighter.Framework;

namespace Fighter.Screens.Buttons
{
    public class MenuButton : BaseButton
    {
        public MenuButton(Texture2D t, Vector2 p) : base(t, null, p, null, null)
        {
            enabled = true;
        }

        public override bool OnEvent(TouchLocation gesture)
        {
            if (IsInRange(gesture))
            {
                StateController.SetState(GameState.Menu);
                return true;
            }
            return false;
        }
    }
}
