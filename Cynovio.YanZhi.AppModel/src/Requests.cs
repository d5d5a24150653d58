/*
 * Request bodies for the app's server calls, grouped into user, wallet, certification, content and
 * community, and activity and order regions. Every class derives from SignModel, so each also
 * carries Timestamp and Sign; list requests derive from PageModel and add Page. Properties are
 * plain settable values with no checks: unset strings are null, numbers 0, DateTime values
 * DateTime.MinValue and enums 0, which for enums that start at 1 matches no member. Id types
 * differ from class to class, some int, some long, some string, so a value passed between requests
 * may need converting.
 */
using System;

namespace Cynovio.YanZhi.AppModel
{
    // 请求以表单提交：属性名即字段名，枚举按成员名发送

    #region 用户
    public class CodeRequest : SignModel
    {
        public string Phone { get; set; }
        /// <summary>
        /// Left unset, Type is 0, which EnumCodeType does not name.
        /// </summary>
        public EnumCodeType Type { get; set; }
    }

    public class RegistRequest : SignModel
    {
        public string Phone { get; set; }
        public string Code { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// Left unset, AccountType is Phone (0).
        /// </summary>
        public EnumAccountType AccountType { get; set; }
        public string OpenID { get; set; }
        public string Avatar { get; set; }
        public string NickName { get; set; }
    }

    public class LoginRequest : SignModel
    {
        public string Account { get; set; }
        public string Password { get; set; }
        /// <summary>
        /// Left unset, AccountType is Phone (0), as in RegistRequest.
        /// </summary>
        public EnumAccountType AccountType { get; set; }
    }

    public class BindRequest : SignModel
    {
        public EnumAccountType AccountType { get; set; }
        public string NickName { get; set; }
        public string Avatar { get; set; }
        public string OpenID { get; set; }
    }

    public class AddressRequest : SignModel
    {
        /// <summary>
        /// ID is a long that defaults to 0; IsDefault defaults to false.
        /// </summary>
        public long ID { get; set; }
        public string Address { get; set; }
        public bool IsDefault { get; set; }
        public string CityCode { get; set; }
        public string CityName { get; set; }
        public string McCode { get; set; }
        public string Mobile { get; set; }
        public string Phone { get; set; }
        public string RealName { get; set; }
        public string ZipCode { get; set; }
    }

    public class UpdateRequest : SignModel
    {
        /// <summary>
        /// IsBeta defaults to false.
        /// </summary>
        public EnumPlatform TargetPlatform { get; set; }
        public bool IsBeta { get; set; }
    }
    #endregion

    #region 钱包
    public class UserBankRequest : SignModel
    {
        public string Password { get; set; }
    }

    public class CashAccountRequest : SignModel
    {
        public string AlipayAccount { get; set; }
        public string AlipayRealName { get; set; }
    }

    public class WithdrawRequest : SignModel
    {
        /// <summary>
        /// Money is a double; ChooseVip defaults to false.
        /// </summary>
        public bool ChooseVip { get; set; }
        public double Money { get; set; }
        public string Password { get; set; }
    }
    #endregion

    #region 达人认证
    public class Apply1Request : SignModel
    {
        public string NickName { get; set; }
        public string AreaCode { get; set; }
        public string AreaName { get; set; }
        public string Images { get; set; }
        public string QQ { get; set; }
        public string Weixin { get; set; }
        public string Intro { get; set; }
        /// <summary>
        /// Birthday is DateTime.MinValue if never set; Sex is a plain int, not an enum.
        /// </summary>
        public DateTime Birthday { get; set; }
        public int Sex { get; set; }
        public string BWH { get; set; }
        public string Style { get; set; }
    }

    public class Apply2Request : SignModel
    {
        public EnumUserLevel UserLevel { get; set; }
        public string Identity { get; set; }
        public string Image4Identity { get; set; }
        public string Image4TaobaoTalent { get; set; }
        public string Image4OtherPlat { get; set; }
        public string Experience { get; set; }
        /// <summary>
        /// WeiboFansCount is an int here but a string in Certify4IdentityRequest.
        /// </summary>
        public int WeiboFansCount { get; set; }
    }

    /// <summary>
    /// Has no properties of its own, so only Timestamp and Sign are sent.
    /// </summary>
    public class ChangeRequest : SignModel
    {
    }

    public class Certify4IdentityRequest : SignModel
    {
        public string NickName { get; set; }
        public string WangWang { get; set; }
        public string DaRenQrImg { get; set; }
        public string WeiboNickName { get; set; }
        public string WeiboFansCount { get; set; }
        public string Weixin { get; set; }
        public string QQ { get; set; }
        /// <summary>
        /// DaRenIdentity is a plain int, not an enum.
        /// </summary>
        public int DaRenIdentity { get; set; }
    }

    public class CertifyRequest : SignModel
    {
        public string BankCode { get; set; }
        public string BankName { get; set; }
        public string CardNum { get; set; }
        public string IDCard { get; set; }
        public string Phone { get; set; }
        public string RealName { get; set; }
        public string Code { get; set; }
    }
    #endregion

    #region 内容与社区
    public class ArticleRequest : PageModel
    {
        /// <summary>
        /// A paged content list: ArticleType defaults to 全部 (0) and CategoryId and Rows default to
        /// 0.
        /// </summary>
        public long UserId { get; set; }
        public EnumArticleType ArticleType { get; set; }
        public bool IsSub { get; set; }
        public int CategoryId { get; set; }
        public int Rows { get; set; }
    }

    public class ArticlePublishRequest : SignModel
    {
        /// <summary>
        /// ArticleId is an int, while UserId in ArticleRequest is a long.
        /// </summary>
        public int ArticleId { get; set; }
        public EnumArticleType ArticleType { get; set; }
        public string AttachImg { get; set; }
        public string AttachVideo { get; set; }
        public string CoverImg { get; set; }
        public string Desc { get; set; }
        /// <summary>
        /// List&lt;GuideProductModel&gt; 的 JSON
        /// </summary>
        public string GuideData { get; set; }
    }

    public class ToZanRequest : SignModel
    {
        /// <summary>
        /// Takes both an int ArticleId and a long ObjectId; ZanType says what ObjectId refers to,
        /// and IsLike defaults to false.
        /// </summary>
        public int ArticleId { get; set; }
        public long ObjectId { get; set; }
        public EnumDirectType ZanType { get; set; }
        public bool IsLike { get; set; }
    }

    public class ZanRequest : PageModel
    {
        /// <summary>
        /// IsSelf defaults to false.
        /// </summary>
        public bool IsSelf { get; set; }
    }

    public class ToCommentRequest : SignModel
    {
        /// <summary>
        /// ObjectId is a long here; ObjectType must be set, because 0 names no EnumDirectType
        /// member.
        /// </summary>
        public long ObjectId { get; set; }
        public EnumDirectType ObjectType { get; set; }
        public string Content { get; set; }
        public string ReplyContent { get; set; }
    }

    public class CommentRequest : PageModel
    {
        public bool IsSelf { get; set; }
        public EnumDirectType ObjectType { get; set; }
        /// <summary>
        /// ObjectId is an int here, while ToCommentRequest uses a long for the same kind of id.
        /// </summary>
        public int ObjectId { get; set; }
        public int Rows { get; set; }
    }

    public class ClaimRequest : SignModel
    {
        /// <summary>
        /// DirectId is an int and is read together with DirectType.
        /// </summary>
        public int DirectId { get; set; }
        public EnumDirectType DirectType { get; set; }
        public string Reason { get; set; }
    }

    /// <summary>
    /// Carries nothing beyond Timestamp and Sign.
    /// </summary>
    public class FAQRequest : SignModel
    {
    }

    public class FeedbackRequest : SignModel
    {
        /// <summary>
        /// FaqType is a plain int, not an enum.
        /// </summary>
        public int FaqType { get; set; }
        public string Message { get; set; }
    }

    public class MsgRequest : SignModel
    {
        /// <summary>
        /// LastGetTime is DateTime.MinValue if never set.
        /// </summary>
        public DateTime LastGetTime { get; set; }
    }

    public class MsgTypeRequest : SignModel
    {
        /// <summary>
        /// Left unset, MsgType is 0, which no EnumMessageType member names.
        /// </summary>
        public EnumMessageType MsgType { get; set; }
        public DateTime LastGetTime { get; set; }
    }
    #endregion

    #region 通告与订单
    public class ActivityRequest : PageModel
    {
        /// <summary>
        /// Left unset, ArticleType is 全部 (0).
        /// </summary>
        public EnumArticleType ArticleType { get; set; }
    }

    public class OrderRequest : PageModel
    {
        public EnumOrderState State { get; set; }
    }

    public class BaseOrderRequest : SignModel
    {
        /// <summary>
        /// OrderId is a string, as in the other order requests in this region.
        /// </summary>
        public string OrderId { get; set; }
    }

    public class ConfirmLiveRequest : SignModel
    {
        /// <summary>
        /// Identifies the target with a long ExObjectId instead of an OrderId.
        /// </summary>
        public long ExObjectId { get; set; }
        /// <summary>
        /// Commission is a double; the U fields carry both an address id and the address text
        /// itself.
        /// </summary>
        public double Commission { get; set; }
        public long UAddressId { get; set; }
        public string UName { get; set; }
        public string UMobile { get; set; }
        public string UCity { get; set; }
        public string UAddress { get; set; }
    }

    public class MessageRequest : SignModel
    {
        public string OrderId { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Carries the same address fields as ConfirmLiveRequest.
        /// </summary>
        public long UAddressId { get; set; }
        public string UName { get; set; }
        public string UMobile { get; set; }
        public string UCity { get; set; }
        public string UAddress { get; set; }
    }

    public class PayForCashRequest : SignModel
    {
        public string OrderId { get; set; }
        /// <summary>
        /// Only an order id and a password.
        /// </summary>
        public string Password { get; set; }
    }

    public class AppealRequest : SignModel
    {
        public string OrderId { get; set; }
        /// <summary>
        /// ReasonID is an int; Reason and OtherReason are separate strings.
        /// </summary>
        public int ReasonID { get; set; }
        public string Reason { get; set; }
        public string OtherReason { get; set; }
        public string AttachImg { get; set; }
    }

    public class SubmitReportRequest : SignModel
    {
        public string OrderId { get; set; }
        public string Desc { get; set; }
        /// <summary>
        /// Left unset, ArticleType is 全部 (0).
        /// </summary>
        public EnumArticleType ArticleType { get; set; }
        /// <summary>
        /// List&lt;GuideProductModel&gt; 的 JSON
        /// </summary>
        public string GuideData { get; set; }
        public string AttachImg { get; set; }
        public string CoverImg { get; set; }
        public string AttachVideo { get; set; }
    }

    public class SubmitReport4ShareRequest : SignModel
    {
        public string OrderId { get; set; }
        /// <summary>
        /// Both share fields are plain strings.
        /// </summary>
        public string Share4Weibo { get; set; }
        public string Share4Weixin { get; set; }
    }

    public class SubmitLiveReportRequest : SignModel
    {
        public string OrderId { get; set; }
        /// <summary>
        /// LiveTime is a string, not a DateTime; LiveUserCount is an int.
        /// </summary>
        public string LiveTime { get; set; }
        public int LiveUserCount { get; set; }
        public string LiveRelink { get; set; }
        public string AttachImg { get; set; }
    }

    public class DeliveryRequest : SignModel
    {
        /// <summary>
        /// Every delivery field, the tracking Number included, is a string.
        /// </summary>
        public string OrderId { get; set; }
        public string CompanyName { get; set; }
        public string CompanyCode { get; set; }
        public string Number { get; set; }
    }
    #endregion
}
