/*
 * Packages an activity result (request code, result code and returned Intent) as event data; only
 * Handled can change after construction, while the constructor fixes the other three values.
 */
using System;
using Android.App;
using Android.Content;

namespace BeltaRix.MobileTenko.Droid
{
    public class ActivityResultEventArgs : EventArgs
    {
        public ActivityResultEventArgs(
            bool handled,
            int requestCode,
            Result resultCode,
            Intent data)
        {
            Handled = handled;
            RequestCode = requestCode;
            ResultCode = resultCode;
            Data = data;
        }

        public bool Handled { get; set; }
        
        public int RequestCode { get; }
        
        public Result ResultCode { get; }
        
        public Intent Data { get; }
    }
}
