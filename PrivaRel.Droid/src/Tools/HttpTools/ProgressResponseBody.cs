/*
 * Response-body wrapper that reports download progress. Reads from the original body's source go
 * through a counting ForwardingSource, which calls the listener after every read with the running
 * total and the declared content length.
 */
using System;
using Square.OkHttp;
using Square.OkIO;

namespace PrivaRel.Droid.Tools.HttpTools
{
    /// <summary>
    /// 包装完成的ResponseBody
    /// </summary>
    public class ProgressResponseBody : ResponseBody
    {
        private ResponseBody responseBody;
        private IProgressResponseListener progressListener;
        private IBufferedSource bufferedSource;

        public ProgressResponseBody(ResponseBody responseBody, IProgressResponseListener progressListener)
        {
            this.responseBody = responseBody;
            this.progressListener = progressListener;
        }

        public override long ContentLength()
        {
            return responseBody.ContentLength();
        }

        public override MediaType ContentType()
        {
            return responseBody.ContentType();
        }

        public override IBufferedSource Source()
        {
            // The buffered source is created once and then reused, so repeated Source calls share
            // one counter and the total never restarts.
            if (bufferedSource == null)
            {
                bufferedSource = OkIO.Buffer(new MForwardingSource(responseBody.Source(), this));
            }
            return bufferedSource;
        }

        private class MForwardingSource : ForwardingSource
        {
            private ProgressResponseBody parent;

            public MForwardingSource(Square.OkIO.ISource source, ProgressResponseBody p) : base(source)
            {
                parent = p;
            }

            private long totalBytesRead = 0L;
            public override long Read(OkBuffer sink, long byteCount)
            {
                long bytesRead = base.Read(sink, byteCount);
                //增加当前读取的字节数，如果读取完成了bytesRead等于-1

                totalBytesRead += bytesRead != -1 ? bytesRead : 0;
                parent.progressListener.OnResponseProgress(totalBytesRead, parent.responseBody.ContentLength(), bytesRead == -1);
                return bytesRead;
            }
        }
    }
}
