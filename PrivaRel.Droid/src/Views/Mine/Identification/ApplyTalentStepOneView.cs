/*
 * Collects the first step of the talent application: a region address, a birthday and a sex, each
 * chosen from a picker opened by tapping a row. The birthday and sex go into ViewModel.Model,
 * while the chosen address is only put into the tvAddr text view. The address and date pickers are
 * built once in OnCreate and reused. The sex picker is built anew on each tap over the fixed
 * two-item list in lstxb.
 */
using System;
using PrivaRel.Core.ViewModels.Mine.Identification;
using PrivaRel.Droid.Tools;
using Com.Nostra13.Universalimageloader.Core;
using PrivaRel.Core.Models;
using Android.Widget;
using Android.App;
using PrivaRel.Droid.Controls;
using Com.Bigkoo.Pickerview;
using Android.Util;
using Android.Graphics;
using MvvmCross.FieldBinding;

namespace PrivaRel.Droid.Views.Mine.Identification
{
    [Activity(Label = "ApplyTalentStepOneView")]
    public class ApplyTalentStepOneView : BaseActivity<ApplyTalentStepOneViewModel>
    {
        private AddressPicker picker;
        private TimePickerView timePicker;
        private TextView addressTextView;
        private TextView txtSR;
        private TextView txtXb;

        /// <summary>
        /// Date-picker callback. It derives from Java.Lang.Object so it can be handed to the Java
        /// TimePickerView, and it keeps the activity so it can reach the view model.
        /// </summary>
        public class MyOnTimeSelectListener : Java.Lang.Object, TimePickerView.IOnTimeSelectListener
        {
            private ApplyTalentStepOneView myClass;
            public MyOnTimeSelectListener(ApplyTalentStepOneView me)
            {
                myClass = me;
            }

            public void OnTimeSelect(Java.Util.Date p0)
            {
                // Round-trips the Java date through "yyyy-MM-dd HH:mm:ss" text. The year, month
                // and day end up as three separate integers on the model, and the time of day is
                // dropped.
                var date = DateTime.Parse(GetDate(p0));
                myClass.ViewModel.Model.Birthday_Year.Value = date.Year;
                myClass.ViewModel.Model.Birthday_Month.Value = date.Month;
                myClass.ViewModel.Model.Birthday_Day.Value = date.Day;
            }
            public string GetDate(Java.Util.Date p0)
            {
                var dateFormat = new Java.Text.SimpleDateFormat("yyyy-MM-dd HH:mm:ss");
                return dateFormat.Format(p0);
            }
        }

        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentWithHeader(Resource.Layout.ActMineIdentificationApplyTalentStep1, Resource.Layout.CustomHeader_Simple);

            var selectAddLayout = FindViewById<LinearLayout>(Resource.Id.ll_AddStu);
            addressTextView = FindViewById<TextView>(Resource.Id.tvAddr);
            selectAddLayout.Click += Btn_Click;

            picker = new AddressPicker(this);
            picker.OnAddressSelected += Picker_OnAddressSelected;

            var ll_setBirthday = FindViewById<LinearLayout>(Resource.Id.ll_setBirthday);
            txtSR = FindViewById<TextView>(Resource.Id.tvBirthday);





            timePicker = new TimePickerView(this, TimePickerView.Type.YearMonthDay);

            // Allows years from 50 before to 50 after the current year, and the picker opens on
            // today.
            timePicker.SetRange(DateTime.Now.Year - 50, DateTime.Now.Year + 50);
            timePicker.SetTime(new Java.Util.Date());
            timePicker.SetTitle("选择日期");
            timePicker.SetCyclic(false);
            timePicker.SetCancelable(false);
            timePicker.SetOnTimeSelectListener(new MyOnTimeSelectListener(this));


            ll_setBirthday.Click += (s, e) =>
            {
                timePicker.Show();
            };



            var llSetSex = FindViewById<LinearLayout>(Resource.Id.ll_setSex);

            txtXb = FindViewById<TextView>(Resource.Id.tvSex);
            // The list is rebuilt on every OnCreate; keys 1 and 2 are the only two options the sex
            // picker offers.
            lstxb.Value = new DropdownList<int, string>();
            lstxb.Value.Add(new DropdownItem<int, string>(1, "男"));
            lstxb.Value.Add(new DropdownItem<int, string>(2, "女"));

            llSetSex.Click += (s, e) =>
            {
                var picker11 = new PickerOneOption(this);
                picker11.SetData(lstxb.Value, "选择性别");
                picker11.OnSelected += (sender, arge) =>
                {
                    // Stores the option's display Name, not its integer key, in Model.Sex.
                    ViewModel.Model.Sex.Value = arge.SelectItem.Name;
                };
                picker11.Show();
            };
        }

        protected ApplyTalentStepOneViewModel ATSVM
        {
            get
            {
                return this.ViewModel;
            }
        }

        /// <summary>
        /// Created at field initialisation, so lstxb itself is never null; OnCreate fills its
        /// Value.
        /// </summary>
        INC<DropdownList<int, string>> lstxb = new NC<DropdownList<int, string>>();





        void Picker_OnAddressSelected(object sender, AddressPicker.AddressPickerEventArgs e)
        {
            // The address only reaches the text view here; this handler does not touch the view
            // model.
            addressTextView.Text = e.Address;
        }

        void Btn_Click(object sender, EventArgs e)
        {
            // Region is handed over on each tap, so the picker reflects the view model's current
            // Region.
            picker.SetRegionModel(ATSVM.Region);
            picker.Show();
        }

    }
}
