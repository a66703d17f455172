/*
 * Button that loads its image from game content. When touched, it makes the next level current,
 * falling back to level 1 when there is none, and starts that level directly without going through
 * StateController. Other touches return false.
 */
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Fighter.Framework;
namespace Fighter.Screens.Buttons
{
	class TryButton : BaseButton
    {
        public TryButton(Vector2 p) :
            base(MainGame.GetInstance().GetContent().Load<Texture2D>("Controls/tryBtn"), null, p, null, null)
        {
            enabled = true;
        }

        public override bool OnEvent(TouchLocation gesture)
        {
            if (IsInRange(gesture))
            {
            	MainGame.GetInstance().SetCurrentLevel(Level.GetLevel(Level.GetNextLevel()));
                if (MainGame.GetInstance().GetCurrentLevel() == null)
                {
                	MainGame.GetInstance().SetCurrentLevel(Level.GetLevel(1));
                }
                MainGame.GetInstance().GetCurrentLevel().Start();
                return true;
            }
            return false;
        }
    }
}
