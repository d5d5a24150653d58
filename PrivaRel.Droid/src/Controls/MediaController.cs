/*
 * Implements a playback control bar for a player exposed through
 * IMediaControllerMediaPlayerControl. The bar is either a view inflated from XML or a PopupWindow
 * placed at the bottom of an anchor view. The constructors resolve resource ids by name and create
 * the listeners and a Handler. SetAnchorView (popup mode) or OnFinishInflate (XML mode) then binds
 * the buttons, seek bar and labels, and SetMediaPlayer must supply the player before the bar is
 * shown. Show and Hide toggle visibility, while the Handler refreshes the progress and time labels
 * on each playback second and hides the bar after a timeout. Swipes across the view, seek-bar
 * drags, key events and the rewind and fast-forward buttons all seek or toggle playback through
 * the same player and then restart the hide timer.
 */
using Android.Views;
using Android.Widget;
using Com.Pili.Pldroid.Player;
using Java.Lang;
using System;
using Android.Graphics;
using Android.Content;
using Android.OS;
using Android.Media;
using Android.Util;

namespace PrivaRel.Droid.Controls
{
    public class MediaController : FrameLayout, IMediaController
    {
        /// <summary>
        /// Values for mOrientation set through SetOrientation: OnTouchEvent measures horizontal
        /// swipes against Width for Horizontal, and vertical swipes against Height for any other
        /// value.
        /// </summary>
        public const int Vertical = 0;
        public const int Horizontal = 1;
        /// <summary>
        /// Glyph strings for the seek panel icon: preIcon is shown for positive swipe movement,
        /// backIcon for zero or negative movement.
        /// </summary>
        private const string backIcon = "\ue666";
        private const string preIcon = "\ue665";
        private IMediaControllerMediaPlayerControl mPlayer;
        private Context mContext;
        private PopupWindow mWindow;
        private int mAnimStyle;
        private View mAnchor;
        private View mRoot;
        private View mSeekPanel;
        private TextView mSeekPanelTime;
        private TextView mCurrentPanelTime;
        private XTextView mSeekPanelIcon;
        private ProgressBar mProgress;
        private TextView mEndTime;
        private TextView mCurrentTime;
        /// <summary>
        /// Duration in ms as last read by SetProgress; the swipe seek and the seek-bar mapping both
        /// scale by it, so it stays 0 until the first progress refresh.
        /// </summary>
        private long mDuration;
        private bool mShowing;
        /// <summary>
        /// True while the seek bar thumb is dragged by touch; SetProgress returns early and the
        /// handler stops rescheduling itself meanwhile.
        /// </summary>
        private bool mDragging;
        private float downX;
        private float downY;
        private float moveX;
        private float moveY;
        /// <summary>
        /// Signed seek offset in whole seconds, computed during a swipe and applied on release.
        /// </summary>
        private int seekValue;
        /// <summary>
        /// Message codes for mHandler: FADE_OUT hides the controller, SHOW_PROGRESS refreshes the
        /// bar and labels.
        /// </summary>
        private const int FADE_OUT = 1;
        private const int SHOW_PROGRESS = 2;
        /// <summary>
        /// True when built from XML: the controller is then its own visible root and is shown
        /// through Visibility; otherwise it is the content of mWindow.
        /// </summary>
        private bool mFromXml;
        private ImageButton mPauseButton;
        private ImageButton mFfwdButton;
        private ImageButton mRewButton;
        private ImageButton mNextButton;
        private ImageButton mPrevButton;
        private bool mUseFastForward;
        private static string TAG = "PLMediaController";
        /// <summary>
        /// Auto-hide delay in ms used by every Show call that passes no explicit timeout; it is
        /// static, so SetAnchorView(null) sets it to 0 for all instances.
        /// </summary>
        private static int sDefaultTimeout = 3000;
        private int mOrientation = Horizontal;
        /// <summary>
        /// Delay before a debounced seek runs while instant seeking.
        /// </summary>
        private static int SEEK_TO_POST_DELAY_MILLIS = 200;
        private AudioManager mAM;
        /// <summary>
        /// The pending debounced seek, kept so that the next progress change can cancel it.
        /// </summary>
        private IRunnable mLastSeekBarRunnable;
        private bool mDisableProgress;
        /// <summary>
        /// When true, dragging the seek bar seeks while moving (debounced) with the music stream
        /// muted; when false, a single seek happens on release.
        /// </summary>
        private bool mInstantSeeking = true;
        private Handler mHandler;
        private View.IOnClickListener mPauseListener;
        private SeekBar.IOnSeekBarChangeListener mSeekListener;
        private View.IOnClickListener mFfwdListener;
        private View.IOnClickListener mRewListener;
        private OnShownListener mShownListener;
        private OnHiddenListener mHiddenListener;
        /// <summary>
        /// Player position captured at touch down; swipe seeks are relative to it.
        /// </summary>
        private long currentPosition;
        /// <summary>
        /// These resource ids are static and are filled in again by InitLayout on each
        /// construction.
        /// </summary>
        private static int IC_MEDIA_PAUSE_ID;
        private static int IC_MEDIA_PLAY_ID;
        /// <summary>
        /// Package searched by the name lookups in InitLayout.
        /// </summary>
        private const string packageName = "com.cynovio.privarel";
        /// <summary>
        /// Runs the timed work on the controller: FADE_OUT hides it, and SHOW_PROGRESS refreshes
        /// the bar and reposts itself while the controller is showing and not being dragged.
        /// </summary>
        private class MHandler : Handler
        {
            private MediaController mediaController;

            public MHandler(MediaController mc)
            {
                mediaController = mc;
            }

            public override void HandleMessage(Message msg)
            {
                switch (msg.What)
                {
                    case FADE_OUT:
                        mediaController.Hide();
                        break;
                    case SHOW_PROGRESS:
                        long pos = mediaController.SetProgress();
                        if (!mediaController.mDragging && mediaController.mShowing)
                        {
                            msg = ObtainMessage(SHOW_PROGRESS);
                            // Delays until the next whole second of playback: at pos 12345 ms the
                            // next tick comes after 1000 - 345 = 655 ms, so the seconds label
                            // changes on time.
                            SendMessageDelayed(msg, 1000 - (pos % 1000));
                            mediaController.UpdatePausePlay();
                        }
                        break;
                }
            }
        }

        /**
         * Set the view that acts as the anchor for the control view.
         * This can for example be a VideoView, or your Activity's main view.
         * When VideoView calls this method, it will use the VideoView's parent
         * as the anchor.
         * @param view The view to which to anchor the controller when it is visible.
         */
        public void SetAnchorView(View view)
        {
            mAnchor = view;

            //如果没有给mAnchor设置一个view，那么就把自动隐藏的时间改为0
            if (mAnchor == null)
                sDefaultTimeout = 0;

            // In popup mode the layout is inflated into this view, which becomes the popup's
            // full-width content; in XML mode mRoot is already this and only the widgets are
            // bound.
            if (!mFromXml)
            {
                RemoveAllViews();
                // Inflate with a non-null root attaches the layout to this view and returns that
                // root, so mRoot ends up as this controller.
                mRoot = MakeControllerView();
                mWindow.ContentView = mRoot;
                mWindow.Width = LayoutParams.MatchParent;
                mWindow.Height = LayoutParams.WrapContent;
            }
            // Binding is repeated here because in popup mode the widgets exist only after the
            // inflate above.
            InitControllerView(mRoot);
        }

        public void SetMediaPlayer(IMediaControllerMediaPlayerControl player)
        {
            mPlayer = player;
            // Refreshes the pause button icon at once; it reads mPlayer.IsPlaying only when mRoot
            // and the pause button already exist.
            UpdatePausePlay();
        }

        /**
		 * Create the view that holds the widgets that control playback.
		 * Derived classes can override this to create their own.
		 * @return The controller view.
		 */
        protected View MakeControllerView()
        {
            LayoutInflater inflate = (LayoutInflater)mContext.GetSystemService(Context.LayoutInflaterService);
            // MEDIA_CONTROLLER_ID is the layout id resolved by name in InitLayout.
            return inflate.Inflate(MEDIA_CONTROLLER_ID, this);
        }

        private static int MEDIA_CONTROLLER_ID;
        private static int PRV_BUTTON_ID;
        private static int FFWD_BUTTON_ID;
        private static int NEXT_BUTTON_ID;
        private static int REW_BUTTON_ID;
        private static int PAUSE_BUTTON_ID;
        private static int MEDIACONTROLLER_PROGRESS_ID;
        private static int END_TIME_ID;
        private static int CURRENT_TIME_ID;
        private static int SEEK_PANEL;
        private static int SEEK_PANEL_ICON;
        private static int SEEK_PANEL_CURRENT_TIME;
        private static int SEEK_PANEL_SEEK_TIME;

        /// <summary>
        /// Looks up each widget by the ids InitLayout resolved and wires the listeners; a widget
        /// missing from the layout leaves its field null and is skipped here.
        /// </summary>
        private void InitControllerView(View v)
        {
            // The previous and next buttons are always hidden.
            mPrevButton = (ImageButton)v.FindViewById(PRV_BUTTON_ID);
            if (mPrevButton != null)
            {
                mPrevButton.Visibility = ViewStates.Gone;
            }

            mNextButton = (ImageButton)v.FindViewById(NEXT_BUTTON_ID);
            if (mNextButton != null)
            {
                mNextButton.Visibility = ViewStates.Gone;
            }
            //快进
            mFfwdButton = (ImageButton)v.FindViewById(FFWD_BUTTON_ID);
            if (mFfwdButton != null)
            {
                mFfwdButton.SetOnClickListener(mFfwdListener);
                // Only popup mode applies mUseFastForward; an XML layout keeps whatever visibility
                // it declares.
                if (!mFromXml)
                {
                    mFfwdButton.Visibility = mUseFastForward ? ViewStates.Visible : ViewStates.Gone;
                }
            }
            //快退
            mRewButton = (ImageButton)v.FindViewById(REW_BUTTON_ID);
            if (mRewButton != null)
            {
                mRewButton.SetOnClickListener(mRewListener);
                if (!mFromXml)
                {
                    mRewButton.Visibility = mUseFastForward ? ViewStates.Visible : ViewStates.Gone;
                }
            }
            //暂停
            mPauseButton = (ImageButton)v.FindViewById(PAUSE_BUTTON_ID);
            if (mPauseButton != null)
            {
                // Gives the pause button initial focus, then attaches the toggle listener.
                mPauseButton.RequestFocus();
                mPauseButton.SetOnClickListener(mPauseListener);
            }

            mProgress = (ProgressBar)v.FindViewById(MEDIACONTROLLER_PROGRESS_ID);
            if (mProgress != null)
            {
                if (mProgress is SeekBar)
                {
                    var seeker = (SeekBar)mProgress;
                    seeker.SetOnSeekBarChangeListener(mSeekListener);
                    seeker.ThumbOffset = 1;
                }
                // Bar range is 0..1000: SetProgress and the seek listener both express positions
                // as thousandths of the duration.
                mProgress.Max = 1000;
                // The progress bar accepts input unless a constructor asked for it to be disabled.
                mProgress.Enabled = !mDisableProgress;
            }

            // The seek panel widgets are used by OnTouchEvent to show the swipe offset and times.
            mSeekPanel = v.FindViewById(SEEK_PANEL);
            mSeekPanelTime = v.FindViewById<TextView>(SEEK_PANEL_SEEK_TIME);
            mCurrentPanelTime = v.FindViewById<TextView>(SEEK_PANEL_CURRENT_TIME);
            mSeekPanelIcon = v.FindViewById<XTextView>(SEEK_PANEL_ICON);

            mEndTime = (TextView)v.FindViewById(END_TIME_ID);
            mCurrentTime = (TextView)v.FindViewById(CURRENT_TIME_ID);
        }

        protected override void OnFinishInflate()
        {
            // In XML mode mRoot is this, so once the children have been inflated the widgets can
            // be bound.
            if (mRoot != null)
                InitControllerView(mRoot);
            base.OnFinishInflate();
        }

        private void InitFloatingWindow()
        {
            // Popup used in non-XML mode; it is not focusable, so it does not take focus from the
            // app window, has no background drawable, and is told about touches outside it.
            mWindow = new PopupWindow(mContext);
            mWindow.Focusable = false;

            mWindow.SetBackgroundDrawable(null);
            mWindow.OutsideTouchable = true;

            // Default animation style; SetAnimationStyle can replace it, and Show applies it each
            // time the popup appears.
            mAnimStyle = Android.Resource.Style.Animation;
        }

        public MediaController(Context context, IAttributeSet attrs)
                : base(context, attrs)
        {
            // Used when the controller is declared in a layout: it is its own root and no popup is
            // created.
            mRoot = this;
            mFromXml = true;
            InitController(context);
        }

        public MediaController(Context context)
                : base(context)
        {
            // mFromXml is still false here, so this path always initialises the controller and
            // creates the popup.
            if (!mFromXml && InitController(context))
            {
                InitFloatingWindow();
            }
        }

        private bool InitController(Context context)
        {
            // Resolves resource ids and creates the listeners and the Handler, which binds to the
            // constructing thread's looper; mUseFastForward defaults to true and the flag
            // constructors override it afterwards.
            InitLayout();
            mUseFastForward = true;
            mContext = context;
            mAM = (AudioManager)mContext.GetSystemService(Context.AudioService);
            mPauseListener = new MOnClickListener(this);
            mHandler = new MHandler(this);
            mSeekListener = new MOnSeekBarChangeListener(this);
            mFfwdListener = new MFfwdListener(this);
            mRewListener = new MRewListener(this);
            return true;
        }

        private void InitLayout()
        {
            // GetIdentifier looks up resources by name at run time and returns 0 when a name is
            // not found.
            IC_MEDIA_PAUSE_ID = this.Resources.GetIdentifier("ic_media_pause", "drawable", packageName);
            IC_MEDIA_PLAY_ID = this.Resources.GetIdentifier("ic_media_play", "drawable", packageName);
            MEDIA_CONTROLLER_ID = this.Resources.GetIdentifier("media_controller", "layout", packageName);
            PRV_BUTTON_ID = this.Resources.GetIdentifier("prev", "id", packageName);
            FFWD_BUTTON_ID = this.Resources.GetIdentifier("ffwd", "id", packageName);
            NEXT_BUTTON_ID = this.Resources.GetIdentifier("next", "id", packageName);
            REW_BUTTON_ID = this.Resources.GetIdentifier("rew", "id", packageName);
            PAUSE_BUTTON_ID = this.Resources.GetIdentifier("pause", "id", packageName);
            MEDIACONTROLLER_PROGRESS_ID = this.Resources.GetIdentifier("mediacontroller_progress", "id", packageName);
            END_TIME_ID = this.Resources.GetIdentifier("time", "id", packageName);
            CURRENT_TIME_ID = this.Resources.GetIdentifier("time_current", "id", packageName);
            SEEK_PANEL = this.Resources.GetIdentifier("seek_panel", "id", packageName);
            SEEK_PANEL_CURRENT_TIME = this.Resources.GetIdentifier("seek_panel_current_time", "id", packageName);
            SEEK_PANEL_SEEK_TIME = this.Resources.GetIdentifier("seek_panel_seek_time", "id", packageName);
            SEEK_PANEL_ICON = this.Resources.GetIdentifier("seek_panel_icon", "id", packageName);
        }

        public void SetInstantSeeking(bool seekWhenDragging)
        {
            // Takes effect on the next drag.
            mInstantSeeking = seekWhenDragging;
        }

        // There are two scenarios that can trigger the seekbar listener to trigger:
        //
        // The first is the user using the touchpad to adjust the posititon of the
        // seekbar's thumb. In this case onStartTrackingTouch is called followed by
        // a number of onProgressChanged notifications, concluded by onStopTrackingTouch.
        // We're setting the field "mDragging" to true for the duration of the dragging
        // session to avoid jumps in the position in case of ongoing playback.
        //
        // The second scenario involves the user operating the scroll ball, in this
        // case there WON'T BE onStartTrackingTouch/onStopTrackingTouch notifications,
        // we will simply apply the updated position without suspending regular updates.
        //
        // BTW: OnSeekBarChangeListener is the new, preferred name of OnBarDragListener.

        private void DisableUnsupportedButtons()
        {
            // Disables the pause button when the player reports that it cannot pause, so mPlayer
            // must be set. An IncompatibleClassChangeError from that call is caught and ignored so
            // that Show and SetEnabled carry on.
            try
            {
                if (mPauseButton != null && !mPlayer.CanPause())
                {
                    mPauseButton.Enabled = false;
                }
            }
            catch (IncompatibleClassChangeError ex)
            {
            }
        }

        public void SetAnimationStyle(int animationStyle)
        {
            mAnimStyle = animationStyle;
        }

        /// <summary>
        /// Runs the context-only constructor first, then overrides its defaults; the flags take
        /// effect in InitControllerView, which runs later from SetAnchorView.
        /// </summary>
        public MediaController(Context context, bool useFastForward, bool disableProgressBar)
                : this(context)
        {
            mUseFastForward = useFastForward;
            mDisableProgress = disableProgressBar;
        }

        /**
		 * Constructor that accepts an extra argument to determine whether a fastforward button should
		 * be included in the interface.  Default version of the constructor will always include a
		 * fastforward button.
		 * @param context The Context the view is running in, through which itincludes global
         * environment information (e.g., classes, resources).
		 * @param useFastForward <code>true</code> if a fast forward button should be displayed,
		 * <code>false</code> if it should not be.
		 */
        public MediaController(Context context, bool useFastForward)
                : this(context)
        {
            mUseFastForward = useFastForward;
        }

        /// <summary>
        /// Copies the player position to the bar and labels and returns it in ms; with no player or
        /// during a drag it returns 0 and changes nothing.
        /// </summary>
        private long SetProgress()
        {
            if (mPlayer == null || mDragging)
            {
                return 0;
            }
            long position = mPlayer.CurrentPosition;
            long duration = mPlayer.Duration;
            if (mProgress != null)
            {
                if (duration > 0)
                {
                    // use long to avoid overflow
                    long pos = 1000L * position / duration;
                    // Example: position 30000 of duration 120000 gives 1000*30000/120000 = 250;
                    // when duration is 0 or negative, the bar keeps its last value.
                    mProgress.Progress = (int)pos;
                }
                int percent = mPlayer.BufferPercentage;
                // A buffer percentage of 0..100 becomes 0..1000, so 40 gives 400.
                mProgress.SecondaryProgress = percent * 10;
            }

            // Caches the duration for the swipe and seek-bar code.
            mDuration = duration;

            if (mEndTime != null)
                mEndTime.Text = (GenerateTime(mDuration));
            if (mCurrentTime != null)
                mCurrentTime.Text = (GenerateTime(position));

            return position;
        }

        private static string GenerateTime(long position)
        {
            // Formats ms as MM:SS, or as HH:MM:SS from one hour up: 65000 gives 01:05 and 3725000
            // gives 01:02:05.
            int totalSeconds = (int)(position / 1000);

            int seconds = totalSeconds % 60;
            int minutes = (totalSeconds / 60) % 60;
            int hours = totalSeconds / 3600;

            if (hours > 0)
                return string.Format("{0:D2}:{1:D2}:{2:D2}",
                                hours, minutes, seconds).ToString();
            else
                return string.Format("{0:D2}:{1:D2}",
                        minutes, seconds).ToString();
        }

        /// <summary>
        /// Turns a swipe across the controller into a relative seek: a full-width or full-height
        /// swipe covers MaxValue seconds, and the offset shows in the seek panel while moving. The
        /// seek happens on release, and every event also refreshes the panel time, restarts the
        /// hide timer and is consumed so the gesture keeps arriving here.
        /// </summary>
        public override bool OnTouchEvent(MotionEvent ev)
        {
            int touchSlop = ViewConfiguration.Get(this.Context).ScaledTouchSlop;
            long duration = mDuration / 1000;
            // At most 30 s per full swipe, less for shorter media: 600 s of media gives 30, and 12
            // s of media gives 12.
            int MaxValue = duration > 30 ? 30 : (int)duration;
            if (mOrientation == MediaController.Horizontal)//水平方向
            {
                // Pixels per second: width 1080 and MaxValue 30 give 36. With under one second of
                // media, MaxValue is 0, the step is infinite and seekValue stays 0.
                var hSeekValue = Width * 1.0 / (int)MaxValue;
                switch (ev.Action)
                {
                    case MotionEventActions.Down:
                        this.downX = ev.GetX();
                        // Resets moveX so that a tap without movement does not seek on release.
                        this.moveX = 0;
                        this.currentPosition = mPlayer.CurrentPosition;
                        break;
                    case MotionEventActions.Move:
                        this.moveX = ev.GetX() - this.downX;
                        // Movement within the system touch slop counts as a tap, not a seek.
                        if (touchSlop < System.Math.Abs(this.moveX))
                        {
                            this.mSeekPanel.Visibility = ViewStates.Visible;
                            this.mSeekPanelIcon.Text = (this.moveX > 0) ? preIcon : backIcon;
                            // Truncates toward zero: 180 px at 36 px per second gives 5, shown as
                            // +5秒, while -100 px gives -2.
                            this.seekValue = (int)(this.moveX / hSeekValue);
                            this.mSeekPanelTime.Text = (this.seekValue > 0) ? "+" + this.seekValue.ToString() + "秒" : (this.seekValue.ToString() + "秒");
                        }
                        break;
                    case MotionEventActions.Up:
                    case MotionEventActions.Cancel:
                        // Seeks only when the last move passed the slop, relative to the position
                        // at touch down: +5 s from 40000 ms gives 45000.
                        if (touchSlop < System.Math.Abs(this.moveX))
                        {
                            this.mSeekPanel.Visibility = ViewStates.Gone;
                            this.mPlayer.SeekTo(this.currentPosition + this.seekValue * 1000);
                        }
                        break;
                }
            }
            else//垂直方向
            {
                // Same mapping over Height; moving down counts as forward.
                double vSeekValue = Height * 1.0 / (int)MaxValue;
                switch (ev.Action)
                {
                    case MotionEventActions.Down:
                        this.downY = ev.GetY();
                        this.moveY = 0;
                        this.currentPosition = mPlayer.CurrentPosition;
                        break;
                    case MotionEventActions.Move:
                        this.moveY = ev.GetY() - this.downY;
                        if (touchSlop < System.Math.Abs(this.moveY))
                        {
                            this.mSeekPanel.Visibility = ViewStates.Visible;
                            this.mSeekPanelIcon.Text = (this.moveY > 0) ? preIcon : backIcon;
                            this.seekValue = (int)(this.moveY / vSeekValue);
                            this.mSeekPanelTime.Text = (this.seekValue > 0) ? "+" + this.seekValue.ToString() + "秒" : (this.seekValue.ToString() + "秒");
                        }
                        break;
                    case MotionEventActions.Up:
                    case MotionEventActions.Cancel:
                        if (touchSlop < System.Math.Abs(this.moveY))
                        {
                            this.mSeekPanel.Visibility = ViewStates.Gone;
                            this.mPlayer.SeekTo(this.currentPosition + this.seekValue * 1000);
                        }
                        break;
                }
            }
            // Copies the labels last written by SetProgress or the seek listener into the panel.
            this.mCurrentPanelTime.Text = this.mCurrentTime.Text + "/" + this.mEndTime.Text;
            this.Show(MediaController.sDefaultTimeout);
            return true;
        }
        public override bool OnTrackballEvent(MotionEvent ev)
        {
            // Trackball use only restarts the hide timer and leaves the event unconsumed.
            Show(sDefaultTimeout);
            return false;
        }

        public override bool DispatchKeyEvent(KeyEvent ev)
        {
            Keycode keyCode = ev.KeyCode;
            // Key events with a repeat count above 0, from a held key, do not toggle playback.
            if (ev.RepeatCount == 0 && (keyCode == Keycode.Headsethook || keyCode == Keycode.MediaPlayPause || keyCode == Keycode.Space))
            {
                DoPauseResume();
                Show(sDefaultTimeout);

                if (mPauseButton != null)
                    mPauseButton.RequestFocus();
                return true;
            }
            else if (keyCode == Keycode.MediaStop)
            {
                // Stop only pauses, and the key is consumed even when playback was already paused.
                if (mPlayer.IsPlaying)
                {
                    mPlayer.Pause();
                    UpdatePausePlay();
                }
                return true;
            }
            else if (keyCode == Keycode.Back || keyCode == Keycode.Menu)
            {
                // Back and Menu hide the controller and are consumed, so they never reach the base
                // dispatch.
                Hide();
                return true;
            }
            else
            {
                // Any other key keeps the controller visible and is passed on to the base.
                Show(sDefaultTimeout);
            }
            return base.DispatchKeyEvent(ev);
        }

        private void UpdatePausePlay()
        {
            // Shows the pause icon while playing and the play icon otherwise; nothing happens
            // until the widgets are bound.
            if (mRoot == null || mPauseButton == null)
                return;

            if (mPlayer.IsPlaying)
                mPauseButton.SetImageResource(IC_MEDIA_PAUSE_ID);
            else
                mPauseButton.SetImageResource(IC_MEDIA_PLAY_ID);
        }

        private void DoPauseResume()
        {
            // Flips the playback state, then refreshes the icon to match.
            if (mPlayer.IsPlaying)
                mPlayer.Pause();
            else
                mPlayer.Start();

            UpdatePausePlay();
        }

        public void SetOrientation(int orientation)
        {
            // Read by OnTouchEvent on each event, so a change applies from the next touch event.
            this.mOrientation = orientation;
        }

        public void Show()
        {
            Show(sDefaultTimeout);
        }

        /// <summary>
        /// Pause button handler: toggles playback and restarts the hide timer.
        /// </summary>
        private class MOnClickListener : Java.Lang.Object, View.IOnClickListener
        {
            private MediaController parent;
            public MOnClickListener(MediaController p)
            {
                parent = p;
            }
            public void OnClick(View v)
            {
                parent.DoPauseResume();
                parent.Show(sDefaultTimeout);
            }
        }

        /**
         * Show the controller on screen. It will go away
         * automatically after 'timeout' milliseconds of inactivity.
         * @param timeout The timeout in milliseconds. Use 0 to show
         * the controller until hide() is called.
         */
        public void Show(int timeout)
        {
            // Setup runs only on the change from hidden to shown; repeat calls just refresh the
            // icon and progress and restart the timer.
            if (!mShowing)
            {
                //移除安卓系统顶部navigationbar的恶心显示方式
                if (mAnchor != null && mAnchor.WindowToken != null)
                {
                    // On API 14 and above, the anchor's system UI flags are reset to 0, the
                    // visible state.
                    if ((int)Build.VERSION.SdkInt >= 14)
                    {
                        mAnchor.SystemUiVisibility = 0;
                    }
                }

                if (mPauseButton != null)
                {
                    mPauseButton.RequestFocus();
                }

                DisableUnsupportedButtons();

                if (mFromXml)
                {
                    this.Visibility = ViewStates.Visible;
                }
                else
                {
                    // The popup sits at the bottom of the screen, with its x offset set to the
                    // anchor's left edge on screen; only Left of the Rect is used.
                    int[] location = new int[2];
                    if (mAnchor != null)
                    {
                        mAnchor.GetLocationOnScreen(location);
                        Rect anchorRect = new Rect(location[0],
                        location[1],
                        location[0] + mAnchor.Width,
                        location[1] + mAnchor.Height);
                        mWindow.AnimationStyle = mAnimStyle;
                        mWindow.ShowAtLocation(mAnchor, GravityFlags.Bottom, anchorRect.Left, 0);
                    }
                    else
                    {
                        // With no anchor, location stays {0, 0}, so the popup is placed with x
                        // offset 0 over the hosting activity's window, when it has one.
                        View parent = (mContext as Android.App.Activity)?.Window?.DecorView;
                        if (parent != null && parent.WindowToken != null)
                        {
                            Rect anchorRect = new Rect(location[0],
                            location[1],
                            location[0] + mRoot.Width,
                            location[1] + mRoot.Height);
                            mWindow.AnimationStyle = mAnimStyle;
                            mWindow.ShowAtLocation(parent, GravityFlags.Bottom, anchorRect.Left, 0);
                        }
                    }
                }
                mShowing = true;
                // The shown listener fires once per change from hidden to shown.
                if (mShownListener != null)
                    mShownListener.OnShown();
            }
            UpdatePausePlay();

            // cause the progress bar to be updated even if mShowing
            // was already true.  This happens, for example, if we're
            // paused with the progress bar showing the user hits play.
            mHandler.SendEmptyMessage(SHOW_PROGRESS);

            //消失的处理，timeout为0时一直显示
            if (timeout != 0)
            {
                // Replaces any pending fade so the timeout counts from this call: a timeout of
                // 3000 hides the bar 3 s after the last call.
                mHandler.RemoveMessages(FADE_OUT);
                mHandler.SendMessageDelayed(mHandler.ObtainMessage(FADE_OUT), timeout);
            }
        }

        public bool IsShowing
        {
            get { return mShowing; }
        }

        /**
         * Remove the controller from the screen.
         */
        public void Hide()
        {
            // Does nothing when already hidden; otherwise stops progress updates before hiding.
            if (mShowing)
            {
                //消失的处理
                try
                {
                    mHandler.RemoveMessages(SHOW_PROGRESS);
                    if (mFromXml)
                    {
                        this.Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        mWindow.Dismiss();
                    }

                }
                catch (IllegalArgumentException ex)
                {
                    // If removal fails with IllegalArgumentException, the failure is logged and
                    // the controller is still marked hidden below.
                    Log.Debug(TAG, "MediaController already removed");
                }
                mShowing = false;
                if (mHiddenListener != null)
                {
                    mHiddenListener.OnHidden();
                }
            }
        }

        /// <summary>
        /// Callbacks that Show and Hide fire on each change of visibility.
        /// </summary>
        public interface OnShownListener
        {
            void OnShown();
        }

        public interface OnHiddenListener
        {
            void OnHidden();
        }

        public void SetOnShownListener(OnShownListener l)
        {
            mShownListener = l;
        }

        public void SetOnHiddenListener(OnHiddenListener l)
        {
            mHiddenListener = l;
        }

        /// <summary>
        /// Seek bar listener for the drag case described above: while dragging, progress refresh is
        /// suspended, and with instant seeking the music stream is muted and seeks are debounced.
        /// </summary>
        private class MOnSeekBarChangeListener : Java.Lang.Object, SeekBar.IOnSeekBarChangeListener
        {
            private MediaController parent;
            public MOnSeekBarChangeListener(MediaController p)
            {
                parent = p;
            }
            public void OnProgressChanged(SeekBar seekBar, int progress, bool fromUser)
            {
                if (!fromUser)
                    return;

                // Maps the 0..1000 bar value to ms: duration 200000 and progress 250 give 50000.
                int newposition = (int)((parent.mDuration * progress) / 1000);
                string time = GenerateTime(newposition);
                if (parent.mInstantSeeking)
                {
                    // Cancels the previous pending seek and schedules this one 200 ms later, so a
                    // fast drag ends in one seek to where the thumb rests.
                    parent.mHandler.RemoveCallbacks(parent.mLastSeekBarRunnable);
                    parent.mLastSeekBarRunnable = new MRunnable(parent, newposition);
                    parent.mHandler.PostDelayed(parent.mLastSeekBarRunnable, MediaController.SEEK_TO_POST_DELAY_MILLIS);
                }

                if (parent.mCurrentTime != null)
                    parent.mCurrentTime.Text = time;
            }

            public void OnStartTrackingTouch(SeekBar seekBar)
            {
                parent.mDragging = true;
                // A one-hour timeout keeps the bar visible through the drag.
                parent.Show(3600000);
                // Drops the refresh that Show just queued, so the bar is not redrawn from the
                // player while the thumb moves.
                parent.mHandler.RemoveMessages(SHOW_PROGRESS);
                if (parent.mInstantSeeking)
                    parent.mAM.SetStreamMute(Stream.Music, true);
            }

            public void OnStopTrackingTouch(SeekBar seekBar)
            {
                if (!parent.mInstantSeeking)
                    parent.mPlayer.SeekTo(parent.mDuration * seekBar.Progress / 1000);

                parent.Show(MediaController.sDefaultTimeout);
                // Drops the immediate refresh that Show queued; the delayed message below resumes
                // updates.
                parent.mHandler.RemoveMessages(SHOW_PROGRESS);
                // Unmutes in every case, including when instant seeking was off and nothing was
                // muted.
                parent.mAM.SetStreamMute(Stream.Music, false);
                parent.mDragging = false;
                // Ensure that progress is properly updated in the future,
                // the call to show() does not guarantee this because it is a
                // no-op if we are already showing.
                parent.mHandler.SendEmptyMessageDelayed(MediaController.SHOW_PROGRESS, 1000);

            }
            /// <summary>
            /// Deferred seek to a position captured when the runnable was posted.
            /// </summary>
            private class MRunnable : Java.Lang.Object, IRunnable
            {
                private MediaController parent;
                private int newposition;
                public MRunnable(MediaController p, int newposition)
                {
                    parent = p;
                    this.newposition = newposition;
                }
                public void Run()
                {
                    parent.mPlayer.SeekTo(newposition);
                }
            }
        }

        public void SetEnabled(bool enabled)
        {
            // Enables or disables each bound control; the progress bar stays disabled if the
            // constructor disabled it, and the pause button is disabled again when the player
            // cannot pause.
            if (mPauseButton != null)
                mPauseButton.Enabled = enabled;
            if (mFfwdButton != null)
                mFfwdButton.Enabled = enabled;
            if (mRewButton != null)
                mRewButton.Enabled = enabled;

            if (mProgress != null && !mDisableProgress)
                mProgress.Enabled = enabled;

            DisableUnsupportedButtons();

            base.Enabled = enabled;
        }

        private class MRewListener : Java.Lang.Object, View.IOnClickListener
        {
            private MediaController parent;
            public MRewListener(MediaController p)
            {
                parent = p;
            }
            public void OnClick(View v)
            {
                // Rewinds 5 s from the current position and redraws the bar at once; near the
                // start the target can fall below 0 and is passed on unchanged.
                int pos = (int)parent.mPlayer.CurrentPosition;
                pos -= 5000; // milliseconds
                parent.mPlayer.SeekTo(pos);
                parent.SetProgress();

                parent.Show(MediaController.sDefaultTimeout);
            }
        }

        private class MFfwdListener : Java.Lang.Object, View.IOnClickListener
        {
            private MediaController parent;
            public MFfwdListener(MediaController p)
            {
                parent = p;
            }

            public void OnClick(View v)
            {
                // Fast-forwards 15 s; the target is not limited to the duration before it is
                // passed to SeekTo.
                int pos = (int)parent.mPlayer.CurrentPosition;
                pos += 15000; // milliseconds
                parent.mPlayer.SeekTo(pos);
                parent.SetProgress();

                parent.Show(MediaController.sDefaultTimeout);
            }
        }
    }
}
