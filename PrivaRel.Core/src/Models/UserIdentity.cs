namespace PrivaRel.Core.Models
{
    /// <summary>
    /// 当前登录用户（单例，见 AppGlobal.User）
    /// 只存于内存：重启后由 AppStart 凭最近一次登录记录（ILoginLogService）向服务器取回会话。
    /// </summary>
    public class UserIdentity
    {
        public static UserIdentity Create()
        {
            return new UserIdentity();
        }

        public long UserId { get; private set; }

        /// <summary>
        /// 登录令牌，作为 accessToken 请求头发送
        /// </summary>
        public string AppKey { get; private set; }

        /// <summary>
        /// 请求签名密钥
        /// </summary>
        public string AppSecret { get; private set; }

        public object UserContext { get; private set; }

        public bool IsAuthenticated
        {
            get { return UserId != 0; }
        }

        public void Initialize(long userId, string appKey, string appSecret, UserContext userContext)
        {
            UserId = userId;
            AppKey = appKey;
            AppSecret = appSecret;
            UserContext = userContext;
        }

        public void Clear()
        {
            UserId = 0;
            AppKey = null;
            AppSecret = null;
            UserContext = null;
        }
    }
}
