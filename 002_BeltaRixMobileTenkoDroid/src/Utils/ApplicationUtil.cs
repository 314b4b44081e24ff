/*
 * Exits the app by finishing the current activity's whole task and removing it from the
 * recent-apps list.
 */
using Android.Runtime;


namespace BeltaRix.MobileTenko.Droid.Utils
{
    public class ApplicationUtil : BeltaRix.MobileTenko.Utils.IApplicationUtil
    {
        public void Exit()
        {
            Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.FinishAndRemoveTask();
        }
    }
}
