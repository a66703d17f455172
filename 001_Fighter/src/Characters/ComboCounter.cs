/*
 * Records hits taken and reports combo bonuses. Add keeps the four latest hits, and each GetCombo
 * method pays once per newest hit when the hits fall inside its time window.
 */
using System;
using System.Collections.Generic;

namespace Fighter.Characters
{
	/// <summary>
	/// One recorded hit. The used flag marks that a combo already paid on it.
	/// </summary>
	class Damage
	{
		public int val;
		public DateTime time;

		public bool used;

		public Damage(int v, DateTime t)
		{
			val = v;
			time = t;
		}
	}

	public class ComboCounter
	{
		List<Damage> strikes = new List<Damage>();

		public void Add(int v)
		{
			strikes.Add(new Damage(v, DateTime.Now));
			// Past four hits the oldest drops, so index 3 is the newest when the list is full.
			if (strikes.Count > 4)
			{
				strikes.RemoveAt(0);
			}
		}

		public void Clear()
		{
			strikes.Clear();
		}

		public float GetCombo2()
		{
			if (strikes.Count >= 2)
			{
				// Checks the two latest hits. used stops the same hit from paying twice; e.g. 3 + 3
				// within 800 ms gives 1.5.
				int n = strikes.Count;
				if (strikes[n - 1].time.Subtract(strikes[n - 2].time).TotalMilliseconds < 800 && !strikes[n - 1].used)
				{
					strikes[n - 1].used = true;
					return (strikes[n - 1].val + strikes[n - 2].val)/4f;
				}
			}

			return 0;
		}

		public float GetCombo3()
		{
			if (strikes.Count >= 3)
			{
				// The latest three hits within 1.5 s; e.g. 3 + 3 + 3 gives 3.
				int n = strikes.Count;
				if (strikes[n - 1].time.Subtract(strikes[n - 3].time).TotalMilliseconds < 1500 && !strikes[n - 1].used)
				{
					strikes[n - 1].used = true;
					return (strikes[n - 1].val + strikes[n - 2].val +
					        strikes[n - 3].val)/3f;
				}
			}

			return 0;
		}

		/// <summary>
		/// All four kept hits within 2 s. For example, four 3-damage hits give 12 / 2 = 6.
		/// </summary>
		public float GetCombo4()
		{
			if (strikes.Count >= 4)
			{
				if (strikes[3].time.Subtract(strikes[0].time).TotalMilliseconds < 2000 && !strikes[3].used)
				{
					strikes[3].used = true;
					return (strikes[3].val + strikes[2].val + strikes[1].val + strikes[0].val)/2f;
				}
			}

			return 0;
		}
	}
}
