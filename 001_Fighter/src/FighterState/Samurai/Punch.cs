/*
 * Samurai punch: a sword strike with keyframe 33 as its attack frame, answered by TorsoBlock.
 */
using Microsoft.Xna.Framework;
using Demina;
using Fighter.Characters;

namespace Fighter.FighterState.Samurai
{
	public class Punch : BasePunch
	{
		public Punch(BasicCharacter f) : base(f){}

		public override CharacterState PrimaryBlock => CharacterState.TorsoBlock;

		public override int AttackFrame => 33;

		/// <summary>
		/// Head is tested before up_torso, so contact with both reports head. If neither touches,
		/// the result is false with hitPart empty.
		/// </summary>
		protected override bool IsTargetHit(out string hitPart, out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "sword";

			if(Framework.Collision.Intersects(owner, "sword", owner.Enemy, "head"))
			{
				hitPart = "head";
				return true;
			}

			if(Framework.Collision.Intersects(owner, "sword", owner.Enemy, "up_torso"))
			{
				hitPart = "up_torso";
				return true;
			}

			return false;
		}
	}
}
