/*
 * Static trial helpers; ShowTrialMessage always returns false, whatever the state.
 */
namespace Fighter.Screens.Buttons
{
    using System;
	using Android.Content;
	using Android.App;

    class TrialHelper
    {
        static bool displayed;

        public static bool ShowTrialMessage()
        {
            return false;
        }

        public static void PromptPurchase(IAsyncResult ar)
        {
        }
    }
}
