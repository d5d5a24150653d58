using System;
using System.Threading.Tasks;
using Cynovio.YanZhi.AppModel;
using MvvmCross.Core.ViewModels;

namespace PrivaRel.Core.Models
{
    /// <summary>
    /// 赞记录列表项
    /// </summary>
    public class ZanLogItemModel : ZanLogResponse
    {
        public ZanLogItemModel(ZanLogResponse zanLogResponse)
        {
            this.CopyPropertyValueFrom(zanLogResponse);
            ShowArticleViewCommand = new MvxCommand(() => OnShowArticleView?.Invoke(this));
            ShowAuthorViewCommand = new MvxCommand(() => OnShowAuthorView?.Invoke(this));
        }

        public IMvxCommand ShowArticleViewCommand { get; private set; }
        public IMvxCommand ShowAuthorViewCommand { get; private set; }

        public Func<ZanLogItemModel, Task> OnShowArticleView { get; set; }
        public Action<ZanLogItemModel> OnShowAuthorView { get; set; }
    }
}
