/*
 * Red seated punch: a right-foot strike that can land twice, at keyframes 24 and 47. Per-strike
 * flags, cleared on each Run, record landings and played sounds. The move counts as applied only
 * after both strikes have landed.
 */
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Demina;
using Fighter.Characters;

namespace Fighter.FighterState.Red
{
	class SeatPunch : BaseSeatPunch
	{
		/// <summary>
		/// firstApplied belongs to keyframe 24 and secondApplied to keyframe 47; each sound flag
		/// pairs with the same keyframe.
		/// </summary>
		public bool firstApplied, secondApplied;
		public bool firstSound, secondSound;

		public SeatPunch(BasicCharacter f) : base(f){}

		public override void Run()
		{
			// The flags are cleared after base.Run, so each new use of the move starts with both
			// strikes open.
			base.Run();

			firstApplied = false;
			secondApplied = false;

			firstSound = false;
			secondSound = false;
		}

		public override CharacterState PrimaryBlock => CharacterState.TorsoBlock;

		public override int AttackFrame => 47;

		protected override bool IsAttackFrame()
		{
			return owner.CurrentKeyframe == 24 || 
				owner.CurrentKeyframe == 47;
		}

		protected override bool IsTargetHit(out string hitPart, out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "right_foot";
			
			// A strike that has landed is not tested again while its keyframe lasts.
			if(owner.CurrentKeyframe == 24 && firstApplied || owner.CurrentKeyframe == 47 && secondApplied)
				return false;

			// Past the guard, the same foot-to-up_torso test serves both strikes. SetApplied uses
			// the current keyframe to tell which strike landed.
			if(Framework.Collision.Intersects(owner, "right_foot", owner.Enemy, "up_torso"))
			{
				hitPart = "up_torso";
				return true;
			}

			return false;
		}

		public override bool IsApplied => firstApplied && secondApplied;

		/// <summary>
		/// Outside keyframes 24 and 47 neither flag changes, so IsApplied stays false until both
		/// strike keyframes have been marked.
		/// </summary>
		protected override void SetApplied()
		{
			if(owner.CurrentKeyframe == 24)
				firstApplied = true;

			if(owner.CurrentKeyframe == 47)
				secondApplied = true;
		}

		protected override bool IsSoundPlayed() => firstSound && secondSound;

		protected override void SetSoundPlayed()
		{
			if(owner.CurrentKeyframe == 24)
				firstSound = true;

			if(owner.CurrentKeyframe == 47)
				secondSound = true;
		}
	}
}
