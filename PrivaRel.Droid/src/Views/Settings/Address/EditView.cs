/*
 * Address edit screen: inflates the form under a title header and opens an address picker when the
 * region row is tapped, handing the picker the view model's Region.
 */
using System;
using Android.App;
using Android.OS;
using PrivaRel.Core.ViewModels.Settings.Address;
using Android.Widget;
using MVVMCross.Plugins.Validation;
using PrivaRel.Core.Models;
using PrivaRel.Droid.Controls;

namespace PrivaRel.Droid.Views.Settings.Address
{
    [Activity(Label = "EditView")]
    public class EditView : BaseActivity<EditViewModel>
    {
        TextView addressTextView;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentWithHeader(Resource.Layout.setting_address_edit, Resource.Layout.header_title);
            var addressLayout = FindViewById<RelativeLayout>(Resource.Id.settings_address_address_select);
            addressTextView = FindViewById<TextView>(Resource.Id.settings_address_address);
            addressLayout.Click += Btn_Click;
        }
        /// <summary>
        /// Returns the same ViewModel under another name.
        /// </summary>
        protected EditViewModel EidtView { get { return ViewModel; } }

        private void Btn_Click(object sender, EventArgs e)
        {
			var addressPicker = new AddressPicker(this);
            // Gives the picker the view model's Region; no selection event is subscribed here, and
            // a new picker is built on every tap.
            addressPicker.SetRegionModel(EidtView.Region);
            addressPicker.Show();            
        }
    }
}
