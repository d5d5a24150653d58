/*
 * Adapts an OkHttp ICallback to two .NET delegates, one for a response and one for a failure. It
 * derives from Java.Lang.Object so Java code can call it.
 */
using System;
using Java.IO;
using Java.Lang;
using Square.OkHttp;

namespace PrivaRel.Droid
{
    public class CallBackImpl : Java.Lang.Object, ICallback
    {
        /// <summary>
        /// Either delegate may be null, and then that outcome is silently ignored.
        /// </summary>
        private Action<Response> successCallBack;
        private Action<Request, IOException> failureCallBack;

        public CallBackImpl(Action<Response> success, Action<Request, IOException> fail)
        {
            successCallBack = success;
            failureCallBack = fail;
        }

        public void OnFailure(Request request, IOException iOException)
        {
            if (failureCallBack != null)
            {
                failureCallBack(request, iOException);
            }
        }

        public void OnResponse(Response response)
        {
            if (successCallBack != null)
            {
                successCallBack(response);
            }
        }
    }
}
