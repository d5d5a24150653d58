/*
 * Shows a comment list whose header opens a popup menu for switching between all comments and the
 * user's own comments. Menu taps only write the view model's IsSelf flag; a handler on
 * IsSelf.Changed then recolors the two menu entries and copies the chosen label into the header
 * title. Opening the menu swaps the header icon and shows an overlay view, and the dismiss
 * listener undoes both. CommentReplyView submits a reply when Enter is pressed in its text box.
 */
using System;
using PrivaRel.Core;
using PrivaRel.Core.ViewModels;
using PrivaRel.Droid.Views;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Graphics.Drawables;
using PrivaRel.Core.ViewModels.XiaoXi;
using PrivaRel.Droid.Tools;
using Android.Content;
using Android.Support.V7.Widget;
using PrivaRel.Droid.Controls;
using Com.Nostra13.Universalimageloader.Core;
using PrivaRel.Core.Models;

namespace PrivaRel.Droid
{
	[Activity (Label = "CommentView")]
    public class CommentView : BaseActivity<CommentViewModel>
    {
        /// <summary>
        /// The header icon and overlay view are fields because the nested dismiss listener reads
        /// them after OnCreate has returned.
        /// </summary>
        private XTextView txtHeadIco;
        private View alphView;

        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);
            SetContentNoHeader (Resource.Layout.HomeTitleSelector);

            var txtheader = FindViewById<LinearLayout> (Resource.Id.txtheader);
            alphView = FindViewById (Resource.Id.alphView);
            txtHeadIco = FindViewById<XTextView> (Resource.Id.txtHeadIco);

            var txtHeaderTitle = FindViewById<TextView> (Resource.Id.txtheadertitle);

            //菜单弹出
            var vpop = LayoutInflater.Inflate (Resource.Layout.PopupMenu, null);

            // These entries are looked up on vpop, not on the activity, because the popup view is
            // not part of the activity's content view.
            var txtAllDetail = vpop.FindViewById<TextView> (Resource.Id.popupMenuTxt1);
            var txtInComeDetail = vpop.FindViewById<TextView> (Resource.Id.popupMenuTxt2);

            txtAllDetail.Text = "所有评论";
            txtInComeDetail.Text = "我评论的";

            // -2 is WRAP_CONTENT for both width and height, so the popup sizes itself to the menu
            // layout.
            var menuPop = new PopupWindow (vpop, -2, -2);
            // Focusable plus a background drawable lets a touch outside the popup or the back key
            // close it, which also fires MyOnDismissListener.
            menuPop.Focusable = true;
            menuPop.SetBackgroundDrawable (new BitmapDrawable ());
            menuPop.SetOnDismissListener (new MyOnDismissListener (this));
            //头部菜单
            txtheader.Click += (s, e) => {
                // Measuring with 0 specs (unspecified mode) fills MeasuredWidth with the menu's
                // natural width before it has ever been laid out; the position below needs that
                // width.
                vpop.Measure (0, 0);
                int[] a = new int[2];
                txtheader.GetLocationOnScreen (a);
                // Centers the menu under the header and lifts it 15 px into it: with the header at
                // x 100, width 400 and a 200 px menu, x = 100 + 200 - 100 = 200.
                menuPop.ShowAtLocation (txtheader, GravityFlags.NoGravity, a [0] + txtheader.Width / 2 - vpop.MeasuredWidth / 2,
                    a [1] + txtheader.Height - 15);

                txtHeadIco.SetText (Resource.String.iconSynthesizeSelect);
                alphView.Visibility = ViewStates.Visible;
            };
            txtAllDetail.Click += (s, e) => {
                // Only the flag is set here; the IsSelf.Changed handler below updates the colors
                // and the title.
                ViewModel.IsSelf.Value = false;
                menuPop.Dismiss ();
            };
            txtInComeDetail.Click += (s, e) => {
                ViewModel.IsSelf.Value = true;
                menuPop.Dismiss ();
            };
            // Highlights the selected entry in the primary color, greys the other, and shows the
            // selected entry's text as the header title.
            EventHandler isSelfAction = (s, e) => {
                if (ViewModel.IsSelf.Value == false) {
                    txtAllDetail.SetTextColor (Utils.GetColor (Resource.Color.colorPrimary));
                    txtInComeDetail.SetTextColor (Utils.GetColor (Resource.Color.textColorThree));
                    txtHeaderTitle.Text = txtAllDetail.Text;
                } else {
                    txtInComeDetail.SetTextColor (Utils.GetColor (Resource.Color.colorPrimary));
                    txtAllDetail.SetTextColor (Utils.GetColor (Resource.Color.textColorThree));
                    txtHeaderTitle.Text = txtInComeDetail.Text;
                }
            };
            // Runs once now so the starting IsSelf value is shown before any change event arrives.
            isSelfAction (this, null);
            ViewModel.IsSelf.Changed += isSelfAction;

            var footView = this.FindViewById (Resource.Id.footText);
            // The footer text is visible when the loaded list is empty and hidden otherwise; a
            // null list leaves its visibility as it was.
            ViewModel.PagerItems.Changed += (s, e) => {
                if (ViewModel.PagerItems.Value != null) {
                    footView.Visibility = ViewModel.PagerItems.Value == null
                                          || ViewModel.PagerItems.Value.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
                }
            };
        }

        /// <summary>
        /// Restores the header icon and hides the overlay however the popup closes, whether from a
        /// menu tap or a touch outside it.
        /// </summary>
        public class MyOnDismissListener : Java.Lang.Object, PopupWindow.IOnDismissListener
        {

            CommentView mainview;

            public MyOnDismissListener (CommentView view)
            {
                this.mainview = view;
            }

            public void OnDismiss ()
            {

                mainview.txtHeadIco.SetText (Resource.String.iconSynthesizeUnSelect);
                mainview.alphView.Visibility = ViewStates.Gone;

            }

        }

    }

    [Activity (Label = "CommentReplyView")]
    public class CommentReplyView : BaseActivity<CommentReplyViewModel>
    {
        bool isSended = false;
        private EditText edtInfo = null;

        protected override void OnCreate (Bundle bundle)
        {
            base.OnCreate (bundle);
            SetContentWithHeader (Resource.Layout.WriteText, Resource.Layout.Header);
            
            edtInfo = FindViewById<EditText> (Resource.Id.edtTxtInfo);
            // Enter is handled through this key listener on the edit box.
            edtInfo.SetOnKeyListener (new MyEditKeyListener (this));
        }

        void EdtInfo_EditorAction (object sender, TextView.EditorActionEventArgs e)
        {
            if (e.ActionId == Android.Views.InputMethods.ImeAction.Send || e.ActionId == Android.Views.InputMethods.ImeAction.Unspecified) {
                ViewModel.SubmitButton.ClickCommand?.Execute ();
                BaseActivity.AutoShowHindInput (edtInfo, this);
            }
        }

        public class MyEditKeyListener : Java.Lang.Object, View.IOnKeyListener
        {
            CommentReplyView parent;

            public MyEditKeyListener (CommentReplyView p)
            {
                parent = p;
            }

            /// <summary>
            /// Submits on Enter's key-down only and returns true so the EditText does not handle
            /// that key-down; every other key, and Enter's key-up, returns false and is left to the
            /// EditText.
            /// </summary>
            public bool OnKey (View v, Keycode keyCode, KeyEvent e)
            {
                if (keyCode == Keycode.Enter) {
                    if (e.Action == KeyEventActions.Down) {
                        parent.ViewModel.SubmitButton.ClickCommand?.Execute ();
                        BaseActivity.AutoShowHindInput (parent.edtInfo, parent);
                        return true;
                    }
                }
                return false;
            }
        }

        class MyEditorAction : Java.Lang.Object, TextView.IOnEditorActionListener
        {
            CommentReplyView parent;

            public MyEditorAction (CommentReplyView p)
            {
                parent = p;
            }

            public bool OnEditorAction (TextView v, Android.Views.InputMethods.ImeAction actionId, KeyEvent e)
            {
                if (parent.isSended == false && e.KeyCode == Keycode.Enter) {
                    parent.ViewModel.SubmitButton.ClickCommand?.Execute ();
                    parent.isSended = true;
                    BaseActivity.AutoShowHindInput (parent.edtInfo, parent);
                    return true;
                } else {
                    return false;
                }
            }
        }
    }
}
