/*
 * Ninja punch: a quick right-fist strike with keyframe 7 as its attack frame, answered by
 * TorsoBlock.
 */
using Microsoft.Xna.Framework;
using Demina;
using Fighter.Characters;

namespace Fighter.FighterState.Ninja
{
	class Punch : BasePunch
	{
		public Punch(BasicCharacter f) : base(f){}

		public override int AttackFrame => 7;

		public override CharacterState PrimaryBlock => CharacterState.TorsoBlock;

		/// <summary>
		/// Only up_torso is tested; a fist reaching the head alone does not count.
		/// </summary>
		protected override bool IsTargetHit(out string hitPart, out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "right_fist";
			
			if(Framework.Collision.Intersects(owner, "right_fist", owner.Enemy, "up_torso"))
			{
				hitPart = "up_torso";
				return true;
			}
			
			return false;
		}
	}
}
