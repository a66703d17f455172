/*
 * Keeps one ad controller in a static field shared by all instances and, as a game-state listener,
 * asks it for an in-app ad on a Menu change at least two minutes after this instance was made,
 * only once per instance.
 */
using System;
using Fighter.Framework;

namespace CoreLib.Ads
{
	public class Ads : IStateListener
	{

		private static IAdController controller;
		public static void SetAdController(IAdController c)
		{
			controller = c;
		}

		public IAdController GetAdController()
		{
			return controller;
		}

		private bool inAppAdShown = false;
		private DateTime createTime = DateTime.Now;

		public void OnStateChange(GameState gs)
		{
			if(gs == GameState.Menu)
			{
				if(!inAppAdShown)
				{
					if(DateTime.Now.Subtract(createTime).TotalMinutes >= 2)
					{
						inAppAdShown = true;
						// SetAdController must run first; with a null controller this call throws
						// NullReferenceException.
						controller.ShowInAppAd();
					}
				}
				
			}
		}
	}
}
