/*
 * Five read-only EventArgs types. Each one captures the arguments of one listener callback in
 * constructor order and exposes them as P0, P1 and P2. The implementor in this document builds one
 * of these for each incoming callback and passes it to the matching handler, so the property order
 * follows the Java method's parameter order.
 */
using System;
using Android.Runtime;

namespace Com.Dratelin.Android.Listener {
    public class ModuleCachedEventArgs : EventArgs {
        public ModuleCachedEventArgs (string p0)
        {
            this.p0 = p0;
        }
        string p0;
        public string P0 {
            get { return p0; }
        }
    }
    public class ModuleClickedEventArgs : EventArgs {
        public ModuleClickedEventArgs (string p0)
        {
            this.p0 = p0;
        }
        string p0;
        public string P0 {
            get { return p0; }
        }
    }
    public class ModuleClosedEventArgs : EventArgs {
        public ModuleClosedEventArgs (string p0, bool p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }
        string p0;
        public string P0 {
            get { return p0; }
        }
        bool p1;
        public bool P1 {
            get { return p1; }
        }
    }
    /// <summary>
    /// P0 and P1 are both strings and P2 is a bool, matching the onModuleFailed signature (String,
    /// String, boolean). Swapping the first two arguments at construction would still compile.
    /// </summary>
    public class ModuleFailedEventArgs : EventArgs {
        public ModuleFailedEventArgs (string p0, string p1, bool p2)
        {
            this.p0 = p0;
            this.p1 = p1;
            this.p2 = p2;
        }
        string p0;
        public string P0 {
            get { return p0; }
        }
        string p1;
        public string P1 {
            get { return p1; }
        }
        bool p2;
        public bool P2 {
            get { return p2; }
        }
    }
    public class ModuleLoadedEventArgs : EventArgs {
        public ModuleLoadedEventArgs (string p0)
        {
            this.p0 = p0;
        }
        string p0;
        public string P0 {
            get { return p0; }
        }
    }
}
