/*
 * Lets the front layer of a RecyclerView item be dragged sideways over a back layer, either to
 * reveal the back up to its width or to slide the item out and report it as dismissed.
 * OnInterceptTouchEvent records the down point and the touched item's front and back views, and
 * closes any other item left open. It claims the gesture once a horizontal move passes touch slop,
 * and OnTouchEvent then moves the front view and settles it on release. downFrontView and
 * openedFrontView carry state between the two calls: a null downFrontView means the current
 * gesture is not a swipe, and openedFrontView marks the one item left open.
 */
using System;
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;

namespace Cynovio.MvvmCross.Droid.Controls
{
    /// <summary>
    /// 列表项的横向滑动：每项由前面（frontViewId）和背面（backViewId）叠成，前面随手指移动。
    /// swipeMode：0 不能滑，1 左右都可，2 只能右滑，3 只能左滑。
    /// 每个方向的动作：0 露出背面（松手时超过背面宽度一半就停在打开位置，否则合上，同时只开一项），
    /// 1 移除（超过整项一半时滑出并回调 OnDismissedBySwipe）。
    /// </summary>
    public class SwipeableRecyclerViewTouchListener : Java.Lang.Object, RecyclerView.IOnItemTouchListener
    {
        /// <summary>
        /// CanSwipe can veto swiping for an adapter position; OnDismissedBySwipe gets that position
        /// after the slide-out animation ends.
        /// </summary>
        public interface ISwipeListener
        {
            bool CanSwipe(int position);
            void OnDismissedBySwipe(RecyclerView recyclerView, int[] reverseSortedPositions);
        }

        /// <summary>
        /// Any action value other than this one is treated as dismiss.
        /// </summary>
        private const int SwipeActionReveal = 0;

        private readonly RecyclerView recyclerView;
        private readonly int frontViewId;
        private readonly int backViewId;
        private readonly int swipeMode;
        private readonly ISwipeListener swipeListener;
        private readonly int swipeActionLeft;
        private readonly int swipeActionRight;
        /// <summary>
        /// Device-scaled distance a finger must move before the gesture counts as a swipe.
        /// </summary>
        private readonly int touchSlop;

        private float downX;
        private float downY;
        private int downPosition = RecyclerView.NoPosition;
        private View downFrontView;
        private View downBackView;
        private View openedFrontView;

        public SwipeableRecyclerViewTouchListener(Context context, RecyclerView recyclerView, int frontViewId, int backViewId,
            int swipeMode, ISwipeListener listener, int swipeActionLeft, int swipeActionRight)
        {
            this.recyclerView = recyclerView;
            this.frontViewId = frontViewId;
            this.backViewId = backViewId;
            this.swipeMode = swipeMode;
            this.swipeListener = listener;
            this.swipeActionLeft = swipeActionLeft;
            this.swipeActionRight = swipeActionRight;
            this.touchSlop = ViewConfiguration.Get(context).ScaledTouchSlop;
        }

        public bool OnInterceptTouchEvent(RecyclerView rv, MotionEvent e)
        {
            switch (e.Action)
            {
                case MotionEventActions.Down:
                    // Raw coordinates are screen-relative, so deltas stay correct while the front
                    // view under the finger is itself translated.
                    downX = e.RawX;
                    downY = e.RawY;
                    var child = rv.FindChildViewUnder(e.GetX(), e.GetY());
                    downPosition = child == null ? RecyclerView.NoPosition : rv.GetChildAdapterPosition(child);
                    downFrontView = child?.FindViewById(frontViewId);
                    downBackView = child?.FindViewById(backViewId);
                    // Touching another item or empty space closes the open item; touching the open
                    // item keeps it open so the drag continues from its offset.
                    if (openedFrontView != null && openedFrontView != downFrontView)
                        Close(openedFrontView);
                    // Clearing downFrontView marks the gesture as not a swipe, so Move returns
                    // false and OnTouchEvent ignores the rest of it.
                    if (swipeMode == 0 || downFrontView == null || downPosition == RecyclerView.NoPosition || !swipeListener.CanSwipe(downPosition))
                        downFrontView = null;
                    return false;
                case MotionEventActions.Move:
                    // 横向移动超过 touch slop 且大于纵向移动时才算滑动，此后由 OnTouchEvent 处理。
                    float deltaX = e.RawX - downX;
                    // Example: with touchSlop 16, a move of 20 right and 5 down passes both tests,
                    // so the list hands later events to OnTouchEvent.
                    return downFrontView != null && Math.Abs(deltaX) > touchSlop && Math.Abs(deltaX) > Math.Abs(e.RawY - downY);
            }
            return false;
        }

        public void OnTouchEvent(RecyclerView rv, MotionEvent e)
        {
            if (downFrontView == null)
                return;
            // For the open item its current offset is added, so an item revealed at -120 and
            // dragged 30 to the right ends up at -90.
            float deltaX = e.RawX - downX + (downFrontView == openedFrontView ? downFrontView.TranslationX : 0);
            // 不允许的方向不移动。
            if ((deltaX < 0 && swipeMode == 2) || (deltaX > 0 && swipeMode == 3))
                deltaX = 0;
            // The drag direction picks the action; a deltaX of 0 counts as right.
            int action = deltaX < 0 ? swipeActionLeft : swipeActionRight;
            int backWidth = downBackView == null ? 0 : downBackView.Width;
            switch (e.Action)
            {
                case MotionEventActions.Move:
                    // Reveal clamps the translation to plus or minus the back width, so with a
                    // back width of 200 a delta of -260 gives -200; dismiss follows the finger
                    // freely.
                    downFrontView.TranslationX = action == SwipeActionReveal ? Math.Max(-backWidth, Math.Min(backWidth, deltaX)) : deltaX;
                    break;
                case MotionEventActions.Up:
                case MotionEventActions.Cancel:
                    // Dismiss needs more than half the item width, measured with integer division:
                    // for a width of 1080 the finger must pass 540.
                    if (action != SwipeActionReveal && Math.Abs(deltaX) > downFrontView.Width / 2)
                    {
                        // The position is copied because the end action runs later, after the next
                        // Down may have replaced downPosition.
                        var position = downPosition;
                        downFrontView.Animate().TranslationX(Math.Sign(deltaX) * downFrontView.Width).WithEndAction(new Java.Lang.Runnable(() =>
                        {
                            swipeListener.OnDismissedBySwipe(recyclerView, new[] { position });
                        }));
                    }
                    else if (action == SwipeActionReveal && Math.Abs(deltaX) > backWidth / 2)
                    {
                        // Snaps to the full back width in the drag direction and remembers this
                        // item as the one open.
                        downFrontView.Animate().TranslationX(Math.Sign(deltaX) * backWidth);
                        openedFrontView = downFrontView;
                    }
                    else
                    {
                        Close(downFrontView);
                    }
                    // Ends the gesture, so events that arrive without a new Down are ignored.
                    downFrontView = null;
                    break;
            }
        }

        public void OnRequestDisallowInterceptTouchEvent(bool disallowIntercept)
        {
        }

        /// <summary>
        /// Animates the front view back to zero and clears openedFrontView only when it is this
        /// view.
        /// </summary>
        private void Close(View frontView)
        {
            frontView.Animate().TranslationX(0);
            if (openedFrontView == frontView)
                openedFrontView = null;
        }
    }
}
