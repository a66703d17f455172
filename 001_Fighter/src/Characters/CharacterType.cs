/*
 * Names the twenty fighter types, numbered from 0 in the order declared.
 */
using Demina;

namespace Fighter.Characters
{
	public enum CharacterType
	{
		Boxer,
		Karate,
		BlackKarate,
		Hat,
		Ninja,
		Thai,
		Red,
		KungFu,
		Legend,
		Master,
		KickBoxer,
		Monk,
		RedBelt,
		Sumo,
		ShaoLin,
		MixFight,
		Samurai,
		Dragon,
		Katana,
		Shadow,
	}
}
