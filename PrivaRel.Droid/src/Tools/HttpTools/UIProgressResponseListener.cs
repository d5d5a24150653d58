/*
 * Base class for download progress handlers that must run on the main thread. OnResponseProgress
 * is called on the thread reading the body. It packs the values into a ProgressModel message and
 * sends it to a main-looper Handler, which then calls the subclass's OnUIResponseProgress there.
 */
using System;
using Android.OS;

namespace PrivaRel.Droid.Tools.HttpTools
{
    public abstract class UIProgressResponseListener: IProgressResponseListener
	{
		/// <summary>
		/// This message code differs from the request listener's code. The handler tests it before
		/// treating Obj as progress.
		/// </summary>
		const int RESPONSE_UPDATE = 2;
		Handler mHandler;

		public UIProgressResponseListener ()
		{
			mHandler = new UIHandler (Looper.MainLooper, this);
		}

		public abstract void OnUIResponseProgress(long bytesRead, long contentLength, bool done);


		public void OnResponseProgress(long bytesWritten, long contentLength, bool done)
		{
			var msg = Message.Obtain ();
			msg.Obj = new ProgressModel(bytesWritten, contentLength, done);
			msg.What = RESPONSE_UPDATE;
			mHandler.SendMessage (msg);
		}

        class UIHandler : Handler
        {
            /// <summary>
            /// A weak reference, so pending messages do not keep the listener alive after its owner
            /// releases it.
            /// </summary>
            WeakReference<UIProgressResponseListener> mUIProgressResponseListenerWeakReference;

            public UIHandler(Looper looper, UIProgressResponseListener uiProgressResponseListener) : base(looper)
            {
                mUIProgressResponseListenerWeakReference = new WeakReference<UIProgressResponseListener>(uiProgressResponseListener);
            }

            public override void HandleMessage(Message msg)
            {
                switch (msg.What)
                {
                    case RESPONSE_UPDATE:
                        UIProgressResponseListener uiProgressResponseListener;
                        mUIProgressResponseListenerWeakReference.TryGetTarget(out uiProgressResponseListener);
                        // A collected listener means the queued update is ignored.
                        if (uiProgressResponseListener != null)
                        {
                            ProgressModel progressModel = msg.Obj as ProgressModel;
                            uiProgressResponseListener.OnUIResponseProgress(progressModel.CurrentBytes, progressModel.ContentLength, progressModel.IsDone);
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
