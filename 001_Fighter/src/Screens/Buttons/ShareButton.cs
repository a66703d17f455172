/*
 * Button that shows an ad and rewards the player by unlocking the next level. It registers itself
 * as the ad controller's reward listener and hands the ads object to StateController. The ad side
 * then reports availability through OnAdAvailable, a finished reward through OnReward, and closing
 * through OnModuleClosed. The button is drawn and touchable only while enabled and while at least
 * one kind of ad has been reported available.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input.Touch;
using Fighter.Framework;

namespace Fighter.Screens.Buttons
{
    class ShareButton : BaseButton, CoreLib.Ads.IRewardListener
    {
        private DateTime lastRewardTime;
        private CoreLib.Ads.Ads ads = new CoreLib.Ads.Ads();

        public ShareButton(Texture2D t, Vector2 p)
            : base(t, null, p, null, null)
        {
            base.enabled = true;
            ads.GetAdController().SetRewardListener(this);
            StateController.SetListener(ads);
        }

        public override void Draw(SpriteBatch spriteBatch)
        {
            if (IsEnabled())
            {
                base.Draw(spriteBatch);
            }
        }

        private bool IsEnabled()
        {
            return this.enabled && (this.RewardAdAvailable || this.InAppAdAvailable);
        }

        public override bool OnEvent(TouchLocation gesture)
        {
            if (this.IsInRange(gesture) && this.IsEnabled())
            {
                this.PromptShare();
                return true;
            }
            return false;
        }

        private void PromptShare()
        {
            try
            {
                // Disabled before showing, so further touches are ignored while the ad is up;
                // OnModuleClosed or a thrown exception enables it again.
                base.enabled = false;
                // A reward ad is preferred over an in-app ad when both are available.
                if (this.RewardAdAvailable)
                {
                    this.ads.GetAdController().ShowRewardAd();
                }
                else if (this.InAppAdAvailable)
                {
                    this.ads.GetAdController().ShowInAppAd();
                }
            }
            catch (Exception ex)
            {
                base.enabled = true;
            }
        }

        public void OnModuleClosed()
        {
            this.enabled = true;
        }

        public void OnReward()
        {
            // Rewards less than 20 s apart are dropped; lastRewardTime starts at
            // DateTime.MinValue, so the first reward always passes.
            if (DateTime.Now.Subtract(this.lastRewardTime).TotalSeconds > 20.0)
            {
                this.lastRewardTime = DateTime.Now;
                PersistedState.UnlockNext();
                // The menu is refreshed so the newly unlocked content shows at once.
                Menu.GetInstance().Refresh();
            }
        }

        public void OnAdAvailable(bool reward)
        {
            if (reward)
            {
                this.RewardAdAvailable = true;
            }
            else
            {
                this.InAppAdAvailable = true;
            }
        }
        /// <summary>
        /// Both flags are set only within this class, and only to true, once an ad of that kind is
        /// reported.
        /// </summary>
        public bool RewardAdAvailable { get; private set; }
        public bool InAppAdAvailable { get; private set; }
    }
}
