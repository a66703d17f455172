/*
 * Event data that wraps a list of strings and hands it to handlers unchanged through P0.
 */
using System;
using System.Collections.Generic;

namespace Com.Dratelin.Android.Listener
{
	public class AppEventArgs : EventArgs
	{
		private IList<string> p0;
		public AppEventArgs (IList<string> p0)
		{
			this.p0 = p0;
		}

		public IList<string> P0 {
			get { return p0; }
		}
	}
}
