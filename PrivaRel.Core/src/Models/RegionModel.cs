using System.Collections.Generic;
using System.Linq;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using PrivaRel.Core.Services;

namespace PrivaRel.Core.Models
{
    /// <summary>
    /// 省/市/区三级地区选择。Name 为地区编码，Value 为显示名称。
    /// </summary>
    public class RegionModel : MvxNotifyPropertyChanged
    {
        private IRegionInfoService regionInfoService;
        private IRegionInfoService RegionInfoService
        {
            get { return regionInfoService ?? (regionInfoService = Mvx.Resolve<IRegionInfoService>()); }
        }

        private DropdownList<string, string> provinces;
        public DropdownList<string, string> Provinces
        {
            get { return provinces ?? (provinces = ToDropdownList(RegionInfoService.GetProvinces())); }
        }

        public DropdownList<string, string> Cities { get; } = new DropdownList<string, string>();

        public DropdownList<string, string> Areas { get; } = new DropdownList<string, string>();

        private DropdownItem<string, string> selectedProvince;
        public DropdownItem<string, string> SelectedProvince
        {
            get { return selectedProvince; }
            set
            {
                selectedProvince = value;
                Fill(Cities, value?.Name);
                SelectedCity = Cities.FirstOrDefault();
            }
        }

        private DropdownItem<string, string> selectedCity;
        public DropdownItem<string, string> SelectedCity
        {
            get { return selectedCity; }
            set
            {
                selectedCity = value;
                Fill(Areas, value?.Name);
                SelectedArea = Areas.FirstOrDefault();
            }
        }

        public DropdownItem<string, string> SelectedArea { get; private set; }

        private string selectedRegionCode;
        /// <summary>
        /// 选中地区的编码；赋值时同时选中其所在的省、市、区
        /// </summary>
        public string SelectedRegionCode
        {
            get { return selectedRegionCode; }
            set
            {
                var chain = new List<string>();
                for (var region = string.IsNullOrWhiteSpace(value) ? null : RegionInfoService.GetRegion(value); region != null; region = RegionInfoService.GetParentRegion(region.Code))
                {
                    chain.Insert(0, region.Code);
                }

                if (chain.Count > 0)
                    SelectedProvince = Provinces.FirstOrDefault(x => x.Name == chain[0]);
                if (chain.Count > 1)
                    SelectedCity = Cities.FirstOrDefault(x => x.Name == chain[1]);
                if (chain.Count > 2)
                    SelectedArea = Areas.FirstOrDefault(x => x.Name == chain[2]);

                if (SetProperty(ref selectedRegionCode, value))
                    RaisePropertyChanged(nameof(SelectedRegionFullName));
            }
        }

        public string SelectedRegionFullName
        {
            get { return string.IsNullOrWhiteSpace(SelectedRegionCode) ? null : RegionInfoService.GetRegion(SelectedRegionCode)?.FullName; }
        }

        private void Fill(DropdownList<string, string> list, string parentCode)
        {
            list.Clear();
            if (parentCode == null)
                return;
            foreach (var item in ToDropdownList(RegionInfoService.GetRegions(parentCode)))
                list.Add(item);
        }

        private static DropdownList<string, string> ToDropdownList(IEnumerable<RegionInfo> regions)
        {
            return regions.ToDropdownList<RegionInfo, string, string>(x => x.Code, x => x.Name);
        }
    }
}
