/*
 * Callback for response progress, reporting bytes read so far, the content length, and completion.
 */
namespace PrivaRel.Droid.Tools.HttpTools
{
    public interface IProgressResponseListener
    {
        void OnResponseProgress(long bytesRead, long contentLength, bool done);
    }
}
