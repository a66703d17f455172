/*
 * Monk forward punch: the hit test returns true on the first fist contact with the enemy and
 * reports which fist touched which body part.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;
using Demina;

namespace Fighter.FighterState.Monk
{
	public class ForwardPunch : BaseForwardPunch
	{
		public ForwardPunch(BasicCharacter f) : base(f){}

		public override int AttackFrame => 26;

		/// <summary>
		/// Checks run in a fixed order, right fist before left and head before up_torso, so a right
		/// fist touching both head and up_torso reports right_fist on head. attackPart starts as
		/// right_fist and changes only when a left-fist check succeeds.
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

			if(Framework.Collision.Intersects(owner, "right_fist", owner.Enemy, "up_torso"))
			{
				hitPart = "up_torso";
				return true;
			}

			if(Framework.Collision.Intersects(owner, "left_fist", owner.Enemy, "head"))
			{
				attackPart = "left_fist";
				hitPart = "head";
				return true;
			}

			if(Framework.Collision.Intersects(owner, "left_fist", owner.Enemy, "up_torso"))
			{
				attackPart = "left_fist";
				hitPart = "up_torso";
				return true;
			}

			return false;
		}
	}
}
