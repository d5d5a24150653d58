namespace Cynovio.YanZhi.AppModel
{
    /// <summary>
    /// 结果码
    /// </summary>
    public enum ResultCode
    {
        /// <summary>
        /// Codes are not ordered by severity. ERROR_SYSTEM is negative and FAIL is positive.
        /// </summary>
        DEFAULT = 0,
        //失败
        ERROR_SYSTEM = -1,
        FAIL = 1,
        //用户未登录
        ERROR_USERNOLOGIN = 2,
        //用户未升级
        ERROR_UPGRADE = 22,
        //达人信息未完善
        ERROR_DATA_NO_BIND = 23,
        //无操作权限
        ERROR_NORIGHT = 31,
        //第三方账号未绑定
        ErrorAccessToken = 32,
        //通告已下架
        ActivityOutOnSale = 41
    }
}
