using Newtonsoft.Json.Linq;
using Cynovio.YanZhi.AppModel;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PrivaRel.Core.Services {
    public interface IApiService {
        #region 公共接口
        /// <summary>
        /// 获得验证码
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Common_Gencode(CodeRequest request);

        #endregion

        #region 用户级接口

        #region 无需token的接口
        /// <summary>
        /// 用户注册
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> User_Regist(RegistRequest request);
        /// <summary>
        /// 用户登录
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<LoginResponse>> User_Login(LoginRequest request);
        /// <summary>
        /// 用户登录(其他登录)
        /// </summary>
        /// <param name="request">request.Id用于标识登录方式：系统用户为空,微信用户为10001,新浪用户为10002,qq用户为10003;request.Msg为第三方用户唯一标识(如：openid 或 userid  或 stmid)</param>
        /// <returns></returns>
        Task<ResultBase<LoginResponse>> User_LoginForPrivate(IdRequest<String, String> request);
        /// <summary>
        /// 重设密码
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> User_ResetPwd(RegistRequest request);

        /// <summary>
        /// 绑定手机号码信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> User_Bind(BindRequest request);

        /// <summary>
        /// 检测是否登录
        /// </summary>
        /// <returns></returns>
        Task<ResultBase<LoginResponse>> User_Islogin(IdRequest<long> request);
        #endregion

        /// <summary>
        /// Takes no request and returns no payload; a caller can only check the ResultBase for
        /// success. It is declared after the region of calls marked as not needing a token has
        /// closed, so it sits outside that group.
        /// </summary>
        Task<ResultBase> User_Logout();

        #region  用户地址账户接口
        /// <summary>
        /// 查询用户地址
        /// </summary>
        /// <returns></returns>
        Task<ResultBase<List<AddressResponse>>> Address_List();
        /// <summary>
        /// 地址详细
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<AddressResponse>> Address_Detail(IdRequest<String> request);
        /// <summary>
        /// 添加地址
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<AddressResponse>> Address_Add(AddressRequest request);
        /// <summary>
        /// 编辑地址
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Address_Set(AddressRequest request);
        /// <summary>
        /// 删除地址
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Address_Remove(IdRequest<String> request);
        /// <summary>
        /// 设置默认地址
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Address_SetDefault(IdRequest<String> request);
        /// <summary>
        /// 查询用户默认地址
        /// </summary>
        /// <returns></returns>
        Task<ResultBase<AddressResponse>> Address_Default();
        #endregion

        #region 用户资金账户接口
        /// <summary>
        /// 设置资金密码
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Userbank_Setpwd(UserBankRequest request);
        /// <summary>
        /// 获取资金账户信息
        /// </summary>
        /// <returns></returns>
        Task<ResultBase<CashAccountResponse>> Userbank_GetCashAccount();
        /// <summary>
        /// 设置资金账户
        /// </summary>
        /// <returns></returns>
        Task<ResultBase> Userbank_SetCashAccount(CashAccountRequest request);
        /// <summary>
        /// 查询用户账户流水列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<PageData<CashDetailResponse>>> Userbank_TradeList(PageModel request);
        /// <summary>
        /// 流水详情
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<CashDetailResponse>> Userbank_TradeDetail(IdRequest<String> request);
        /// <summary>
        /// 提现接口
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Userbank_Withdraw(WithdrawRequest request);
        /// <summary>
        /// 获得提现手续费
        /// </summary>
        /// <param name="request">request.Id表示提现金额</param>
        /// <returns></returns>
        Task<ResultBase<double>> Userbank_Servicefee(IdRequest<double> request);
        /// <summary>
        /// 获取优惠券列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<PageData<CouponDetailResponse>>> Userbank_Couponlist(PageModel request);

        /// <summary>
        /// 验证支付密码是否正确
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Userbank_Checkpwd(UserBankRequest request);

        #region 佣金提现接口
        /// <summary>
        /// 查询用户佣金变化日志列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<PageData<CashDetailResponse>>> Userbank_CommChangeLogList(PageModel<EnumInOrOut, EnumCommissionSource> request);


        /// <summary>
        /// 查询用户佣金变化日志详情(查询记录是否被释放，可按态度处理当前记录)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<CashDetailResponse>> Userbank_CommChangeLog(IdRequest<String> request);

        /// <summary>
        /// 佣金提现
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Userbank_CommWithdraw(WithdrawRequest request);
        #endregion
        #endregion


        #region 用户资讯
        /// <summary>
        /// 查询用户资讯
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<InformationResponse>> User_Information(PageModel<long, EnumArticleType> request);

        /// <summary>
        /// 用户已绑定账号
        /// </summary>
        /// <returns></returns>
        Task<ResultBase<BindResponse>> User_Binded();
        /// <summary>
        /// 取消绑定
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> User_CancelBind(IdRequest<EnumAccountType> request);
        /// <summary>
        /// 密码验证
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> User_Checkpwd(IdRequest<String> request);
        #endregion

        #region 关注管理
        /// <summary>
        /// 用户关注列表查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<PageData<RelationResponse>>> Relation_GetSuber(PageModel request);
        /// <summary>
        /// 用户订阅列表查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<PageData<RelationResponse>>> Relation_GetSub(PageModel request);
        /// <summary>
        /// 订阅
        /// </summary>
        /// <param name="request">request.Id表示@请求人(即订阅人)的userId</param>
        /// <returns></returns>
        Task<ResultBase> Relation_Subscribe(IdRequest<long> request);
        /// <summary>
        /// 大神订阅
        /// <param name="request">request.Id表示@请求人(即订阅人)的userId</param>
        /// <returns></returns>
        Task<ResultBase> Relation_Subscribe(IdRequest<String> request);
        /// <summary>
        /// 取消订阅
        /// </summary>
        /// <param name="request">request.Id表示@请求人(即取消订阅人)的userId</param>
        /// <returns></returns>
        Task<ResultBase> Relation_UnSubscribe(IdRequest<long> request);
        #endregion

        #region 达人相关接口
        /// <summary>
        /// 达人申请
        /// </summary>
        /// <param name="request"></param>
        /// <returns>true-正在排队; false-申请成功</returns>
        Task<ResultBase<bool>> Talent_Apply(Apply1Request request);

        /// <summary>
        /// 达人重新申请
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<TalentApplyResponse>> Talent_ReApply(IdRequest<EnumUserLevel> request);
        /// <summary>
        /// 信息修改
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        [Obsolete("请调用 Talent_SingleChange")]
        Task<ResultBase> Talent_Change(ChangeRequest request);

        /// <summary>
        /// 信息修改
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Talent_SingleChange(IdRequest<String> request);

        /// <summary>
        /// 达人二次申请
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Talent_NextApply(Apply2Request request);
        /// <summary>
        /// 达人详情
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<TalentResponse>> Talent_Detail(IdRequest<long> request);
        /// <summary>
        /// 等级成长说明
        /// </summary>
        /// <returns></returns>
        Task<ResultBase<List<TalentGrowthResponse>>> Talent_Growth();

        /// <summary>
        /// 达人等级
        /// </summary>
        /// <returns></returns>
        Task<ResultBase<List<TupleModel<String, int, int>>>> Talent_Grade();

        /// <summary>
        /// 达人身份类型查询
        /// </summary>
        /// <returns></returns>
        Task<ResultBase<List<TalentIdentityResponse>>> Talent_DarenIdentity();
        /// <summary>
        /// 提交身份认证信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Talent_Certify4Identity(Certify4IdentityRequest request);

        /// <summary>
        /// 获得指定身份数据
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<TalentIdentityApplyResponse>> Talent_IdentityData(IdRequest<EnumCertIdentity> request);

        /// <summary>
        /// 项目信息查询
        /// </summary>
        /// <returns></returns>
        Task<ResultBase<List<TalentProjectResponse>>> Talent_Project();
        /// <summary>
        /// 成员项目关联
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Talent_JointProject(IdRequest<String, String> request);
        /// <summary>
        /// 提交认证信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Talent_Certify(CertifyRequest request);

        /// <summary>
        /// 提交银行卡认证信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Talent_BankCardVerify(CertifyRequest request);

        /// <summary>
        /// 获得认证数据
        /// </summary>
        /// <returns></returns>
        Task<ResultBase<TalentCertifyApplyResponse>> Talent_CertifyData();
        #endregion

        #region 设置相关接口
        /// <summary>
        /// 用户设置本人参数
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Setting_UserSet(IdRequest<EnumSettingField, bool> request);
        /// <summary>
        /// 获取系统参数配置临时接口,后面提供专门接口
        /// </summary>
        /// <returns></returns>
        Task<ResultBase<SettingResponse>> Setting_Get();

        #endregion

        #region 内容类接口(文章)
        /// <summary>
        /// 达人内容分类列表接口
        /// </summary>
        /// <returns></returns>
        Task<ResultBase<List<CategoryResponse>>> Article_Category();
        /// <summary>
        /// 数据列表查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<PageData<ArticleResponse>>> Article_List(ArticleRequest request);
        /// <summary>
        /// 指定内容查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<ArticleDetailResponse>> Article_Detail(IdRequest<int> request);

        /// <summary>
        /// 文章删除
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Article_Del(IdRequest<int> request);

        /// <summary>
        /// 分享计数
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Article_ShareCount(IdRequest<int> request);

        /// <summary>
        /// 达人发布文章
        /// </summary>
        /// <param name="request"></param>
        /// <returns>articleId</returns>
        Task<ResultBase<long>> Article_Publish(ArticlePublishRequest request);

        #endregion

        #region 社区点赞评论分享口令
        /// <summary>
        /// 内容点赞
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Community_ToZan(ToZanRequest request);
        /// <summary>
        /// 点赞列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<PageData<ZanLogResponse>>> Community_ZanList(ZanRequest request);
        /// <summary>
        /// 执行评论
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<long>> Community_ToComment(ToCommentRequest request);
        /// <summary>
        /// 评论列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<PageData<CommentResponse>>> Community_CommentList(CommentRequest request);
        #endregion

        #region 帮助中心相关接口
        /// <summary>
        /// 帮助中心类型查询
        /// </summary>
        /// <returns></returns>
        Task<ResultBase<List<FAQTypeResponse>>> Help_FAQtype();
        /// <summary>
        /// 帮助问题查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<PageData<FAQResponse>>> Help_FAQ(FAQRequest request);

        /// <summary>
        /// 用户反馈留言列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<PageData<FeedbackResponse>>> Help_Feedback(PageModel request);

        /// <summary>
        /// 留言接口
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Help_Message(FeedbackRequest request);
        #endregion

        #region 公共的服务接口
        /// <summary>
        /// 公民认证消息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Common_Claim(ClaimRequest request);
        /// <summary>
        /// 物流公司列表
        /// </summary>
        /// <returns></returns>
        Task<ResultBase<Dictionary<string, string>>> Common_LogisticsCompany();

        /// <summary>
        /// 投诉原因列表
        /// </summary>
        /// <returns></returns>
        Task<ResultBase<Dictionary<String, int>>> Common_AppealReason();

        /// <summary>
        /// Banner列表(增加渠道参数，标识请求来源。Android传"Android",苹果传"Apple", Wap传"Wap")
        /// </summary>
        /// <returns></returns>
        Task<ResultBase<List<PictureResponse>>> Common_Banner();
        /// <summary>
        /// 引导页列表
        /// </summary>
        /// <returns></returns>
        Task<ResultBase<List<PictureResponse>>> Common_Leadpage();
        /// <summary>
        /// 公开身份类型列表
        /// </summary>
        /// <returns></returns>
        Task<ResultBase<List<TupleModel<int, String>>>> Common_Identity();
        /// <summary>
        /// APP更新检测
        /// </summary>
        /// <param name="reqeust"></param>
        /// <returns></returns>
        Task<ResultBase<UpdateResponse>> Common_CheckUpdate(UpdateRequest reqeust);
        /// <summary>
        /// 获取七牛视频上传Token（这个token是直播用的)
        /// </summary>
        /// <returns></returns>
        Task<ResultBase<String>> Qiniu_UploadVideoToken();
        /// <summary>
        /// 服务内容分类列表接口
        /// </summary>
        /// <returns></returns>
        Task<ResultBase<List<TupleModel<int, String, EnumCategoryType>>>> Common_Category(IdRequest<String> request);
        /// <summary>
        /// 银行列表接口
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<BankResponse>> Common_Bank(IdRequest<String> request);

        /// <summary>
        /// 导游产品及推荐轨迹信息
        /// id=userId  guideId
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<GuideProductModel>> Common_GuideData(IdRequest<String> request);

        /// <summary>
        /// 新订单，佣金变化长轮询
        /// id=userId
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<List<TupleModel<EnumLongPolling, String>>>> Common_LongPolling(IdRequest<String> request);

        /// <summary>
        /// 图片域名
        /// </summary>
        /// <returns></returns>
        Task<ResultBase<string>> Common_Domain();
        #endregion

        #region 活动相关接口
        /// <summary>
        /// 活动查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<PageData<ActivityResponse>>> Activity_List(ActivityRequest request);
        /// <summary>
        /// 活动详情
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<ActivityResponse>> Activity_Detail(IdRequest<long> request);
        /// <summary>
        /// 活动详情(根据inviteId)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<ActivityResponse>> Activity_DetailByInvite(IdRequest<long> request);


        /// <summary>
        /// 活动-我想去
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Activity_iWant(IdRequest<long> request);
        #endregion


        #region 订单操作的相关接口

        /// <summary>
        /// 导游重新申请
        /// request.Id为订单id
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Order_UserApplyRestart(BaseOrderRequest request);


        /// <summary>
        /// 拒绝订单
        /// request.Id为订单id
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Order_Reject(IdRequest<long> request);

        /// <summary>
        /// 抢单
        /// request.Id为订单Id
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<TakeSingleResponse>> Order_Grab(IdRequest<long> request);
        /// <summary>
        /// 抢单(直播)
        /// </summary>
        /// <param name="request">request.Id为订单Id</param>
        /// <returns></returns>
        Task<ResultBase<TakeSingleResponse>> Order_Grab4Live(ConfirmLiveRequest request);

        /// <summary>
        /// 排班
        /// request.Id为订单id
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Order_Scheduling(IdRequest<String, String> request);
        /// <summary>
        /// 提交日志 (直播)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Order_SubmitReport4Live(SubmitLiveReportRequest request);

        /// <summary>
        /// 导游日志列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<List<LiveReportResponse>>> Order_Report4Live(BaseOrderRequest request);

        /// <summary>
        /// 推荐接单
        /// request.Id为订单Id
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<TakeSingleResponse>> Order_TakeSingle(IdRequest<long> request);

        /// <summary>
        /// 推荐接单(直播)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<TakeSingleResponse>> Order_TakeSingle4Live(ConfirmLiveRequest request);
        /// <summary>
        /// 订单留言
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Order_SaveMessage(MessageRequest request);
        /// <summary>
        /// 结清现金
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Order_PayforCash(PayForCashRequest request);

        /// <summary>
        /// 我来投诉
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Order_UserAppeal(AppealRequest request);
        /// <summary>
        /// 游客确认收货
        /// </summary>
        /// <param name="request">request.Id表示订单id</param>
        /// <returns></returns>
        Task<ResultBase> Order_UserConfirmReceive(BaseOrderRequest request);
        /// <summary>
        /// 导游出行日志提交
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<long>> Order_SubmitReport(SubmitReportRequest request);
        /// <summary>
        /// 导游出行日志提交——分享
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<long>> Order_SubmitReport4Share(SubmitReport4ShareRequest request);
        /// <summary>
        /// 导游出行日志查询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<ReportResponse>> Order_Report(BaseOrderRequest request);
        /// <summary>
        /// 游客退回单反
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Order_UserReturnDelivery(DeliveryRequest request);

        /// <summary>
        /// 订单列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<PageData<OrderResponse>>> Order_List(OrderRequest request);
        /// <summary>
        /// 订单详情
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<OrderResponse>> Order_Detail(BaseOrderRequest request);
        /// <summary>
        /// 快递信息
        /// </summary>
        /// <param name="request">request.Id表示快递单号</param>
        /// <returns></returns>
        Task<ResultBase<List<KuaidiResponse>>> Order_Kuaidi(IdRequest<String> request);
        /// <summary>
        /// 导游统计信息查询
        /// </summary>
        /// <returns></returns>
        Task<ResultBase<OrderStatisticsResponse>> Order_Statistics();

        /// <summary>
        /// 工单详情
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<AppealResponse>> Order_Appeal(BaseOrderRequest request);
        #endregion

        #region 支付接口相关

        /// <summary>
        /// Takes the same PayForCashRequest type as Order_PayforCash, so one request object can be
        /// built for either call. The result carries a single String payload.
        /// </summary>
        Task<ResultBase<String>> Pay_GenAlipay(PayForCashRequest request);

        #endregion


        #region 消息相关接口

        /// <summary>
        /// 消息中心初始化接口
        ///MsgType 为1表示业务消息(类型0、1、11、20、21)，MsgType为2表示系统消息(类型2、3、31、32) 
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<List<MsgResponse>>> Message_Init(MsgRequest request);

        /// <summary>
        /// 消息列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<MsgResponse>> Message_List(MsgTypeRequest request);

        /// <summary>
        /// 标记消息已读
        /// request.Id为消息id
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Message_Read(IdRequest<int> request);

        /// <summary>
        /// 标记所有消息已读
        /// MsgType为1表示业务消息(类型0、1、11、20、21)，MsgType为2表示系统消息(类型2、3、31、32)
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Message_ReadAll(MsgTypeRequest request);

        /// <summary>
        /// 删除消息
        /// request.Id为消息id
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase> Message_Del(IdRequest<int> request);

        #endregion

        #region 视图接口
        /// <summary>
        /// 发现页视图
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<DiscoverResponse>> Views_Discover(PageModel request);
        /// <summary>
        /// 为我推荐视图
        /// </summary>
        /// <returns></returns>
        Task<ResultBase<List<RelationResponse>>> Views_AdviseTalent();
        /// <summary>
        /// 我的页面视图
        /// </summary>
        /// <returns></returns>
        Task<ResultBase<MyResponse>> Views_My();

        /// <summary>
        /// 帮助中心视图
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<HelpResponse>> Views_Help(PageModel request);

        /// <summary>
        /// Takes a BaseOrderRequest, the same input type as Order_Detail and Order_Report, and
        /// returns the ToPayResponse view for that order.
        /// </summary>
        Task<ResultBase<ToPayResponse>> Views_Pay(BaseOrderRequest request);

        /// <summary>
        /// Takes no parameter and returns a WithdrawResponse view. The withdrawal itself goes
        /// through Userbank_Withdraw or Userbank_CommWithdraw with a WithdrawRequest.
        /// </summary>
        Task<ResultBase<WithdrawResponse>> Views_Withdraw();

        /// <summary>
        /// 公告详情页
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        Task<ResultBase<AnnounceResponse>> Views_Announce(ActivityRequest request);

        /// <summary>
        /// 观光车直播界面
        /// </summary>
        /// <param name="request">request.Id为activityId</param>
        /// <returns></returns>
        Task<ResultBase<LiveScheduleResponse>> Views_LiveSchedule(IdRequest<long> request);
        #endregion

        #region 街拍图片（临时接口）
        /// <summary>
        /// Takes no request and returns a plain List rather than PageData, so there is no paging
        /// input and all items arrive in one response.
        /// </summary>
        Task<ResultBase<List<ImageAddress>>> StreetSnap_Mine();
        #endregion

        #endregion

    }
}
