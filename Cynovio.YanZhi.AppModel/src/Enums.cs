/*
 * Numeric codes shared by the app model: account and code types, content kinds, community actions,
 * activity and review states, messages, coupons and money records; the request classes hold them
 * as properties. A property that is never set holds 0, which names a member in some enums (Phone,
 * 全部, None, back, Normal, All) and in others, which start at 1, names no member. Because many
 * values have several names, converting a value back to text does not say which alias comes out,
 * and that matters wherever a value is sent by name. EnumCommunity is the one flags enum and is
 * read bit by bit.
 */
namespace Cynovio.YanZhi.AppModel
{
    // A name set equal to another member is a second name the app uses for the same value.

    /// <summary>
    /// 账号类型
    /// </summary>
    public enum EnumAccountType
    {
        /// <summary>
        /// 0 is the default of any EnumAccountType field, so a request whose AccountType is never
        /// set reads as Phone.
        /// </summary>
        Phone = 0,
        _0_Phone = Phone,
        PrivaRel = Phone,
        /// <summary>
        /// Third-party account types start at 10001; QQ is 10003 and has no second name.
        /// </summary>
        Weixin = 10001,
        WeixinFriend = Weixin,
        SinaWeibo = 10002,
        Weibo = SinaWeibo,
        QQ = 10003
    }

    /// <summary>
    /// 验证码用途
    /// </summary>
    public enum EnumCodeType
    {
        /// <summary>
        /// Starts at 1, so an unset EnumCodeType (0) matches none of these members.
        /// </summary>
        _1_Regist = 1,
        ForgotPwd = 2,
        Certify = 3
    }

    /// <summary>
    /// 作品类型
    /// </summary>
    public enum EnumArticleType
    {
        /// <summary>
        /// 0 doubles as the default, so a request whose ArticleType is never set asks for 全部.
        /// </summary>
        全部 = 0,
        /// <summary>
        /// 1 to 3 are also the ids of the activity tabs 买家秀, 短视频 and 淘宝直播.
        /// </summary>
        Image = 1,
        IMAGE = Image,
        Img = Image,
        Pic = Image,
        Picture = Image,
        图片 = Image,
        图文 = Image,
        Content = Image,
        Standard = Image,
        Activity = Image,
        GuideBlogPost = Image,
        /// <summary>
        /// Every name from Video to VideoWithGoods is the value 2.
        /// </summary>
        Video = 2,
        VIDEO = Video,
        视频 = Video,
        Media = Video,
        YZ_V = Video,
        VideoPost = Video,
        VideoWithGoods = Video,
        /// <summary>
        /// The order screens give this type several names: it has no payment, a schedule (排期)
        /// and no restart.
        /// </summary>
        Live = 3,
        LiveStream = Live,
        微直播 = Live,
        解密 = Live,
        实物 = Live,
        Product = Live,
        ImgAndVideo = Live,
        Invite = Live,
        /// <summary>
        /// Street and its aliases are 4; MD at 5 has only its own name.
        /// </summary>
        Street = 4,
        STREET = Street,
        街拍 = Street,
        Album = Street,
        MD = 5
    }

    /// <summary>
    /// 评论、点赞的对象类型
    /// </summary>
    public enum EnumDirectType
    {
        /// <summary>
        /// Starts at 1; 0 names no member, so ZanType, ObjectType and DirectType in the requests
        /// must be set.
        /// </summary>
        Article = 1,
        ARTICLE = Article,
        Content = Article,
        Comment = 2,
        COMMENT = Comment,
        Talent = 3
    }

    /// <summary>
    /// 社区动态类型：低位是可做的操作，其上是种类，1024 表示我对他人
    /// </summary>
    [System.Flags]
    public enum EnumCommunity
    {
        /// <summary>
        /// Bits 1, 2, 4 and 8 carry the allowed operations and can be ORed together, for example
        /// WithPraise | Delete = 5.
        /// </summary>
        WithPraise = 1,
        CanComment = 2,
        Delete = 4,
        LookingRec = 8,
        CommentComment = 16,
        /// <summary>
        /// All three names are 16; the From_Other names leave the 1024 bit clear.
        /// </summary>
        ReplyComment = CommentComment,
        Comment_Comment_From_Other = CommentComment,
        ArticleComment = 32,
        Comment = ArticleComment,
        Comment_Article_From_Other = ArticleComment,
        ZanComment = 64,
        ZanArticle = 128,
        /// <summary>
        /// The 1024 bit marks the to-other direction: 32 | 1024 = 1056, 64 | 1024 = 1088 and 128 |
        /// 1024 = 1152. HasFlag(ArticleComment) is true for both 32 and 1056, so direction is told
        /// apart only by testing 1024.
        /// </summary>
        Comment_Article_To_Other = ArticleComment | 1024,
        ZanComment_To_Other = ZanComment | 1024,
        ZanArticle_To_Other = ZanArticle | 1024
    }

    /// <summary>
    /// 通告类型
    /// </summary>
    public enum EnumActivityType
    {
        /// <summary>
        /// SEND is the value 1 as well; the other types each have one name.
        /// </summary>
        TakePass = 1,
        SEND = TakePass,
        DeliverPass = 2,
        曝光 = 3,
        体验 = 4,
        邮寄通告 = 5,
        FreeSample = 6,
        ReferralNew = 7
    }

    /// <summary>
    /// 通告的接单方式
    /// </summary>
    public enum EnumActivityModel
    {
        /// <summary>
        /// Only two modes are defined, 1 and 2; the default 0 is neither.
        /// </summary>
        CHASE = 1,
        EXQUISITE = 2
    }

    /// <summary>
    /// 当前用户对通告可做的操作
    /// </summary>
    public enum EnumAllowApplyType
    {
        /// <summary>
        /// None is 0, so an unset value means no action is available.
        /// </summary>
        None = 0,
        CanGrab = 1,
        AppointGrab = 2,
        IWantApply = 3,
        DirectRecruitment = 4,
        YetApplied = 5,
        /// <summary>
        /// HavaApply is 5, the same as YetApplied.
        /// </summary>
        HavaApply = YetApplied,
        HeardText = 6,
        AccountException = 7,
        HasAppointedBoyReject = 8,
        HasAppointedBoyGone = 9,
        TaskIsAbsent = 10,
        ActivityIsOver = 11,
        IsFinished = 12,
        IsOutOfStock = 13
    }

    /// <summary>
    /// 审核状态
    /// </summary>
    public enum EnumCheckStatus
    {
        /// <summary>
        /// NotAuthorized is the same 0 as None and so is also the default.
        /// </summary>
        None = 0,
        NotAuthorized = None,
        Pending = 1,
        Checking = Pending,
        Submited = Pending,
        待审核 = Pending,
        Success = 2,
        Pass = Success,
        审核通过 = Success,
        Failure = 3,
        Fail = Failure,
        NotPass = Failure,
        NotPassed = Failure,
        Cancel = 4,
        /// <summary>
        /// 已满足条件，可以申请
        /// </summary>
        Qualified = 5
    }

    /// <summary>
    /// Only DaRen = 1 is declared; 0 names no member.
    /// </summary>
    public enum EnumCertIdentity
    {
        DaRen = 1
    }

    /// <summary>
    /// 达人成长条件
    /// </summary>
    public enum EnumGrowthConditionItem
    {
        /// <summary>
        /// Conditions numbered 1 to 9 with no gaps or aliases.
        /// </summary>
        ALMOST = 1,
        OR = 2,
        PERFECT_PROFILE = 3,
        STAR_EVALUATION = 4,
        EXPERIENCE_LEVEL = 5,
        SHARE_PICTURE = 6,
        SHARE_VIDEO = 7,
        V4 = 8,
        UNBINDING_WEIBO = 9
    }

    /// <summary>
    /// 资料修改的字段；随 JSON 以数值发送
    /// </summary>
    public enum EnumChangeField
    {
        /// <summary>
        /// Values run 1 to 18; because the number is what gets sent, renumbering a member changes
        /// what the server receives.
        /// </summary>
        Avatar = 1,
        NickName = 2,
        Sex = 3,
        BgImg = 4,
        Img = 5,
        Measurements = 6,
        Cup = 7,
        ShoseSize = 8,
        Height = 9,
        Weight = 10,
        Job = 11,
        Honour = 12,
        Introduce = 13,
        Style = 14,
        ProjectItem = 15,
        QuotePrice = 16,
        Address = 17,
        AddressName = 18
    }

    /// <summary>
    /// 分类；请求里按名称发送
    /// </summary>
    public enum EnumCategoryType
    {
        /// <summary>
        /// Style, TalentStyle and 达人风格 are all 1; when the category is sent by name, the alias that
        /// comes out for 1 is what goes on the wire.
        /// </summary>
        Style = 1,
        TalentStyle = Style,
        达人风格 = Style,
        JointProject = 2
    }

    public enum EnumSettingField
    {
        /// <summary>
        /// Two settings, 1 and 2; 0 names neither.
        /// </summary>
        EnableNotice4NewActivity = 1,
        EnableNotice4FocusNewDynamic = 2
    }

    /// <summary>
    /// 消息类型
    /// </summary>
    public enum EnumMessageType
    {
        /// <summary>
        /// SYSTEM_MSG is another name for 3; values 4 to 7 are the AcInvitation variants.
        /// MsgTypeRequest.MsgType uses this type and defaults to 0, which matches no member.
        /// </summary>
        CommentMsg = 1,
        GoodMsg = 2,
        SystermMsg = 3,
        SYSTEM_MSG = SystermMsg,
        AcInvitation = 4,
        AcInvitation_Live = 5,
        AcInvitation_Prepaid = 6,
        AcInvitation_FreeWord = 7,
        OnlineCustomService = 8,
        ReceivedApply = 9,
        ReceivedInvite = 10,
        IWillRecommend = 11
    }

    /// <summary>
    /// 消息内容类型
    /// </summary>
    public enum EnumContentType
    {
        /// <summary>
        /// back is 0 and therefore the default.
        /// </summary>
        back = 0,
        left = 1,
        PureLink = 2
    }

    /// <summary>
    /// Has no members: a value of this type is only ever 0 or a number cast into it.
    /// </summary>
    public enum EnumLongPolling
    {
    }

    public enum EnumCouponUseStatus
    {
        /// <summary>
        /// Normal and Usable are both 0, the default.
        /// </summary>
        Normal = 0,
        Usable = Normal,
        InUse = 1,
        Used = 2,
        Expiring = 3
    }

    /// <summary>
    /// 佣金来源
    /// </summary>
    public enum EnumCommissionSource
    {
        /// <summary>
        /// All and Total are both 0, the default.
        /// </summary>
        All = 0,
        Total = All,
        Publish = 1,
        Invite = 2
    }

    /// <summary>
    /// 收支
    /// </summary>
    public enum EnumInOrOut
    {
        /// <summary>
        /// All is 0, the default; In is 1 and Out is 2.
        /// </summary>
        All = 0,
        In = 1,
        Out = 2
    }

    /// <summary>
    /// 订单评价类型
    /// </summary>
    public enum EnumCommentType
    {
    }
}
