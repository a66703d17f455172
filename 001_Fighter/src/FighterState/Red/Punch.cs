/*
 * Red punch: a right-fist strike with keyframe 21 as its attack frame, answered by HeadBlock.
 */
using Microsoft.Xna.Framework;
using Demina;
using Fighter.Characters;

namespace Fighter.FighterState.Red
{
	public class Punch : BasePunch
	{
		public Punch(BasicCharacter f) : base(f){}

		public override CharacterState PrimaryBlock => CharacterState.HeadBlock;

		public override int AttackFrame => 21;

		/// <summary>
		/// Only the enemy's head is tested, which matches HeadBlock being this move's primary
		/// block.
		/// </summary>
		protected override bool IsTargetHit(out string hitPart, out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "right_fist";
			
			if(Framework.Collision.Intersects(owner, "right_fist", owner.Enemy, "head"))
			{
				hitPart = "head";
				return true;
			}

			return false;
		}
	}
}
