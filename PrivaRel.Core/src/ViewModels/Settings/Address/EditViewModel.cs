/*
 * Edits an existing address in place. Init copies the address into bindable fields, then
 * subscribes handlers that write each later edit back into the same AddressResponse object. Region
 * changes update both the city code and the city name.
 */
using MvvmCross.Plugins.Messenger;
using PrivaRel.Core.Models;
using MvvmCross.FieldBinding;
using MVVMCross.Plugins.Validation;
using MVVMCross.Plugins.Validation.ForFieldBinding;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.ViewModels.Settings.Address
{
    public class EditViewModel : BaseViewModel
    {
        internal AddressResponse Origin { get; set; }
        public void Init(AddressResponse model)
        {
            Origin = model;
            Name.Value = model.RealName;
            Phone.Value = model.Mobile;
            Address.Value = model.Address;

            // Handlers are attached only after the initial copies, so loading the values does not
            // immediately write them back into Origin.
            Name.Changed += (sender, e) => Origin.RealName = Name.Value;
            Phone.Changed += (sender, e) => Origin.Mobile = Phone.Value;
            // Subscribed before SelectedRegionCode is set below, so setting the model's code can
            // fill Origin.CityName from the region model.
            Region.PropertyChanged += delegate
            {
                Origin.CityCode = Region.SelectedRegionCode;
                Origin.CityName = Region.SelectedRegionFullName;
            };
            Region.SelectedRegionCode = model.CityCode;
            Address.Changed += (sender, e) => Origin.Address = Address.Value;
        }


        [NCFieldRequired("收货人不能为空")]
        public INC<string> Name = new NCString(30);

        /// <summary>
        /// The pattern requires a 1 followed by exactly ten digits, eleven characters in all, which
        /// matches the length of 11. For example, 10000000000 passes and 20000000000 fails.
        /// </summary>
        [NCFieldRequired("手机号不能为空")]
        [NCFieldRegex(@"^1\d{10}$", "输入的手机号不正确")]
        public INC<string> Phone = new NCString(11);

        public RegionModel Region { get; set; } = new RegionModel();

        [NCFieldRequired("详细地址不能为空")]
        public INC<string> Address = new NCString(100);
    }
}
