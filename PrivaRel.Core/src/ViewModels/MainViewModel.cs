using MvvmCross.Core.ViewModels;
using MvvmCross.FieldBinding;
using System;

namespace PrivaRel.Core.ViewModels
{
    /// <summary>
    /// 程序中的title tabs ViewModel
    /// </summary>
    public class MainViewModel : BaseViewModel
    {
        /// <summary>
        /// constructor
        /// </summary>
        public MainViewModel()
        {
        }

        /// <summary>
        /// Title 切换的Command
        /// </summary>
        public MvxCommand<int> TabChangedCommand { get; set; }
        /// <summary>
        /// Assigned from outside. This class never invokes CanChange or TabChangedCommand itself,
        /// so whoever assigns them decides what the int means.
        /// </summary>
        public Func<int, bool> CanChange { get; set; }

        /// <summary>
        /// 发现视图
        /// </summary>
        public FaXian.IndexViewModel TabFaXian { get; internal set; }
        /// <summary>
        /// 活动视图
        /// </summary>
        public HuoDong.IndexViewModel TabHuoDong { get; internal set; }
        /// <summary>
        /// 发布视图
        /// </summary>
        public Shoot.IndexViewModel TabShoot { get; internal set; }
        /// <summary>
        /// 消息视图
        /// </summary>
        public XiaoXi.IndexViewModel TabXiaoXi { get; internal set; }
        /// <summary>
        /// 我的视图
        /// </summary>
        public Mine.IndexViewModel TabMine { get; internal set; }

        /// <summary>
        /// AD starts with its type's default and ADTimer starts at 5. Nothing in this class changes
        /// either of them.
        /// </summary>
        public INC<string> AD = new NC<string>();
        public INC<int> ADTimer = new NC<int>(5);

        public IMvxCommand InitOpenIMCommand { get; set; }
        public MvxCommand ADTapCommand { get; set; }
        /// <summary>
        /// 小喇叭数量
        /// </summary>
        public INC<int> XiaoXiCount = new NC<int>(0);
    }
}
