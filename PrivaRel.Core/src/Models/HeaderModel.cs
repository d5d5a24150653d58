using MvvmCross.FieldBinding;

namespace PrivaRel.Core.Models
{
    /// <summary>
    /// 页面头部：标题与左右按钮（左边默认为返回）
    /// </summary>
    public class HeaderModel
    {
        public INC<string> Title = new NCString();

        public ButtonModel LeftButton { get; } = new ButtonModel(Theme.Icon.HEAD_BACK);

        public ButtonModel RightButton { get; } = new ButtonModel("");
    }
}
