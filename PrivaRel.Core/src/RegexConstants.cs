namespace PrivaRel.Core
{
    public class RegexConstants
    {
        /// <summary>
        /// 手机
        /// </summary>
        public const string PHONE = @"^1\d{10}$";

        /// <summary>
        /// 座机
        /// </summary>
        public const string TELPHONE = @"^(\d{3,4}-)?\d{6,8}$";

        /// <summary>
        /// 身份证
        /// </summary>
        public const string IDCARD = @"^(\d{15}$|^\d{18}$|^\d{17}(\d|X|x))$";

        /// <summary>
        /// 密码
        /// </summary>
        public const string PASSWORD = @"^[0-9a-zA-Z`~!@#$%\^&*()_+-={}|\[\]:""';<>?,.]{6,20}$";

        /// <summary>
        /// 验证码
        /// </summary>
        public const string AUTHCODE = @"^\d{6}$";
    }
}
