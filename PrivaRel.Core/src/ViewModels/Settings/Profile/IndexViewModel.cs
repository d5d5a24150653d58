/*
 * Holds a profile editing screen's bindable fields and a command for editing each one, plus fixed
 * option lists for underwear size, cup and shoe size. The constructor links avatar, nickname,
 * introduction and region back to the Origin profile object. Origin must therefore be assigned
 * before those fields or the region change, or the handlers throw a NullReferenceException.
 * Selected styles are joined into a display string, and a region change updates both the stored
 * area code and a shortened display name.
 */
using PrivaRel.Core.Models;
using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using Cynovio.YanZhi.AppModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace PrivaRel.Core.ViewModels.Settings.Profile
{
    public class IndexViewModel : BaseViewModel
    {
        internal TalentResponse Origin { get; set; }

        public IMvxCommand EditAvatarCommand { get; set; }
        public IMvxCommand EditNicknameCommand { get; set; }
        public IMvxCommand EditAddressCommand { get; set; }
        public IMvxCommand EditJobCommand { get; set; }
        public IMvxCommand EditHonourCommand { get; set; }
        public IMvxCommand EditIntroduceCommand { get; set; }
        public IMvxCommand EditHeightCommand { get; set; }
        public IMvxCommand EditWeightCommand { get; set; }
        public MvxCommand EditCWHCommand { get; set; }
        public MvxCommand EditUnderwearSizeAndCupCommand { get; set; }
        public IMvxCommand EditShoeSizeCommand { get; set; }
        public IMvxCommand ShowStyleMutiChooserViewModelCommand { get; set; }
        public IMvxCommand ShowCooperationItemMutiChooserCommand { get; set; }

        public RegionModel Region { get; set; } = new RegionModel();

        public INC<string> SelectRegionFullNameForDisplay = new NCString();
        public INC<string> Avatar = new NCString();
        public INC<string> NickName = new NCString(30);
        public INC<bool> IsTalent = new NC<bool>();
        public INC<string> Job = new NCString(20);
        public INC<string> Introduce = new NCString();
        public INC<string> Honour = new NCString();

        internal List<MenuModel> Styles = new List<MenuModel>();
        public INCList<MenuModel> SelectedStyles = new NCList<MenuModel>();
        public INC<string> SelectedStylesStr = new NCString();

        public INC<double> Height = new NC<double>();
        public INC<double> Weight = new NC<double>();
        public INC<string> Circumference = new NC<string>();
        public INC<string> Waistline = new NC<string>();
        public INC<string> Hipline = new NC<string>();

        /// <summary>
        /// The size options are fixed at construction: five band sizes from 70 to 90 in steps of 5,
        /// and seven cup letters.
        /// </summary>
        public INCList<int> UnderwearSizes = new NCList<int>(new List<int> { 70, 75, 80, 85, 90 });
        public INCList<string> UnderwearCups = new NCList<string>(new List<string> { "A", "B", "C", "D", "E", "F", "G" });
        public INC<string> SelectedUnderwearSize = new NC<string>();
        public INC<string> SelectedUnderwearCup = new NC<string>();

        /// <summary>
        /// 34 to 43 in half steps, 19 options.
        /// </summary>
        public INCList<double> ShoeSizes = new NCList<double>(new List<double>
        {
            34, 34.5, 35, 35.5, 36, 36.5, 37, 37.5, 38, 38.5,
            39, 39.5, 40, 40.5, 41, 41.5, 42, 42.5, 43
        });
        public INC<double> SelectedShoeSize = new NC<double>();

        public INC<ObservableCollection<MenuModel>> SelectedCooperationItems = new NC<ObservableCollection<MenuModel>>();
        public INC<bool> IsAllowEditCooperationPrice = new NC<bool>();

        public IndexViewModel()
        {
            // Only these three fields and the region are written back to Origin. Job, honour, body
            // measurements and the other fields are not copied by this class.
            Avatar.Changed += (sender, e) => Origin.Avatar = Avatar.Value;
            NickName.Changed += (sender, e) => Origin.NickName = NickName.Value;
            Introduce.Changed += (sender, e) => Origin.InAWord = Introduce.Value;
            SelectedStyles.Changed += (sender, e) =>
            {
                // Joins the style texts with single spaces. For example, styles with texts X and Y
                // give "X Y".
                SelectedStylesStr.Value = string.Join(" ", SelectedStyles.Value?.Select(x => x.Text));
            };
            Region.PropertyChanged += (sender, e) =>
            {
                Origin.AreaCode = Region.SelectedRegionCode;
                // Keeps everything before the last comma, so "A,B,C" displays as "A,B". The full
                // name must contain a comma for Substring to succeed.
                SelectRegionFullNameForDisplay.Value = Region.SelectedRegionFullName.Substring(0, Region.SelectedRegionFullName.LastIndexOf(','));
            };
        }
    }
}
