/*
 * Jumps to character selection for the furthest unlocked level. It reinitialises the selection
 * screen, makes the last unlocked level both current and next, then switches to the Select state.
 * The touch is reported as handled only when it lands inside the image.
 */
using System.Linq;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Fighter.Framework;
namespace Fighter.Screens.Buttons
{
    class StartButton : BaseButton
    {
        public StartButton(Texture2D t, Vector2 p) :
            base(t, null, p, null, null)
        {
            enabled = true;
        }

        public override bool OnEvent(TouchLocation gesture)
        {
            if (IsInRange(gesture))
            {
                SelectPlayerScreen.GetInstance().Init();
                MainGame.GetInstance().SetCurrentLevel(Level.GetLevel(PersistedState.GetLastUnlocked()));
                Level.SelectNextLevel(PersistedState.GetLastUnlocked());
                StateController.SetState(GameState.Select);
                return true;
            }
            return false;
        }
    }
}
