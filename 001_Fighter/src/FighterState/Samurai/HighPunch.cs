/*
 * Samurai high punch: a sword strike tested only on keyframes 42 and 45, checking the enemy's
 * head, then up_torso.
 */
using Microsoft.Xna.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.Samurai
{
	public class HighPunch : BaseHighPunch
	{
		public HighPunch(BasicCharacter f) : base(f){}

		/// <summary>
		/// Two separate keyframes, three apart, rather than a range; the keyframes between them do
		/// not count.
		/// </summary>
		protected override bool IsAttackFrame()
		{
			return owner.CurrentKeyframe == 42 || owner.CurrentKeyframe == 45;
		}

		/// <summary>
		/// Head has priority when the sword touches both parts.
		/// </summary>
		protected override bool IsTargetHit(out string hitPart, out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "sword";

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
