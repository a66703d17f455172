/*
 * Red forward punch: a left-fist strike with keyframe 20 as its attack frame.
 */
using Microsoft.Xna.Framework;
using Demina;
using Fighter.Characters;

namespace Fighter.FighterState.Red
{
	class ForwardPunch : BaseForwardPunch
	{
		public ForwardPunch(BasicCharacter f) : base(f){}

		public override int AttackFrame => 20;

		/// <summary>
		/// Only the enemy's up_torso is tested, so contact with the head alone returns false.
		/// </summary>
		protected override bool IsTargetHit(out string hitPart, out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "left_fist";

			if(Framework.Collision.Intersects(owner, "left_fist", owner.Enemy, "up_torso"))
			{
				hitPart = "up_torso";
				return true;
			}

			return false;
		}
	}
}
