/*
 * Callback for code that reacts to game state changes, such as Ads.
 */
namespace Fighter.Framework
{
	public interface IStateListener
	{
		void OnStateChange(GameState gs);
	}
}
