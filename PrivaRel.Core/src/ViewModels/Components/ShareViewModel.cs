/*
 * Holds the state a share sheet needs: share and report payloads, a nested ReportViewModel, the
 * list of options (which raises property change when replaced), and internal callbacks for each
 * kind of tap and for completion. Show runs ShowCommand only when one is set.
 */
using Cynovio.YanZhi.AppModel;
using System.Collections.Generic;
using PrivaRel.Core.Models;
using System;
using PrivaRel.Core.Services;
using PrivaRel.Core.Models.Share;

namespace PrivaRel.Core.ViewModels.Components
{
    public class ShareViewModel : BaseViewModel, IViewComponent
    {
        public ShareData ShareData = new ShareData();
        public ClaimRequest ReportData = new ClaimRequest();
        public ReportViewModel ReportViewModel { get; set; } = new ReportViewModel();

        /// <summary>
        /// These callbacks are fields, not properties, and start null; nothing here assigns them.
        /// </summary>
        internal Action<ShareOption> ShareTapAction;
        internal Action<ShareOption> MeipaiShareTapAction;
        internal Action<ShareOption> ReportTapAction;
        internal Action<ShareOption> CopyUrlTapAction;
        internal Action<bool> CompleteCallback;

        private List<ShareOption> _ShareOptions;
        public List<ShareOption> ShareOptions
        {
            get
            {
                return _ShareOptions;
            }
            set
            {
                // SetProperty notifies only when a different list is assigned, so changing the
                // current list in place does not update bindings.
                this.SetProperty(ref _ShareOptions, value);
            }
        }

        public MvvmCross.Core.ViewModels.IMvxCommand ShowCommand { get; set; }
        public void Show()
        {
            if (this.ShowCommand == null)
            {
                return;
            }
            this.ShowCommand.Execute();
        }
    }
}
