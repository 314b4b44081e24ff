/*
 * Adapts the Camera2 capture callback to three settable delegates, so calling code can handle
 * progress, completion and failure of a capture request without subclassing. Each override passes
 * its arguments straight to the matching delegate, and a delegate that is left unset makes that
 * callback do nothing.
 */
using Android.Hardware.Camera2;
using Android.Runtime;
using System;

namespace BeltaRix.MobileTenko.Droid.Camera.Listeners
{
    /// <summary>
    /// 撮像リスナーコールバック
    /// </summary>
    public class CaptureListener : CameraCaptureSession.CaptureCallback
    {
        public Action<CameraCaptureSession, CaptureRequest, CaptureResult> OnCaptureProgressedAction { get; set; }

        public Action<CameraCaptureSession, CaptureRequest, TotalCaptureResult> OnCaptureCompletedAction { get; set; }

        public Action<CameraCaptureSession, CaptureRequest, CaptureFailure> OnCaptureFailedAction { get; set; }

        public override void OnCaptureProgressed(CameraCaptureSession session, CaptureRequest request, CaptureResult partialResult)
        {
            // Receives partial results while the capture is still in progress.
            OnCaptureProgressedAction?.Invoke(session, request, partialResult);
        }

        public override void OnCaptureCompleted(CameraCaptureSession session, CaptureRequest request, TotalCaptureResult result)
        {
            OnCaptureCompletedAction?.Invoke(session, request, result);
        }

        public override void OnCaptureFailed(CameraCaptureSession session, CaptureRequest request, CaptureFailure failure)
        {
            OnCaptureFailedAction?.Invoke(session, request, failure);
        }
    }
}
