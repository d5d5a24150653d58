/*
 * Runs an image-article screen. A picture viewer sits in the header of a header/footer recycler
 * list, and the action bar fades from see-through to white as that header scrolls away. Tapping a
 * header picture opens ImagePreview at that picture's index. The view model's
 * PopReplyCommentKeyBoard callback puts the comment box into reply mode by clearing replyAuthor.
 * On Enter, the nested key listener reads that flag to pick a submit command, then restores the
 * default hint and the flag. Back presses go to the header's left-button command.
 */
using Android.Animation;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Com.Nostra13.Universalimageloader.Core;
using Com.Nostra13.Universalimageloader.Core.Assist;
using Android.Views;
using Android.Views.InputMethods;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using MvvmCross.Binding.Droid.BindingContext;
using ZXing.Mobile;
using Android.Widget;
using PrivaRel.Core.Models;
using PrivaRel.Core.ViewModels;
using PrivaRel.Droid.Controls;
using Cynovio.MvvmCross.Droid.Views.RecycleView;
using PrivaRel.Droid.Tools;
using PrivaRel.Droid.Views.Components;
using Cynovio.YanZhi.AppModel;
using Cynovio.MvvmCross.Droid.Views.RecycleView.ItemDivider;
using System.Linq;
using Cynovio.MvvmCross.Droid.Views;
using System.Text;
using PrivaRel.Core.ViewModels.FaXian;
using MvvmCross.Droid.Support.V7.RecyclerView;

namespace PrivaRel.Droid.Views.FaXian
{
    [Activity(Label = "ImageView", WindowSoftInputMode = SoftInput.AdjustResize)]
    public class ImageView : BaseActivity<ImageViewModel>
    {
        private MvxHeaderFooterRecyclerView recyclerView;
        /// <summary>
        /// Display width in pixels, read once in OnCreate; the scroll handler uses it as the
        /// distance over which the action bar fades in.
        /// </summary>
        private int screenWidth;
        private RelativeLayout actionBar;

        private XEditText editSend;

        TransparentCircleTextView actionBarLeft, actionBarRight;
        /// <summary>
        /// True means Enter posts a top-level comment. PopReplyCommentKeyBoard sets it to false so
        /// that the next Enter replies to a comment instead; the key listener sets it back to true
        /// after each submit.
        /// </summary>
        bool replyAuthor = true;
        /// <summary>
        /// Only ever written here, set to false by the key listener after a submit.
        /// </summary>
        bool keyBoardShow = false;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            isDispatchTouchByBase = false;
            SetContentNoHeader(Resource.Layout.activity_normalimage);
            editSend = FindViewById<XEditText>(Resource.Id.txtComment);
            // Enter in this box submits the comment; see MyEditKeyListener for how reply mode
            // changes which command runs.
            editSend.SetOnKeyListener(new MyEditKeyListener(this));
            screenWidth = (int)Utils.DisplayPxWidth();

            // The ReportView instance is not stored in a field; it is built against this
            // activity's binding context and the share view model's report view model.
            new ReportView(this, (IMvxAndroidBindingContext)BindingContext, ViewModel.ShareViewModel.ReportViewModel);
            recyclerView = FindViewById<MvxHeaderFooterRecyclerView>(Resource.Id.recyclerView);
            actionBar = FindViewById<RelativeLayout>(Resource.Id.actionBar);
            actionBarLeft = FindViewById<TransparentCircleTextView>(Resource.Id.txtActionBarLeft);
            actionBarRight = FindViewById<TransparentCircleTextView>(Resource.Id.txtActionBarRight);

            // The picture viewer and its number indicator both come from the recycler's header
            // view, so the header must already exist when OnCreate runs.
            var headerPictureViewer = RecyclerViewUtils.GetHeaderView(recyclerView).FindViewById<PictureViewer>(Resource.Id.picture_viewer);
            headerPictureViewer.SetDigitalIndicator(RecyclerViewUtils.GetHeaderView(recyclerView).FindViewById<TextView>(Resource.Id.textView));

            headerPictureViewer.ImageClick = new MvxCommand<ImageAddress>(item =>
            {
                // The tapped item's position in ViewModel.Images becomes the starting page of the
                // full-screen preview.
                PreviewImage(ViewModel.Images.Value.IndexOf(item));
            });
            recyclerView.OnScrolledEvent += RecyclerView_OnScroll;
            var mSharePanelDialog = new SharePanelDialog(this, (IMvxAndroidBindingContext)BindingContext);
            mSharePanelDialog.SetViewModel(ViewModel.ShareViewModel);
            // Your own comments do nothing here. For anyone else's comment the box takes focus and
            // shows a reply hint with the author's nickname. The soft keyboard is opened and
            // replyAuthor is cleared, so the next Enter calls SubmitCommentToCommentCommand.
            ViewModel.PopReplyCommentKeyBoard = (item) =>
            {
                if (!item.IsSelf)
                {
                    editSend.Focusable = true;
                    editSend.FocusableInTouchMode = true;
                    editSend.RequestFocus();
                    editSend.Hint = "回复 " + item.Author.NickName + ":";
                    replyAuthor = false;
                    ((InputMethodManager)editSend.Context.GetSystemService(Activity.InputMethodService)).ShowSoftInput(editSend, 0);
                }
            };
        }
        private void PreviewImage(int index)
        {

            Intent intent = new Intent();
            intent.SetClass(this, typeof(ImagePreview));
            intent.PutExtra("can_save", false);
            // Previews use each image's Img900Watermark address, in the same order as
            // ViewModel.Images, so default_index lines up with the tapped item.
            intent.PutStringArrayListExtra("preview_list", ViewModel.Images.Value.Select(x => x.Img900Watermark).ToList());
            intent.PutExtra("default_index", index);
            StartActivity(intent);

        }

        /// <summary>
        /// Maps how far the header has scrolled up to an alpha from 0 to 255. That alpha drives the
        /// action bar background, a value passed to each side button's ChangedColor, and the
        /// buttons' text grey.
        /// </summary>
        private void RecyclerView_OnScroll(object sender, System.EventArgs e)
        {
            var top = System.Math.Abs(RecyclerViewUtils.GetHeaderView(recyclerView).Top);
            // Integer division gives pixels per alpha step. For example, a 1080 px wide screen
            // gives 1080 / 255 = 4, so the bar is opaque once the header has moved about 1020 px.
            var percentage = screenWidth / 255;

            //滑动高度超过头图
            if ((top / percentage) <= 255)
            {
                // With top = 400 and percentage = 4, alpha = 100, so the bar is white at 100/255
                // opacity.
                int alpha = top / percentage;
                actionBar.SetBackgroundColor(Color.Argb(alpha, 255, 255, 255));
                // ChangedColor gets 120 − alpha while alpha is at most 120, and 0 after that. For
                // alpha 100 it gets 20, and at alpha 0 it gets 120.
                int RGBAlpha = alpha - 120;
                if (RGBAlpha <= 0)
                {
                    RGBAlpha = -RGBAlpha;
                }
                else
                {
                    RGBAlpha = 0;
                }

                actionBarLeft.ChangedColor(RGBAlpha, 0, 0, 0);
                actionBarRight.ChangedColor(RGBAlpha, 0, 0, 0);
            }
            else
            {
                // Past the fade range the bar is opaque white and both ChangedColor calls get 0.
                // The black text set here is replaced by the grey branch below, because that block
                // always runs afterwards.
                actionBar.SetBackgroundColor(Color.Argb(255, 255, 255, 255));
                actionBarLeft.SetTextColor(Color.Argb(255, 0, 0, 0));
                actionBarRight.SetTextColor(Color.Argb(255, 0, 0, 0));
                actionBarLeft.ChangedColor(0, 0, 0, 0);
                actionBarRight.ChangedColor(0, 0, 0, 0);
            }

            // Text grey is 255 minus the step count up to 153 steps, then stays fixed at 102. At
            // exactly 153 both branches give 102, so the colour does not jump; 100 steps gives
            // grey 155.
            if ((top / percentage) <= 153)
            {
                var outgoingAlpha = 255 - (top / percentage);
                actionBarLeft.SetTextColor(Color.Argb(255, outgoingAlpha, outgoingAlpha, outgoingAlpha));
                actionBarRight.SetTextColor(Color.Argb(255, outgoingAlpha, outgoingAlpha, outgoingAlpha));
            }
            else
            {
                actionBarLeft.SetTextColor(Color.Argb(255, 102, 102, 102));
                actionBarRight.SetTextColor(Color.Argb(255, 102, 102, 102));
            }
        }

        public override void OnBackPressed()
        {
            // Does not call base, so if the header's left button has no command, Back does
            // nothing.
            ViewModel.Header.LeftButton.ClickCommand?.Execute();
        }

        public class MyEditKeyListener : Java.Lang.Object, View.IOnKeyListener
        {
            ImageView parent;
            public MyEditKeyListener(ImageView p)
            {
                parent = p;
            }
            #region IOnKeyListener implementation

            public bool OnKey(View v, [GeneratedEnum] Keycode keyCode, KeyEvent e)
            {
                // Handles only the key-down of Enter and consumes it by returning true; every
                // other key returns false so the box processes it normally.
                if (keyCode == Keycode.Enter && e.Action == KeyEventActions.Down)
                {
                    if (parent.replyAuthor)
                    {
                        if (parent.ViewModel.SubmitCommentCommand != null)
                            parent.ViewModel.SubmitCommentCommand.Execute();
                    }
                    else
                    {
                        if (parent.ViewModel.SubmitCommentToCommentCommand != null)
                            parent.ViewModel.SubmitCommentToCommentCommand.Execute();
                    }
                    (parent.recyclerView.GetLayoutManager() as LinearLayoutManager).ScrollToPositionWithOffset(1, (int)Utils.DisplayPxWidth());

                    // After submitting and scrolling to list position 1, offset by the screen
                    // width, the box goes back to top-level mode: the flag and the hint from
                    // comment_reply_hint are restored, and AutoShowHindInput is called on the box.
                    parent.replyAuthor = true;
                    parent.editSend.Hint = parent.Resources
                          .GetString(Resource.String.comment_reply_hint);
                    AutoShowHindInput(parent.editSend, parent);
                    parent.keyBoardShow = false;
                    return true;
                }
                return false;
            }

            #endregion
        }
    }
}
