/*
 * Two-punch combo on keyframes 16 and 27: the left fist strikes first and the right second, each
 * with its own landed and sound flag. Run clears the flags after base.Run, and IsApplied needs
 * both punches to have landed. Each punch is tested only while its own flag is still false.
 */
using Fighter.Framework;
using Fighter.Characters;

namespace Fighter.FighterState.KickBoxer
{
	public class LowPunch
		: BaseLowPunch
	{
		bool rightApplied;
		bool leftApplied;

		public bool firstSound;
		public bool secondSound;

		public LowPunch(BasicCharacter f)
			: base(f) { }

		public override CharacterState PrimaryBlock
		{
			get
			{
				return CharacterState.TorsoBlock;
			}
		}

		public override void Run()
		{
			base.Run();

			rightApplied = false;
			leftApplied = false;

			firstSound = false;
			secondSound = false;
		}

		/// <summary>
		/// This matches the second punch's keyframe, 27; IsAttackFrame also accepts 16.
		/// </summary>
		public override int AttackFrame
		{
			get
			{
				return 27;
			}
		}

		public override bool IsApplied
		{
			get
			{
				return rightApplied && leftApplied;
			}
		}

		/// <summary>
		/// Sets only the flag for the keyframe in progress; other keyframes change nothing.
		/// </summary>
		protected override void SetApplied()
		{
			if (owner.CurrentKeyframe == 16)
				leftApplied = true;
			if (owner.CurrentKeyframe == 27)
				rightApplied = true;
		}

		protected override bool IsSoundPlayed()
		{
			return firstSound && secondSound;
		}

		protected override void SetSoundPlayed()
		{
			if (owner.CurrentKeyframe == 16)
				firstSound = true;
			if (owner.CurrentKeyframe == 27)
				secondSound = true;
		}





		protected override bool IsAttackFrame()
		{
			return owner.CurrentKeyframe == 16 || owner.CurrentKeyframe == 27;
		}

		protected override bool IsTargetHit(
			out string hitPart,
			out string attackPart)
		{
			hitPart = string.Empty;
			attackPart = "left_fist";

			// A keyframe other than 16 or 27, or a punch that already landed, falls through to a
			// miss; in each branch the head is tested before the upper torso.
			if (owner.CurrentKeyframe == 16 && !leftApplied)
			{

				if (Collision.Intersects(owner, "left_fist", owner.Enemy, "head"))
				{
					hitPart = "head";
					return true;
				}
				else if (Collision.Intersects(owner, "left_fist", owner.Enemy, "up_torso"))
				{
					hitPart = "up_torso";
					return true;
				}
			}
			if (owner.CurrentKeyframe == 27 && !rightApplied)
			{
				if (Collision.Intersects(owner, "right_fist", owner.Enemy, "head"))
				{
					hitPart = "head";
					return true;
				}
				else if (Collision.Intersects(owner, "right_fist", owner.Enemy, "up_torso"))
				{
					hitPart = "up_torso";
					return true;
				}
			}
			return false;


		}

	}
}
