/*
 * Monk high punch, delivered with the left foot: the hit test checks that foot against the enemy's
 * head, then up_torso, and reports the first part touched.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;
using Demina;

namespace Fighter.FighterState.Monk
{
	public class HighPunch : BaseHighPunch
	{
		public HighPunch(BasicCharacter f) : base(f){}

		/// <summary>
		/// Keyframe 15 of the move's animation is this move's attack frame.
		/// </summary>
		public override int AttackFrame => 15;

		protected override bool IsTargetHit(out string hitPart, out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "left_foot";

			if(Framework.Collision.Intersects(owner, attackPart, owner.Enemy, "head"))
			{
				hitPart = "head";
				return true;
			}

			if(Framework.Collision.Intersects(owner, attackPart, owner.Enemy, "up_torso"))
			{
				hitPart = "up_torso";
				return true;
			}
			
			return false;
		}
	}
}
