/*
 * Carries the watcher and activity passed to an activity-change callback as event data, each
 * exposed through a read-only property set once in the constructor.
 */
namespace Com.Telerik.Testing.Api
{
    public class ActivityChangeEventArgs : global::System.EventArgs
    {

        /// <summary>
        /// Both arguments are stored as given, with no null check.
        /// </summary>
        public ActivityChangeEventArgs (global::Com.Telerik.Testing.Api.IActivityWatcher p0, global::Android.App.Activity p1)
        {
            this.p0 = p0;
            this.p1 = p1;
        }

        global::Com.Telerik.Testing.Api.IActivityWatcher p0;
        public global::Com.Telerik.Testing.Api.IActivityWatcher P0 {
            get { return p0; }
        }

        global::Android.App.Activity p1;
        public global::Android.App.Activity P1 {
            get { return p1; }
        }
    }
}
