/*
 * Two-strike seat punch with the right fist on keyframes 26 and 37, each strike with its own
 * public landed and sound flag. Run clears all four before calling base.Run, and IsApplied turns
 * true only once both strikes have landed. Only the enemy's upper torso is tested.
 */
using Fighter.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.KickBoxer
{
	public class SeatPunch
		: BaseSeatPunch
	{
		public bool firstApplied;
		public bool secondApplied;

		public bool firstSound;
		public bool secondSound;

		public SeatPunch(BasicCharacter f)
			: base(f) { }

		public override void Run()
		{
			firstApplied = false;
			secondApplied = false;

			firstSound = false;
			secondSound = false;

			base.Run();
		}

		protected override bool IsAttackFrame()
		{
			return owner.CurrentKeyframe == 26 || owner.CurrentKeyframe == 37;
		}

		public override bool IsApplied
		{
			get
			{
				return firstApplied && secondApplied;
			}
		}

		/// <summary>
		/// Sets only the flag for the current keyframe: at 26 firstApplied, at 37 secondApplied,
		/// and elsewhere nothing.
		/// </summary>
		protected override void SetApplied()
		{

			if (owner.CurrentKeyframe == 26)
				firstApplied = true;
			if (owner.CurrentKeyframe == 37)
				secondApplied = true;
		}




		protected override bool IsSoundPlayed()
		{
			return firstSound && secondSound;
		}

		protected override void SetSoundPlayed()
		{
			if (owner.CurrentKeyframe == 26)
				firstSound = true;
			if (owner.CurrentKeyframe == 37)
				secondSound = true;
		}





		protected override bool IsTargetHit(
			out string hitPart,
			out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "right_fist";

			// A strike that has landed is not tested again while its keyframe lasts.
			if (owner.CurrentKeyframe == 26 && firstApplied || owner.CurrentKeyframe == 37 && secondApplied)
				return false;

			// Only the upper torso is a target; a miss leaves hitPart empty.
			if (Collision.Intersects(owner, attackPart, owner.Enemy, "up_torso"))
			{
				hitPart = "up_torso";
				return true;
			}
			return false;


		}

	}
}
