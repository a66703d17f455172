/*
 * Switches the game to Training when touched, but ignores any touch within one second of the last
 * state change; such a touch returns false and is left unhandled.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Fighter.Framework;
namespace Fighter.Screens.Buttons
{
    class TrainingButton : BaseButton
    {
        public TrainingButton(Texture2D t, Vector2 p) :
            base(t, null, p, null, null)
        {
            base.enabled = true;
        }

        public override bool OnEvent(TouchLocation gesture)
        {
            if ((StateController.GetSecondsChangeState() < 1.0)
                || !IsInRange(gesture))
            {
                return false;
            }
            StateController.SetState(GameState.Training);
            return true;
        }
    }
}
