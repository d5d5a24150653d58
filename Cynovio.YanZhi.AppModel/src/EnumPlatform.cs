/*
 * Identifies the client device platform, each value with a Description label; Unknown is 0, so an
 * unset field reads as Unknown.
 */
using System;

namespace Cynovio.YanZhi.AppModel
{
    /// <summary>
    /// 平台，系统
    /// </summary>
    [Serializable]
    public enum EnumPlatform
    {
        [System.ComponentModel.Description("Unknown")]
        Unknown = 0,
        [System.ComponentModel.Description("Android")]
        Android = 1,
        [System.ComponentModel.Description("iOS")]
        iOS = 2,
        [System.ComponentModel.Description("Android Tablet")]
        Android_Tablet = 3
    }
}
