/*
 * Names the kinds of item a project can contain, each with a Description label.
 */
using System;

namespace Cynovio.YanZhi.AppModel
{
    /// <summary>
    /// 项目每一项
    /// </summary>
    [Serializable]
    public enum EnumProjectItem
    {
        [System.ComponentModel.Description("买家秀")]
        Content = 1,
        [System.ComponentModel.Description("视频秀")]
        Video = 2,
        [System.ComponentModel.Description("分享推广")]
        SharePrompt = 3,
        [System.ComponentModel.Description("直播")]
        LiveBroadcast=4,
        /// <summary>
        /// No member is 0, so a default value matches none; Other stands apart at 99.
        /// </summary>
        [System.ComponentModel.Description("其他")]
        Other=99
    }
}
