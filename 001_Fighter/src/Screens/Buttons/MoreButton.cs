using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Fighter.Framework;
namespace Fighter.Screens.Buttons
{
    /// <summary>
    /// Opens the store page from the menu, at most once while isShowing is set.
    /// </summary>
    class MoreButton : BaseButton
    {
        public MoreButton(Texture2D t, Vector2 p) : base(t, null, p, null, null)
        {
            enabled = true;
        }

        public override bool OnEvent(TouchLocation gesture)
        {
            if (IsInRange(gesture))
            {
                this.PromptMore();
                return true;
            }
            return false;
        }

        bool isShowing = false;

        void PromptMore()
        {
            // isShowing is reset only when the store page cannot be opened, so after one successful
            // launch further touches do nothing.
            if (StateController.GetState() == GameState.Menu && !isShowing)
            {
                try
                {
                    isShowing = true;
                    StateController.SetState(GameState.Dialog);
                        var intent = new Android.Content.Intent(Android.Content.Intent.ActionView,
                            Android.Net.Uri.Parse("market://details?id=com.example.submarine"));
                        MainGame.GetActivity().StartActivity(intent);
                }
                catch(Exception ex)
                {
                    // If the store activity cannot be started, the state goes back to Menu so the
                    // menu and this button stay usable.
                    isShowing = false;
                    StateController.SetState(GameState.Menu);
                }
            }
        }
    }
}
