/*
 * Lists likes under a header whose drop-down popup switches between two views by setting the view
 * model's boolean IsSelf. The popup reuses the same layout as the other filter screens, and its
 * two entries are relabelled in code. An IsSelf Changed handler recolours the entries and copies
 * the chosen entry's label into the header title. A PagerItems handler shows the no-data footer
 * when the list is empty. The header icon and the dimming view are fields, shared between the
 * header click that opens the popup and the dismiss listener that closes it.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using PrivaRel.Core.ViewModels.Wallet;
using MvvmCross.Core.Views;

using Android.Graphics;
using Android.Graphics.Drawables;
using PrivaRel.Droid.Controls;
using Android.Views;
using MvvmCross.FieldBinding;
using System;
using PrivaRel.Core.Models;
using PrivaRel.Droid.Views;
using PrivaRel.Core.ViewModels.XiaoXi;

namespace PrivaRel.Droid
{
    [Activity(Label = "LikesView")]
    public class LikesView : PrivaRel.Droid.Views.BaseActivity<LikesViewModel>
    {
        /// <summary>
        /// These are fields because MyOnDismissListener reads them after OnCreate has returned; the
        /// remaining views are locals captured by the lambdas.
        /// </summary>
        private XTextView txtHeadIco;
        View alphView;
        
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            this.SetContentNoHeader(Resource.Layout.top_header);

            LinearLayout txtheader = (LinearLayout)FindViewById(Resource.Id.header_txtheader);
            alphView = this.FindViewById(Resource.Id.header_alpha_view);
            txtHeadIco = (XTextView)FindViewById(Resource.Id.header_txthead_ico);
            TextView txtHeaderTitle = (TextView)FindViewById(Resource.Id.header_txttitle);

            View vpop = this.LayoutInflater.Inflate(Resource.Layout.popup_main, null);
            TextView txtAllDetail = (TextView)vpop.FindViewById(Resource.Id.popup_txtalldetail);
            TextView txtInComeDetail = (TextView)vpop.FindViewById(Resource.Id.popup_txtincomedetail);

            // The labels are set in code, and IsSelfChanged later copies one of them into the
            // header title, so a new label also changes the title.
            txtAllDetail.Text = "所有赞";
            txtInComeDetail.Text = "我喜欢的";

            // -2 is WRAP_CONTENT for both sizes; Focusable with the empty background lets an
            // outside tap or the back key close the popup.
            PopupWindow menuPop = new PopupWindow(vpop, -2, -2);
            menuPop.Focusable = true;
            menuPop.SetBackgroundDrawable(new BitmapDrawable());
            menuPop.SetOnDismissListener(new MyOnDismissListener(this));


            txtheader.Click += delegate
            {
                // Measuring with unspecified specs fills MeasuredWidth, which the centring below
                // needs before the first show.
                vpop.Measure(0, 0);

                int[] location = new int[2];
                txtheader.GetLocationOnScreen(location);

                // The x value centres the popup under the header: with a header at x=50 that is
                // 300 wide and a popup 160 wide, x = 50 + 150 - 80 = 120. The y value overlaps the
                // header bottom by 15 px.
                menuPop.ShowAtLocation(txtheader, GravityFlags.NoGravity, location[0] + txtheader.Width / 2 - vpop.MeasuredWidth / 2, location[1] + txtheader.Height - 15);
                txtHeadIco.SetText(Resource.String.card_head_ico_s);
                alphView.Visibility = ViewStates.Visible;
            };
            txtAllDetail.Click += delegate
            {
                // The first entry maps to IsSelf false and the second to true; assigning Value
                // raises Changed, which updates the colours and the title.
                ViewModel.IsSelf.Value = false;
                menuPop.Dismiss();
            };
            txtInComeDetail.Click += delegate
            {
                ViewModel.IsSelf.Value=true;
                menuPop.Dismiss();
            };

            // The selected entry gets text_color2, the other gets text_color5, and the header
            // title takes the selected label.
            EventHandler IsSelfChanged = (s, e) =>
            {
                if (ViewModel.IsSelf.Value == false)
                {
                    txtAllDetail.SetTextColor(this.Resources.GetColor(Resource.Color.text_color2));
                    txtInComeDetail.SetTextColor(this.Resources.GetColor(Resource.Color.text_color5));
                    txtHeaderTitle.Text = txtAllDetail.Text;
                }
                else
                {
                    txtInComeDetail.SetTextColor(this.Resources.GetColor(Resource.Color.text_color2));
                    txtAllDetail.SetTextColor(this.Resources.GetColor(Resource.Color.text_color5));
                    txtHeaderTitle.Text = txtInComeDetail.Text;
                }
            };
            // The handler runs once so the colours and title match the starting IsSelf value.
            IsSelfChanged(this, null);
            ViewModel.IsSelf.Changed += IsSelfChanged;


            View footView = this.FindViewById(Resource.Id.managefee_nodatalayout);
            ViewModel.PagerItems.Changed += (s, e) =>
            {
                if (ViewModel.PagerItems.Value != null)
                {
                    // A null value leaves the footer unchanged; an empty list shows it and a
                    // non-empty one hides it.
                    footView.Visibility = ViewModel.PagerItems.Value == null || ViewModel.PagerItems.Value.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
                }
            };

        }

        /// <summary>
        /// Runs on every dismissal and restores the icon and dim view that the header click
        /// changed.
        /// </summary>
        public class MyOnDismissListener : Java.Lang.Object, PopupWindow.IOnDismissListener
        {
            LikesView mainview;
            public MyOnDismissListener(LikesView view)
            {
                mainview = view;
            }
            public void OnDismiss()
            {
                mainview.txtHeadIco.SetText(Resource.String.card_head_pullbot);
                mainview.alphView.Visibility = ViewStates.Gone;
            }
        }
    }
}
