/*
 * Lists social share channels with Description labels; no value is 0, so a default matches none.
 */
namespace Cynovio.YanZhi.AppModel
{
    /// <summary>
    /// 社会化分享渠道
    /// </summary>
    public enum EnumShareChannel
    {
        [System.ComponentModel.Description("新浪微博")]
        SinaWeibo = 1,
        [System.ComponentModel.Description("朋友圈")]
        Weixin = 2
    }
}
