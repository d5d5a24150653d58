/*
 * A view component with bindable title and content strings; Show runs ShowCommand and does nothing
 * while it is unset.
 */
using PrivaRel.Core.Models;
using Newtonsoft.Json;

namespace PrivaRel.Core.ViewModels.Components
{
    public class GuideViewModel : IViewComponent
    {
        public MvvmCross.Core.ViewModels.IMvxCommand ShowCommand { get; set; }

        public void Show()
        {
            // Calling Show before ShowCommand is assigned returns quietly instead of throwing a
            // NullReferenceException.
            if (this.ShowCommand == null)
            {
                return;
            }
            this.ShowCommand.Execute();
        }

        #region fields
        public MvvmCross.FieldBinding.INC<string> Title = new NCString();
        public MvvmCross.FieldBinding.INC<string> Content = new NCString();
        #endregion
    }
}
