/*
 * Ranks user levels so they compare numerically: -1 for deleted, 0 for unverified, then 1 to 3 for
 * the verified tiers.
 */
using System;

namespace Cynovio.YanZhi.AppModel
{
    /// <summary>
    /// 颜值达人等级
    /// </summary>
    [Serializable]
    public enum EnumUserLevel
    {
        [System.ComponentModel.Description("未认证"),Extension("未认证")]
        Unauthorized = 0,
        /// <summary>
        /// 用户已删除；低于所有等级
        /// </summary>
        [System.ComponentModel.Description("已删除")]
        BeDelete = -1,
        /// <summary>
        /// The verified tiers pass Extension two arguments, a longer title and a PNG image URL,
        /// while Unauthorized passes only a title and BeDelete has no Extension.
        /// </summary>
        [System.ComponentModel.Description("达人"), Extension("颜值达人", "https://images.example/img3/M04/B4/59/CgAPEFgANkD5-iD_AAAH2Q9ptLU367-5a4407cb.PNG")]
        DaRen = 1,
        [System.ComponentModel.Description("红人"), Extension("大V红人", "https://images.example/img3/M07/B4/57/CgAPD1gANlTwlNl0AAAHwNXeXTw652-ee046bbf.PNG")]
        LargeV = 2,
        [System.ComponentModel.Description("大咖"), Extension("网红大咖", "https://images.example/img3/M08/B4/57/CgAPD1gANl-7SBVLAAAInBlknjo594-e3f448ab.PNG")]
        SuperStar = 3
    }
}
