/*
 * Profile editing screen with three pickers: address, underwear size and cup, and shoe size. Each
 * tap builds a fresh picker seeded with the current view model values; a selection writes the
 * chosen values back into the view model and then runs the matching edit command. The two option
 * listeners are nested classes holding the activity, so they can reach its ViewModel.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using Com.Bigkoo.Pickerview.Listener;
using PrivaRel.Core.ViewModels.Settings.Profile;
using PrivaRel.Droid.Controls;
using PrivaRel.Droid.Tools;
using MvvmCross.Platform;
using System.Linq;

using Com.Bigkoo.Pickerview;
namespace PrivaRel.Droid.Views.Settings.Profile
{
    [Activity(Label = "IndexView")]
    public class IndexView : BaseActivity<IndexViewModel>
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentWithHeader(Resource.Layout.setting_profile, Resource.Layout.header_title);

            var btnAddress = FindViewById(Resource.Id.btn_profile_address);
            var address = FindViewById<TextView>(Resource.Id.tv_profile_address);
            btnAddress.Click += (s, e) =>
            {
                var addressPicker = new AddressPicker(this);
                // Attached before Show, so the handler is in place for the first selection; it
                // runs EditAddressCommand only when the command is set.
                addressPicker.OnAddressSelected += (sender, arge) =>
                {
                    ViewModel.EditAddressCommand?.Execute(null);
                };
                addressPicker.SetRegionModel(ViewModel.Region);
                addressPicker.Show();
            };

            var btnUnderwear = FindViewById(Resource.Id.btn_profile_underwear_size);
            btnUnderwear.Click += (s, e) =>
            {
                var uWSizeSelectIndex = 0;
                // TryParse sets the value to 0 when the text is empty or not a number, so a
                // missing size is looked up as 0.
                int.TryParse(ViewModel.SelectedUnderwearSize.Value, out uWSizeSelectIndex);
                // Turns the size value into its list position; example: "75" with sizes 70, 75, 80
                // parses to 75 and gives index 1, while a value not in the list gives -1.
                uWSizeSelectIndex = ViewModel.UnderwearSizes.Value.IndexOf(uWSizeSelectIndex);
                var uWCupSelectIndex = ViewModel.UnderwearCups.Value.IndexOf(ViewModel.SelectedUnderwearCup.Value);

                var optionSelectListener = new MOnOptionsSelectListener(this);
                OptionsPickerView pickerView = new OptionsPickerView(this);

                // Fills only two columns, sizes and cups; the remaining arguments are null or
                // false.
                pickerView.SetPickerAsync(ViewModel.UnderwearSizes.Value.ToList(), ViewModel.UnderwearCups.Value.ToList(), null, null, null, false);
                pickerView.SetSelectOptions(uWSizeSelectIndex, uWCupSelectIndex);
                pickerView.SetOnoptionsSelectListener(optionSelectListener);
                pickerView.SetTitle("选择内衣尺寸");
                pickerView.SetCyclic(false, false, false);
                pickerView.Show();
            };

            var btnShose = FindViewById(Resource.Id.btn_profile_shoes);
            btnShose.Click += (s, e) =>
            {
                var listener = new ShoseSizeOnOptionsSelectListener(this);
                // Position of the current shoe size in the list, or -1 when it is not present.
                var index = ViewModel.ShoeSizes.Value.IndexOf(ViewModel.SelectedShoeSize.Value);
                OptionsPickerView pickerView = new OptionsPickerView(this);
                pickerView.SetPicker(ViewModel.ShoeSizes.Value.ToList());
                pickerView.SetTitle("选择鞋码");
                pickerView.SetCyclic(false);
                pickerView.SetSelectOptions(index);
                pickerView.SetOnoptionsSelectListener(listener);
                pickerView.Show();
            };

            // Taking focus on the root container at start keeps it off any input field inside the
            // layout.
            var root = FindViewById(Resource.Id.setting_profile_root);
            root.Focusable = true;
            root.FocusableInTouchMode = true;
            root.RequestFocus();

        }

        /// <summary>
        /// Derives from Java.Lang.Object because it implements a Java listener interface for the
        /// picker.
        /// </summary>
        private class MOnOptionsSelectListener : Java.Lang.Object, OptionsPickerView.IOnOptionsSelectListener
        {
            private IndexView parent;
            public MOnOptionsSelectListener(IndexView p)
            {
                parent = p;
            }
            public void OnOptionsSelect(int size, int cup, int p2)
            {
                // Maps the picked positions back to list values as strings, and sets both before
                // the command runs so it sees the new size and cup.
                parent.ViewModel.SelectedUnderwearSize.Value = parent.ViewModel.UnderwearSizes.Value[size].ToString();
                parent.ViewModel.SelectedUnderwearCup.Value = parent.ViewModel.UnderwearCups.Value[cup].ToString();
                parent.ViewModel.EditUnderwearSizeAndCupCommand?.Execute(null);
            }
        }

        private class ShoseSizeOnOptionsSelectListener : Java.Lang.Object, OptionsPickerView.IOnOptionsSelectListener
        {
            private IndexView parent;
            public ShoseSizeOnOptionsSelectListener(IndexView p)
            {
                parent = p;
            }

            public void OnOptionsSelect(int size, int cup, int p2)
            {
                // Stores the list item as it is, with no string conversion, before
                // EditShoeSizeCommand runs.
                parent.ViewModel.SelectedShoeSize.Value = parent.ViewModel.ShoeSizes.Value[size];
                parent.ViewModel.EditShoeSizeCommand?.Execute(null);
            }
        }
    }
}
