/*
 * Wraps a three-column options picker for choosing a province, city and area from a RegionModel,
 * and reports the confirmed choice through OnAddressSelected. SetRegionModel must run before Show,
 * because it loads the lists, preselects the model's current entries and installs the nested
 * listeners. Those listeners share the parent's model and picker: scrolling writes the selection
 * into the model and passes the model's lists back to the picker, and confirming builds the event
 * arguments.
 */
using Com.Bigkoo.Pickerview;
using Com.Bigkoo.Pickerview.Listener;
using PrivaRel.Core.Models;
using System;
using Android.Content;

namespace PrivaRel.Droid.Controls
{
    public class AddressPicker
    {
        OptionsPickerView pvOptions;
        RegionModel mRegionModel;

        /// <summary>
        /// Carries the confirmed selection, where Address is the three parts joined with no
        /// separator.
        /// </summary>
        public class AddressPickerEventArgs : EventArgs
        {
            public AddressPickerEventArgs(string a,string p,string c,string area)
            {
                Address = a;
                Province = p;
                City = c;
                Area = area;
            }

            public string Address
            {
                get;
                set;
            }

            public string Province
            {
                get;
                set;
            }

            public string City
            {
                get;
                set;
            }

            public string Area
            {
                get;
                set;
            }
        }

        public event EventHandler<AddressPickerEventArgs> OnAddressSelected;
       
        /// <summary>
        /// Neither constructor sets mRegionModel, so the listeners only work after SetRegionModel
        /// has run.
        /// </summary>
        public AddressPicker(Context context)
        {
            pvOptions = new OptionsPickerView(context);
        }

        public AddressPicker(OptionsPickerView optionsPV)
        {
            pvOptions = optionsPV;
        }

     
        public void SetRegionModel(RegionModel regionModel)
        {
            mRegionModel = regionModel;

            // The indexes come from the model's Selected values before the lists are handed to the
            // picker, so the picker opens on the entries already chosen in the model.
            int provinceSelectIndex = regionModel.Provinces.IndexOf(regionModel.SelectedProvince);
            int citySelectIndex = regionModel.Cities.IndexOf(regionModel.SelectedCity);
            int areaSelectIndex = regionModel.Areas.IndexOf(regionModel.SelectedArea);

            pvOptions.SetPickerAsync(regionModel.Provinces, regionModel.Cities, regionModel.Areas, new ProvinceSelectedListener(this),new CitySelectedListener(this), true);
            pvOptions.SetTitle("选择地址");
            pvOptions.SetCyclic(false, false, false);

            pvOptions.SetSelectOptions(provinceSelectIndex, citySelectIndex, areaSelectIndex);
            pvOptions.SetMaxTextLength(4);

            //选中
            pvOptions.SetOnoptionsSelectListener(new MOnOptionsSelectListener(this));
        }

        public void Show()
        {
            pvOptions.Show();
        }

        #region inner class
        class ProvinceSelectedListener : Java.Lang.Object, IOnItemSelectedListener
        {
            AddressPicker parent;
            public ProvinceSelectedListener(AddressPicker p)
            {
                parent = p;
            }

            public void OnItemSelected(int provinceIndex)
            {
                // Negative indexes are ignored, so they never reach the Provinces indexer.
                if (provinceIndex < 0)
                {
                    return;
                }
                parent.mRegionModel.SelectedProvince = parent.mRegionModel.Provinces[provinceIndex];
                // After the province is written to the model, the model's current city and area
                // lists are passed back so the second and third columns can be refilled.
                parent.pvOptions.NotifyOption23DataChanged(parent.mRegionModel.Cities, parent.mRegionModel.Areas);
            }
        }

        class CitySelectedListener : Java.Lang.Object, IOnItemSelectedListener
        {
            AddressPicker parent;
            public CitySelectedListener(AddressPicker p)
            {
                parent = p;
            }
            public void OnItemSelected(int cityIndex)
            {
                if (cityIndex < 0)
                {
                    return;
                }
                parent.mRegionModel.SelectedCity = parent.mRegionModel.Cities[cityIndex];
                // Only the third column is refreshed here, and the province column is left as it
                // is.
                parent.pvOptions.NotifyOption3DataChanged(parent.mRegionModel.Areas);
            }
        }

        class MOnOptionsSelectListener : Java.Lang.Object,OptionsPickerView.IOnOptionsSelectListener
        {
            AddressPicker parent;

            public MOnOptionsSelectListener(AddressPicker p)
            {
                parent = p;
            }

            public void OnOptionsSelect(int p0, int p1, int p2)
            {
                var selectProvince = parent.mRegionModel.Provinces[p0].Value;
                var selectCity = parent.mRegionModel.Cities[p1].Value;
                var selectArea = parent.mRegionModel.Areas[p2].Value;

                // For example, the parts "A", "B" and "C" give the Address "ABC".
                var aEvent = new AddressPickerEventArgs(selectProvince + selectCity + selectArea,selectProvince,selectCity,selectArea);
                // The region code stored in the model is the area entry's Name, while the event
                // text uses its Value.
                parent.mRegionModel.SelectedRegionCode = parent.mRegionModel.Areas[p2].Name;
                // Subscribers receive the OptionsPickerView as the sender, not this AddressPicker.
                parent.OnAddressSelected?.Invoke(parent.pvOptions, aEvent);

            }
        }
        #endregion
    }
}
