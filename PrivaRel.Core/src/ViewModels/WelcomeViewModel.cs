using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.ViewModels
{
    /// <summary>
    /// 启动页ViewModel
    /// </summary>
    public class WelcomeViewModel : BaseViewModel
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public WelcomeViewModel()
        {
        }

        /// <summary>
        /// 滚图片
        /// </summary>
        public INCList<PictureResponse> Images = new NCList<PictureResponse>();
        /// <summary>
        /// 关闭按钮
        /// </summary>
        public IMvxCommand OpenCommand { get; set; }
    }
}
