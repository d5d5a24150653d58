/*
 * Bindable button state whose background follows Enabled: enabled shows the color captured at
 * construction, and disabled shows a fixed gray.
 */
using System;
using Cynovio.YanZhi.AppModel;
using MVVMCross.Plugins.Validation.ForFieldBinding;
using MvvmCross.FieldBinding;
using MvvmCross.Core.ViewModels;

namespace PrivaRel.Core.Models
{
    public class ButtonModel : MvxNotifyPropertyChanged
    {
        public ButtonModel(string text, bool enabled = true)
        {
            // Field initializers run before this body, so this captures the default "#fe5151". A
            // Backcolor object set later by an object initializer does not change the color used
            // when Enabled becomes true.
            var backColor = Backcolor.Value;
            Enabled.Changed += (object sender, EventArgs e) => { Backcolor.Value = Enabled.Value ? backColor : "#D2D2D2"; };
            Text.Value = text;
            Enabled.Value = enabled;
        }
        public IMvxCommand ClickCommand { get; set; }
        public INC<string> Text = new NCString();
        public INC<bool> Enabled = new NC<bool>(true);
        public INC<bool> Visibility = new NC<bool>(true);
        public INC<string> Forecolor = new NCString("#ffffff");
        public INC<string> Backcolor = new NCString("#fe5151");
    }
}
