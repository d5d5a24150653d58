using System;
using System.Collections.Generic;

namespace Cynovio.YanZhi.AppModel
{
    // 返回数据以 JSON 按属性名读入，枚举按数值

    #region 用户
    public class LoginResponse
    {
        public long UserID { get; set; }
        public string Token { get; set; }
        public string Secret { get; set; }
    }

    public class BindResponse
    {
        public bool SinaWeibo { get; set; }
        public bool Weixin { get; set; }
        public bool QQ { get; set; }
    }

    public class MyResponse
    {
        public string Avatar { get; set; }
        public string NickName { get; set; }
        public EnumUserLevel UserLevel { get; set; }
        public string UserLevelName { get; set; }
        public int UserGrade { get; set; }
        public int UserScore { get; set; }
        public int SubCount { get; set; }
        public int SuberCount { get; set; }
        public double Balance { get; set; }
        public double CommBalance { get; set; }
        public double Deposit { get; set; }
        public double TotalMoney { get; set; }
        public double Coupon { get; set; }
        public bool HasStreetSnap { get; set; }
        public List<LiveActivity> LiveActivitys { get; set; }

        public class LiveActivity
        {
            public string Icon { get; set; }
            public string Title { get; set; }
            public string SubTitle { get; set; }
            public string Link { get; set; }
        }
    }

    public class InformationResponse
    {
        public string Avatar { get; set; }
        public string BgImg { get; set; }
        public string NickName { get; set; }
        public EnumUserLevel UserLevel { get; set; }
        public string UserLevelName { get; set; }
        public int UserGrade { get; set; }
        public int UserScore { get; set; }
        public int SubCount { get; set; }
        public int SuberCount { get; set; }
        public string Identity { get; set; }
        public bool IsSubscribe { get; set; }
        public List<string> Styles { get; set; }
        public List<string> ThirdPartAuths { get; set; }
        public ArticleCountModel ArticleCount { get; set; }
        public PageData<ArticleResponse> Articles { get; set; }

        public class ArticleCountModel
        {
            public int TotalCount { get; set; }
            public int ImageCount { get; set; }
            public int VideoCount { get; set; }
        }
    }

    public class RelationResponse
    {
        public long UserId { get; set; }
        public EnumRelationState RelationState { get; set; }
    }

    public class SettingResponse
    {
        public bool EnableNotice4NewActivity { get; set; }
        public bool EnableNotice4FocusNewDynamic { get; set; }
    }

    public class AddressResponse
    {
        public long ID { get; set; }
        public string RealName { get; set; }
        public string Mobile { get; set; }
        public string CityCode { get; set; }
        public string CityName { get; set; }
        public string Address { get; set; }
        public string ZipCode { get; set; }
        public string McCode { get; set; }
        public bool IsDefault { get; set; }
    }

    public class UpdateResponse
    {
        public string VersionCode { get; set; }
        public string UpdateLog { get; set; }
        public string TargetSize { get; set; }
        public string DownUrl { get; set; }
        public PromptConfigModel PromptConfig { get; set; }

        /// <summary>
        /// 更新提示框的文字，空项用客户端默认值
        /// </summary>
        public class PromptConfigModel
        {
            public string Title { get; set; }
            public string Message { get; set; }
            public string OkText { get; set; }
            public string CancelText { get; set; }
        }
    }

    /// <summary>
    /// 新浪微博用户资料（微博自己的 JSON 字段名）
    /// </summary>
    public class WeiboUserProfile
    {
        public string name { get; set; }
        public string avatar_hd { get; set; }
        public int followers_count { get; set; }
    }
    #endregion

    #region 钱包
    public class CashAccountResponse
    {
        public string AlipayAccount { get; set; }
        public string AlipayRealName { get; set; }
    }

    public class CashDetailResponse
    {
        public long ID { get; set; }
        public string SwiftNumber { get; set; }
        public string Subject { get; set; }
        public string CType { get; set; }
        public string InOut { get; set; }
        public double Amount { get; set; }
        public DateTime CreateTime { get; set; }
    }

    public class CouponDetailResponse
    {
        public EnumCouponUseStatus UseStatus { get; set; }
    }

    public class WithdrawResponse
    {
        public CashAccountResponse CashAccount { get; set; }
        public bool HasPayPassword { get; set; }
        public bool CommAccountCanWithdraw { get; set; }
        public string CommAccountWithdrawTips { get; set; }
        public string CommAccountWithdrawTimes { get; set; }
        public bool ThreeDayIsFree { get; set; }
        public string ThreeDayPlaceHolder { get; set; }
        public string ThreeDayTitle { get; set; }
        public string ThreeDayContent { get; set; }
        public string VipPlaceHolder { get; set; }
        public string VipTitle { get; set; }
        public string VipContent { get; set; }
    }

    public class ToPayResponse
    {
        public AddressResponse Address { get; set; }
        public double PayMoney { get; set; }
        public double Balance { get; set; }
        public bool IsEnough { get; set; }
        public bool HasPayPassword { get; set; }
        public DateTime ExpireTime { get; set; }
    }
    #endregion

    #region 达人认证
    public class BankResponse
    {
        public string BankCode { get; set; }
        public string BankName { get; set; }
        public string BankLogo { get; set; }
        public string CardType { get; set; }
    }

    public class TalentCertifyApplyResponse
    {
        public string CardNum { get; set; }
        public string BankCode { get; set; }
        public string BankName { get; set; }
        public string BankLogo { get; set; }
        public string CardType { get; set; }
        public string IDCard { get; set; }
        public string Phone { get; set; }
        public string RealName { get; set; }
    }

    public class TalentApplyResponse
    {
        public string NickName { get; set; }
        public int Sex { get; set; }
        public DateTime Birthday { get; set; }
        public string AreaCode { get; set; }
        public string Intro { get; set; }
        public string Weixin { get; set; }
        public string QQ { get; set; }
        public List<ImageAddress> ShowIntro { get; set; }
        public List<string> Styles { get; set; }
        public string BWH { get; set; }
        public string Identity { get; set; }
        public string Image4Identity { get; set; }
        public string Image4TaobaoTalent { get; set; }
        public string Experience { get; set; }
    }

    public class TalentGrowthResponse
    {
        public EnumUserLevel UserLevel { get; set; }
        public EnumCheckStatus CheckStatus { get; set; }
        public string NotPassReason { get; set; }
        public List<TalentGrowthCondition> Condition { get; set; }
    }

    public class TalentGrowthCondition
    {
        public EnumGrowthConditionItem Name { get; set; }
        public string Description { get; set; }
        public int RequireCount { get; set; }
        public int GetCount { get; set; }
        public bool HasGet { get; set; }
    }

    public class TalentIdentityResponse
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool NeedCert { get; set; }
        public bool HasGet { get; set; }
        public EnumCheckStatus CheckStatus { get; set; }
        public string NotPassReason { get; set; }
    }

    public class TalentIdentityApplyResponse
    {
        public string NickName { get; set; }
        public string WangWang { get; set; }
        public string DaRenQrImg { get; set; }
        public string WeiboNickName { get; set; }
        public string WeiboFansCount { get; set; }
        public string QQ { get; set; }
        public string Weixin { get; set; }
    }

    public class TalentProjectResponse
    {
        public EnumProjectItem ProjectItem { get; set; }
        public string ProjectName { get; set; }
        public double QuotePrice { get; set; }
        public bool IsChoose { get; set; }
    }

    public class TalentResponse
    {
        public string Avatar { get; set; }
        public string BgImg { get; set; }
        public string NickName { get; set; }
        public EnumUserLevel UserLevel { get; set; }
        public string AreaCode { get; set; }
        public string AreaName { get; set; }
        public string Identity { get; set; }
        public string Job { get; set; }
        public string InAWord { get; set; }
        public int Height { get; set; }
        public int Weight { get; set; }
        public string BWH { get; set; }
        public string CupSize { get; set; }
        public string ShoseSize { get; set; }
        public List<string> Styles { get; set; }
        public List<string> ThirdPartAuths { get; set; }
        public List<string> Experience { get; set; }
        public List<TalentProjectResponse> JointProjects { get; set; }
        public List<ArticleResponse> Articles { get; set; }
    }
    #endregion

    #region 内容与社区
    public class ImageAddress
    {
        public string Original { get; set; }
        public string Img200 { get; set; }
        public string Img300 { get; set; }
        public string Img900Watermark { get; set; }
        public string Desc { get; set; }
        public string Address { get; set; }
        public DateTime Time { get; set; }
    }

    public class Author
    {
        public long UserId { get; set; }
        public string Avatar { get; set; }
        public string NickName { get; set; }
        public EnumUserLevel UserLevel { get; set; }
        public string UserLevelName { get; set; }
        public int UserGrade { get; set; }
        public bool IsSubscribe { get; set; }
    }

    public class GuideProductModel
    {
        public string Title { get; set; }
        public string MainImg { get; set; }
        public string Link { get; set; }
        public decimal Price { get; set; }
        public string AmoyPassword { get; set; }
    }

    public class ArticleResponse
    {
        public int ID { get; set; }
        public EnumArticleType ArticleType { get; set; }
        public Author Author { get; set; }
        public string Title { get; set; }
        public string Desc { get; set; }
        public string Content { get; set; }
        public string Img { get; set; }
        public List<ImageAddress> Content4Imgs { get; set; }
        public List<GuideProductModel> GuideProducts { get; set; }
        public DateTime CreateTime { get; set; }
        public int ReadCount { get; set; }
        public int LikeCount { get; set; }
        public int CommentCount { get; set; }
        public bool HasLike { get; set; }
        public bool IsSelf { get; set; }
        public bool IsClock { get; set; }
    }

    public class ArticleDetailResponse
    {
        public ArticleResponse Article { get; set; }
        public List<ArticleResponse> HotArticles { get; set; }
        public List<ArticleResponse> HerArticles { get; set; }
    }

    public class CategoryResponse
    {
        public int ID { get; set; }
        public string EsUserId { get; set; }
        public int GroupId { get; set; }
    }

    public class PictureResponse
    {
        public string Img { get; set; }
        public string Link { get; set; }
    }

    public class DiscoverResponse
    {
        public List<PictureResponse> Banners { get; set; }
        public PageData<ArticleResponse> Articles { get; set; }
    }

    public class Comment
    {
        public long CommentId { get; set; }
        public DateTime CommentTime { get; set; }
        public string Content { get; set; }
        public string FixContent { get; set; }
        public long ReplyUserId { get; set; }
        public string ReplyNickName { get; set; }
        public int ZanCount { get; set; }
    }

    public class CommentResponse
    {
        public EnumCommunity CommunityType { get; set; }
        public Comment Comment { get; set; }
        public Comment ParentComment { get; set; }
        public bool IsParentMiss { get; set; }
        public Author Author { get; set; }
        public ArticleResponse Article { get; set; }
        public bool IsSelf { get; set; }
        public bool HasZan { get; set; }
    }

    public class ZanLogResponse
    {
        public Author Author { get; set; }
        public ArticleResponse Article { get; set; }
    }

    public class FAQResponse
    {
    }

    public class FAQTypeResponse
    {
        public int ID { get; set; }
    }

    public class FeedbackResponse
    {
        public int FaqType { get; set; }
        public string Message { get; set; }
        public DateTime CreateTime { get; set; }
        public string SendUserAvatar { get; set; }
        public bool IsSystemUser { get; set; }
    }

    public class HelpResponse
    {
        public List<CategoryResponse> FAQTypes { get; set; }
        public PageData<FAQResponse> FAQs { get; set; }
    }

    public class MsgResponse
    {
        public EnumMessageType MsgType { get; set; }
        public string MsgTypeName { get; set; }
        public string MsgIcon { get; set; }
        public int NotReadCount { get; set; }
        public List<MsgDetailResponse> Msgs { get; set; }
    }

    public class MsgDetailResponse
    {
        public int ID { get; set; }
        public string MsgTitle { get; set; }
        public string MsgSubTitle { get; set; }
        public string MsgContent { get; set; }
        public EnumContentType ContentType { get; set; }
        public string MessageLink { get; set; }
        public string CoverImg { get; set; }
        public string SystemUserAvatar { get; set; }
        public string ExObjectID { get; set; }
        public string ExObjectID1 { get; set; }
        public bool IsRead { get; set; }
        public bool HasDeal { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime ReadTime { get; set; }
    }
    #endregion

    #region 通告与订单
    public class ActivityResponse
    {
        public long ActivityId { get; set; }
        public long RecordId { get; set; }
        public string OrderId { get; set; }
        public EnumActivityType ActivityType { get; set; }
        public EnumArticleType ArticleType { get; set; }
        public EnumAllowApplyType AllowType { get; set; }
        public double TotalMoney { get; set; }
        /// <summary>
        /// 佣金档位：Item1 金额，Item2 该档的要求
        /// </summary>
        public List<TupleModel<double, List<string>>> CommissionSpec { get; set; }
        public string Remark { get; set; }
        public string ShareMessage { get; set; }
        public List<EnumShareChannel> ShareRequests { get; set; }
        public List<string> ShareRequestNames { get; set; }
    }

    public class AnnounceResponse
    {
        public List<PictureResponse> Banners { get; set; }
        public PageData<ActivityResponse> Activitys { get; set; }
    }

    public class TakeSingleResponse
    {
        public string OrderId { get; set; }
        public DateTime ExpireTime { get; set; }
        public double FrozenMoney { get; set; }
        public double Commission { get; set; }
    }

    public class KuaidiResponse
    {
        public string Context { get; set; }
    }

    public class OrderResponse
    {
        public string OrderId { get; set; }
        public long ActivityId { get; set; }
        public int ArticleId { get; set; }
        public EnumOrderState State { get; set; }
        public string StateName { get; set; }
        public string StateSuffix { get; set; }
        public EnumArticleType ArticleType { get; set; }
        public EnumActivityType ActivityType { get; set; }
        public string ActivityTypeName { get; set; }
        public string Title { get; set; }
        public string MainImg { get; set; }
        public double Price { get; set; }
        public double Commission { get; set; }
        public double ShareCommission { get; set; }
        public double ShareUnitCommission { get; set; }
        public double PostageSubsidy { get; set; }
        public string Message { get; set; }
        public string UName { get; set; }
        public string UMobile { get; set; }
        public string UAddress { get; set; }
        public string RName { get; set; }
        public string RMobile { get; set; }
        public string RAddress { get; set; }
        public string SupplierName { get; set; }
        public string LogisticsNumber { get; set; }
        public string LogisticsCompanyName { get; set; }
        public string ReturnLogisticsNumber { get; set; }
        public string ReturnLogisticsCompanyName { get; set; }
        public KuaidiResponse SendKuaidi { get; set; }
        public bool HasReport { get; set; }
        public bool IsStopCountDown { get; set; }
        public List<string> LiveTimes { get; set; }
        public string ShareMessage { get; set; }
        public List<EnumShareChannel> ShareRequests { get; set; }
        public EnumCommentType CommentType { get; set; }
        public string Comment { get; set; }
        public DateTime CommentTime { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime FrozenTime { get; set; }
        public DateTime DeliveryGoodsTime { get; set; }
        public DateTime ReceivingTime { get; set; }
        public DateTime ReportSubmitTime { get; set; }
        public DateTime ReportCheckTime { get; set; }
        public DateTime ReturnTime { get; set; }
        public DateTime ExpireTime { get; set; }
        public DateTime LastUpdate { get; set; }
    }

    public class OrderStatisticsResponse
    {
        public int WaitPayCount { get; set; }
        public int WaitUserConfirmCount { get; set; }
        public int WaitSubmitReportCount { get; set; }
        public int WaitUserDeliveryCount { get; set; }
        public int WaitCheckAppealCount { get; set; }
    }

    public class AppealResponse
    {
        public string AppealReason { get; set; }
        public string OtherReason { get; set; }
        public List<ImageAddress> AttachImgs { get; set; }
    }

    public class ReportResponse
    {
        public string Desc { get; set; }
        public List<ImageAddress> Content4Imgs { get; set; }
        public List<GuideProductModel> GuideData { get; set; }
    }

    public class LiveReportResponse
    {
        public string LiveTime { get; set; }
        public string LiveTimeText { get; set; }
        public int LiveUserCount { get; set; }
        public string LiveRelink { get; set; }
        public List<ImageAddress> AttachImgs { get; set; }
    }

    public class LiveScheduleResponse
    {
        public int MustCount { get; set; }
        public List<CalendarItem> Calendars { get; set; }

        public class CalendarItem
        {
            public DateTime Date { get; set; }
            public string Span { get; set; }
            public string Week { get; set; }
        }
    }
    #endregion
}
