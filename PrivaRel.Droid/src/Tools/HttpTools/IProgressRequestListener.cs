/*
 * Callback for request progress, reporting bytes written so far, the content length, and
 * completion.
 */
namespace PrivaRel.Droid.Tools.HttpTools
{
    public interface IProgressRequestListener
    {
        void OnRequestProgress(long bytesWritten, long contentLength, bool done);
    }
}
