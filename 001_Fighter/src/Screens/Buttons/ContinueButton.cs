/*
 * Button whose image is loaded from the game's content at construction. A touch inside it switches
 * the game state to Select and is reported as handled; other touches return false.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Fighter.Framework;
namespace Fighter.Screens.Buttons
{
    class ContinueButton : BaseButton
    {
        public ContinueButton(Vector2 p) :
            base(MainGame.GetInstance().GetContent().Load<Texture2D>("Controls/contBtn"), null, p, null, null)
        {
            enabled = true;
        }

        public override bool OnEvent(TouchLocation gesture)
        {
            if (IsInRange(gesture))
            {
                StateController.SetState(GameState.Select);
                return true;
            }
            return false;
        }
    }
}
