/*
 * Shows the commission log under a header that opens a drop-down filter popup. Each popup entry
 * writes EnumInOrOut.In or Out into the view model's CurrentCondition and then closes the popup.
 * The header click and the popup's dismiss listener share the header icon and the dimming view
 * through fields, so opening and closing the popup switch those two views together. One Changed
 * handler on CurrentCondition recolours the two entries, and another on PagerItems shows the
 * no-data footer when the loaded list is empty.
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
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Droid
{
    [Activity(Label = "BalanceView")]
    public class CommissionLogView : PrivaRel.Droid.Views.BaseActivity<CommissionLogViewModel>
    {
        /// <summary>
        /// These are fields rather than locals because MyOnDismissListener reads txtHeadIco and
        /// alphView after OnCreate has returned.
        /// </summary>
        private TextView txtAllDetail, txtInComeDetail;
        private PopupWindow menuPop;
        private XTextView txtHeadIco;
        View vpop;
        View alphView;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            this.SetContentNoHeader(Resource.Layout.top_header);

            LinearLayout txtheader = (LinearLayout)FindViewById(Resource.Id.header_txtheader);
            alphView = this.FindViewById(Resource.Id.header_alpha_view);
            txtHeadIco = (XTextView)FindViewById(Resource.Id.header_txthead_ico);

            vpop = this.LayoutInflater.Inflate(Resource.Layout.popup_main, null);
            txtAllDetail = (TextView)vpop.FindViewById(Resource.Id.popup_txtalldetail);
            txtInComeDetail = (TextView)vpop.FindViewById(Resource.Id.popup_txtincomedetail);

            // Both sizes are -2, which is WRAP_CONTENT, so the popup takes the size of its
            // inflated content.
            menuPop = new PopupWindow(vpop, -2, -2);
            menuPop.Focusable = true;
            menuPop.Focusable = true;
            // The empty drawable together with Focusable lets an outside tap or the back key
            // dismiss the popup.
            menuPop.SetBackgroundDrawable(new BitmapDrawable());
            menuPop.SetOnDismissListener(new MyOnDismissListener(this));


            txtheader.Click += delegate
            {
                // Measuring with 0, 0 (unspecified specs) fills MeasuredWidth before the popup is
                // shown; the centring arithmetic below needs that width.
                vpop.Measure(0, 0);

                int[] location = new int[2];
                txtheader.GetLocationOnScreen(location);

                // Centres the popup under the header and overlaps it by 15 px. For example, a
                // header at x=100 that is 400 wide, with a popup 200 wide, gives x = 100 + 200 -
                // 100 = 200.
                menuPop.ShowAtLocation(txtheader, GravityFlags.NoGravity, location[0] + txtheader.Width / 2 - vpop.MeasuredWidth / 2, location[1] + txtheader.Height - 15);
                // Marks the open state; MyOnDismissListener restores the icon and hides the dim
                // view however the popup closes.
                txtHeadIco.SetText(Resource.String.card_head_ico_s);
                alphView.Visibility = ViewStates.Visible;
            };
            txtAllDetail.Click += delegate
            {
                // Setting Value raises CurrentCondition.Changed, which recolours the entries.
                ViewModel.CurrentCondition.Value = EnumInOrOut.In;
                menuPop.Dismiss();
            };
            txtInComeDetail.Click += delegate
            {
                ViewModel.CurrentCondition.Value = EnumInOrOut.Out;
                menuPop.Dismiss();
            };

            // The selected entry gets text_color2 and the other gets text_color5.
            EventHandler CurrentConditionChanged = (s, e) =>
            {
                if (ViewModel.CurrentCondition.Value == EnumInOrOut.In)
                {
                    txtAllDetail.SetTextColor(this.Resources.GetColor(Resource.Color.text_color2));
                    txtInComeDetail.SetTextColor(this.Resources.GetColor(Resource.Color.text_color5));
                }
                else
                {
                    txtInComeDetail.SetTextColor(this.Resources.GetColor(Resource.Color.text_color2));
                    txtAllDetail.SetTextColor(this.Resources.GetColor(Resource.Color.text_color5));
                }
            };
            // The handler is run once here so the colours match the starting condition before any
            // change.
            CurrentConditionChanged(this, null);
            ViewModel.CurrentCondition.Changed += CurrentConditionChanged;


            View footView = this.FindViewById(Resource.Id.managefee_nodatalayout);
            ViewModel.PagerItems.Changed += (s, e) =>
            {
                if (ViewModel.PagerItems.Value != null)
                {
                    // The footer is shown for an empty list and hidden otherwise; a null value
                    // leaves it as it was.
                    footView.Visibility = ViewModel.PagerItems.Value == null || ViewModel.PagerItems.Value.Count == 0 ? ViewStates.Visible : ViewStates.Gone;
                }
            };

        }

        /// <summary>
        /// Reverts the header icon and hides the dimming view whenever the popup closes, including
        /// through an outside tap or the back key.
        /// </summary>
        public class MyOnDismissListener : Java.Lang.Object, PopupWindow.IOnDismissListener
        {
            CommissionLogView mainview;
            public MyOnDismissListener(CommissionLogView view)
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
