/*
 * Two read-only EventArgs types for the loader listener. One holds a string and two bools in the
 * order of the (String, boolean, boolean) signature of onModuleCompleted; the other holds the
 * single bool of onModuleDisplayed.
 */
using System;
using Android.Runtime;

namespace Com.Dratelin.Android.Listener {
    public class ModuleCompletedEventArgs : EventArgs {
        public ModuleCompletedEventArgs (string p0, bool p1, bool p2)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
        }
        string p0;
        public string P0 {
            get { return p0; }
        }
        bool p1;
        public bool P1 {
            get { return p1; }
        }
        bool p2;
        public bool P2 {
            get { return p2; }
        }
    }
    public class ModuleDisplayedEventArgs : EventArgs {
        public ModuleDisplayedEventArgs (bool p0)
        {
            this.p0 = p0;
        }
        bool p0;
        public bool P0 {
            get { return p0; }
        }
    }
}
