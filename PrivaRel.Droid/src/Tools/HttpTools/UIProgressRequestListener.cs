/*
 * Base class for upload progress handlers that must run on the main thread. OnRequestProgress is
 * called on the thread doing the write. It packs the values into a ProgressModel message and sends
 * it to a Handler bound to the main looper, which then calls the subclass's OnUIRequestProgress
 * there.
 */
using System;
using Android.OS;

namespace PrivaRel.Droid.Tools.HttpTools
{
    public abstract class UIProgressRequestListener : IProgressRequestListener
    {
        const int REQUEST_UPDATE = 1;
        Handler mHandler;

        public UIProgressRequestListener()
        {
            mHandler = new UIHandler(Looper.MainLooper, this);
        }

        public abstract void OnUIRequestProgress(long bytesWrite, long contentLength, bool done);

        public void OnRequestProgress(long bytesWritten, long contentLength, bool done)
        {
            // Message.Obtain reuses a pooled message instead of allocating a new one for each
            // progress call.
            var msg = Message.Obtain();
            msg.Obj = new ProgressModel(bytesWritten, contentLength, done);
            msg.What = REQUEST_UPDATE;
            mHandler.SendMessage(msg);
        }

        class UIHandler : Handler
        {
            /// <summary>
            /// The handler holds the listener only weakly, so queued messages do not keep a
            /// discarded listener alive.
            /// </summary>
            WeakReference<UIProgressRequestListener> mUIProgressRequestListenerWeakReference;

            public UIHandler(Looper looper, UIProgressRequestListener uiProgressRequestListener) : base(looper)
            {
                mUIProgressRequestListenerWeakReference = new WeakReference<UIProgressRequestListener>(uiProgressRequestListener);
            }

            public override void HandleMessage(Message msg)
            {
                switch (msg.What)
                {
                    case REQUEST_UPDATE:
                        UIProgressRequestListener uiProgressResponseListener;
                        // If the listener has been collected, the update is dropped.
                        mUIProgressRequestListenerWeakReference.TryGetTarget(out uiProgressResponseListener);
                        if (uiProgressResponseListener != null)
                        {
                            ProgressModel progressModel = msg.Obj as ProgressModel;
                            uiProgressResponseListener.OnUIRequestProgress(progressModel.CurrentBytes, progressModel.ContentLength, progressModel.IsDone);
                        }
                        break;
                    default:
                        base.HandleMessage(msg);
                        break;
                }
            }
        }
    }
}
