/*
 * Lists the third-party identities a user can be verified with. Each member carries a Description
 * label and an Extension attribute whose argument is a PNG image URL. Numbering starts at 1, so a
 * zero value matches no member.
 */
using System;

namespace Cynovio.YanZhi.AppModel
{
    /// <summary>
    /// 第三方认证
    /// </summary>
    [Serializable]
    public enum EnumThirdPartAuth
    {
        [System.ComponentModel.Description("新浪微博"), Extension("https://images.example/img3/M0D/B4/58/CgAPEFgANdjychsnAAAKlzqy23A712-22b2df34.PNG")]
        SinaWeibo = 1,
        [System.ComponentModel.Description("淘女郎"), Extension("https://images.example/img3/M08/8E/96/CgAPD1fuDc6dgnIpAAAU8pifBdo741-2ab3e874.PNG")]
        TaoGirl = 2,
        [System.ComponentModel.Description("蘑菇街红人"), Extension("https://images.example/img3/M02/8E/99/CgAPD1fuDk7FNJAkAAASp_RBCpM006-6ddd8b58.PNG")]
        Mogujie = 3,
        [System.ComponentModel.Description("淘宝大V"), Extension("https://images.example/img3/M04/B4/58/CgAPEFgANf-EphUUAAAIfLpSTNc190-c79e805f.PNG")]
        TaobaoLargeV = 4
    }
}
