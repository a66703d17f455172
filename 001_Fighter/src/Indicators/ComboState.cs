/*
 * Combo levels: None, then Combo2 through Combo4.
 */
namespace Fighter.Indicators
{
	public enum ComboState
	{
		None, Combo2, Combo3, Combo4
	}
}
