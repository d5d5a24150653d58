/*
 * Pauses the shared ImageLoader while a RecyclerView is moving and resumes it once scrolling
 * stops. Every scroll callback is forwarded to an optional wrapped listener first.
 */
using Android.Support.V7.Widget;
using Com.Nostra13.Universalimageloader.Core;
using static Android.Support.V7.Widget.RecyclerView;

namespace PrivaRel.Droid.Controls
{
    public class PauseOnScrollListener : OnScrollListener
    {
        OnScrollListener mOnScrollListener;
        public PauseOnScrollListener(OnScrollListener onScrollListener) {
            this.mOnScrollListener = onScrollListener;
        }

        public PauseOnScrollListener() {
            this.mOnScrollListener = null;
        }

        public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
        {
            mOnScrollListener?.OnScrolled(recyclerView, dx, dy);
        }

        public override void OnScrollStateChanged(RecyclerView recyclerView, int newState)
        {
            mOnScrollListener?.OnScrollStateChanged(recyclerView, newState);
            // State 0 is RecyclerView's idle state. Dragging and settling both pause loading, so
            // images start loading only once the list rests.
            switch (newState)
            {
                case 0:
                    ImageLoader.Instance.Resume();
                    break;
                default:
                    ImageLoader.Instance.Pause();
                    break;
            }
        }
    }
}
