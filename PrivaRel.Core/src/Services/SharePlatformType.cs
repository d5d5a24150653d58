/*
 * Lists the platforms a share can target; members are numbered from zero in declaration order.
 */
using MvvmCross.Platform;
using Cynovio.YanZhi.AppModel;
using Newtonsoft.Json;

namespace PrivaRel.Core.Services
{
    public enum SharePlatformType
    {
        WechatSession,
        WechatTimeline,
        Sina,
        QQ,
        Qzone,
        Meipai,
    }
}
