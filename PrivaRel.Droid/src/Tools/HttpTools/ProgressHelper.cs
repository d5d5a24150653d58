/*
 * Wraps OkHttp request and response bodies so the bytes passing through them are counted and
 * reported to progress listeners. For downloads, AddProgressResponseListener returns a cloned
 * client whose network interceptor swaps each response body for a ProgressResponseBody. For
 * uploads, AddProgressRequestListener wraps a request body in ProgressRequestBody, which counts
 * bytes as they are written. ProgressModel carries one progress sample from the I/O thread to the
 * UI listeners.
 */
using System;
using Java.IO;
using Java.Lang;
using Square.OkHttp;
using Square.OkIO;

namespace PrivaRel.Droid.Tools.HttpTools
{
    public class ProgressHelper
    {
        public static OkHttpClient AddProgressResponseListener(OkHttpClient client, IProgressResponseListener progressListener)
        {
            // The interceptor is added to a clone, so the client that was passed in stays
            // unchanged and has no progress reporting.
            var clone = client.Clone() as OkHttpClient;
            clone.NetworkInterceptors().Add(new HttpInterceptor(progressListener));
            return clone;
        }

        /**
 * 包装请求体用于上传文件的请求体
 *
 * @param requestBody   实际请求体.
 * @param progressRequestListener 进度回调接口.
 * @return 包装后的进度回调请求体.
 */
        public static ProgressRequestBody AddProgressRequestListener(RequestBody requestBody, IProgressRequestListener progressRequestListener)
        {
            return new ProgressRequestBody(requestBody, progressRequestListener);
        }
    }

    /// <summary>
    /// 拦截器
    /// </summary>
    public class HttpInterceptor : Java.Lang.Object, IInterceptor
    {
        IProgressResponseListener progressResponseListener;

        public HttpInterceptor(IProgressResponseListener prl)
        {
            this.progressResponseListener = prl;
        }

        public Response Intercept(IInterceptorChain chain)
        {
            // Proceed sends the request down the chain. NewBuilder keeps the status and headers
            // and replaces only the body with the counting wrapper.
            Response orginalResponse = chain.Proceed(chain.Request());
            //包装响应体并返回
            return (orginalResponse.NewBuilder().Body(new ProgressResponseBody(orginalResponse.Body(), progressResponseListener)).Build());
        }
    }

    /// <summary>
    /// The Class ProgressModel.
    /// </summary>
    public class ProgressModel : Java.Lang.Object, ISerializable
    {

        /// <summary>
		/// currentbytes
		/// </summary>
		private long currentBytes;
        /// <summary>
        /// contentLength
        /// </summary>
        private long contentLength;
        /// <summary>
        /// done
        /// </summary>
        private bool done;

        public ProgressModel(long currentBytes, long contentLength, bool done)
        {
            this.currentBytes = currentBytes;
            this.contentLength = contentLength;
            this.done = done;
        }

        public long CurrentBytes
        {
            get { return currentBytes; }
            set { currentBytes = value; }
        }

        public long ContentLength
        {
            get { return contentLength; }
            set { contentLength = value; }
        }

        public bool IsDone
        {
            get { return done; }
            set { done = value; }
        }

        public override string ToString()
        {
            return "ProgressModel{" +
                    "currentBytes=" + currentBytes +
                    ", contentLength=" + contentLength +
                    ", done=" + done +
                    '}';
        }
    }

    /// <summary>
    /// 包装完成的RequestBody
    /// </summary>
    public class ProgressRequestBody : RequestBody
    {
        private RequestBody requestBody;
        private IProgressRequestListener progressListener;
        /// <summary>
        /// The buffered sink is rebuilt on each WriteTo, so a retried write goes to the sink of
        /// that write.
        /// </summary>
        private IBufferedSink bufferedSink;

        public ProgressRequestBody(RequestBody requestBody, IProgressRequestListener progressListener)
        {
            this.requestBody = requestBody;
            this.progressListener = progressListener;
        }

        public override MediaType ContentType()
        {
            return requestBody.ContentType();
        }

        public override long ContentLength()
        {
            return requestBody.ContentLength();
        }

        /// <summary>
        /// Every byte the wrapped body writes goes through MForwardingSink and is counted there.
        /// </summary>
        public override void WriteTo(IBufferedSink sink)
        {
            bufferedSink = OkIO.Buffer(new MForwardingSink(sink, this));
            requestBody.WriteTo(bufferedSink);
            // The flush is required. Bytes still held in the buffer would otherwise not reach the
            // real sink, and the final progress call would not fire.
            bufferedSink.Flush();
        }

        private class MForwardingSink : ForwardingSink
        {
            private ProgressRequestBody parent;
            public MForwardingSink(ISink sink, ProgressRequestBody p) : base(sink)
            {
                parent = p;
            }

            private long bytesWritten;
            private long contentLength;

            public override void Write(OkBuffer source, long byteCount)
            {
                base.Write(source, byteCount);
                // The length is looked up lazily on the first write and cached. It is looked up
                // again only while it is still zero.
                if (contentLength == 0)
                {
                    contentLength = parent.ContentLength();
                }
                bytesWritten += byteCount;
                // Example: for 10000 bytes written as 4096, 4096 and 1808, the listener gets 4096,
                // 8192 and 10000, and done becomes true only on the last call.
                parent.progressListener.OnRequestProgress(bytesWritten, contentLength, bytesWritten == contentLength);
            }
        }

    }
}
