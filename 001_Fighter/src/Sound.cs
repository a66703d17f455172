/*
 * Loads every sound effect once through Init and exposes static play methods. Several of these
 * methods pick a clip at random from a generator seeded with the current second. Init must run
 * before any play call.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Media;
using Microsoft.Xna.Framework.Content;

namespace Fighter
{
	public class Sound
	{
		private static ContentManager content;
		/// <summary>
		/// The seed comes from DateTime.Now.Second, so only 60 distinct seeds, 0 to 59, are
		/// possible.
		/// </summary>
		static Random random = new Random (DateTime.Now.Second);

		private static SoundEffect punchSound;
		private static SoundEffect punchSound2;
		private static SoundEffect punchSound3;
		private static SoundEffect punchSound4;
		private static SoundEffect punchSound5;
		private static SoundEffect punchBlockedSound;
		private static SoundEffect wooshSound1;
		private static SoundEffect wooshSound2;
		private static SoundEffect gongHit;
		private static SoundEffect outSound;
		private static SoundEffect warriorSound;
		private static SoundEffect starSound;
		private static SoundEffect swordSound;
		private static SoundEffect swordSound2;
		private static SoundEffect swordSound3;
		private static SoundEffect swordSound4;

		/// <summary>
		/// Each call overwrites the clips loaded by any earlier call, and a missing asset makes
		/// Load throw.
		/// </summary>
		public static void Init(ContentManager cm)
		{
			content = cm;

			punchSound  = content.Load<SoundEffect> ("Sound/hollywood_punch_07");
			punchSound2 = content.Load<SoundEffect> ("Sound/hollywood_punch_17");
			punchSound3 = content.Load<SoundEffect> ("Sound/hollywood_punch_10");
			punchSound4 = content.Load<SoundEffect> ("Sound/hollywood_punch_11");
			punchSound5 = content.Load<SoundEffect> ("Sound/hollywood_punch_13");
			outSound    = content.Load<SoundEffect> ("Sound/kung_fu_style_body_punch_01");
			wooshSound1 = content.Load<SoundEffect> ("Sound/punch_whoosh_01");
			wooshSound2 = content.Load<SoundEffect> ("Sound/punch_whoosh_07");
			punchBlockedSound = content.Load<SoundEffect> ("Sound/body_punch_04");
			gongHit = content.Load<SoundEffect> ("Sound/gong_hit_07");
			warriorSound =  content.Load<SoundEffect> ("Sound/warrior");
			starSound = content.Load<SoundEffect>("Sound/star_spin");
			swordSound = content.Load<SoundEffect> ("Sound/sword_small_clang07");
			swordSound2 =  content.Load<SoundEffect> ("Sound/sword_small_clang09");
			swordSound3 = content.Load<SoundEffect>("Sound/sword_small_clang15");
			swordSound4 = content.Load<SoundEffect>("Sound/sword_strike_body_stab_03");

		}

		public static void PlaySwordBlockSound()
		{
			// Next(4) returns 0 to 3 with equal odds, one value per clip. Unlike the other play
			// methods there is no null check here, so Init must have run.
			switch (random.Next (4)) {
			case 0: 
				swordSound.Play ();
				break;
			case 1: 
				swordSound2.Play ();
				break;
			case 2: 
				swordSound3.Play ();
				break;
			case 3: 
				swordSound4.Play ();
				break;
			default: 
				swordSound.Play ();
				break;
			}

		}

		public static void PlayStar()
		{
			// The null check means a call made before Init stays silent instead of throwing.
			if (starSound != null) 
			{
				starSound.Play ();
			}
		}

		public static void PlayWarrior()
		{
			if (warriorSound != null) {
				warriorSound.Play ();
			}
		}

		public static void PlayOut()
		{
			if (outSound != null) {
				outSound.Play ();
			}
		}

		public static void PlayGong()
		{
			if (gongHit != null) {
				gongHit.Play ();
			}
		}

		public static void PlayWoosh()
		{
			// Each branch draws a fresh number. Woosh 1 plays 60% of the time, and woosh 2 plays
			// 40% × 60% = 24% of the time. The remaining 16% plays nothing.
			if (random.Next (10) >= 4) {
				if (wooshSound1 != null) {
					wooshSound1.Play ();
				}
			}
			else if (random.Next (10) >= 4) {
				if (wooshSound2 != null) {
					wooshSound2.Play ();
				}
			}
		}

		public static void PlayPunch()
		{
			// Each branch draws a fresh number with even odds, so the chance halves down the
			// chain. Punch 5 plays at 50%, punch 4 at 25% and punch 3 at 12.5%. The plain punch
			// and punch 2 each play at 6.25%.
			if (random.Next (10) >= 5) {
				if (punchSound5 != null) {
					punchSound5.Play ();
				}
			}
			else if (random.Next (10) >= 5) {
				if (punchSound4 != null) {
					punchSound4.Play ();
				}
			}
			else if (random.Next (10) >= 5) {
				if (punchSound3 != null) {
					punchSound3.Play ();
				}
			}
			else if (random.Next (10) >= 5) {
				if (punchSound != null) {
					punchSound.Play ();
				}
			}
			else {
				if (punchSound2 != null) {
					punchSound2.Play ();
				}
			}
		}

		public static void PlayBlockedPunch()
		{
			if (punchBlockedSound != null) {
				punchBlockedSound.Play ();
			}
		}
	}
}
