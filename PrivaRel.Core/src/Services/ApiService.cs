/*
 * Exposes the client's server calls as one method per endpoint, each a single statement that
 * forwards to the inherited Query helpers. Control runs from a caller through a wrapper here into
 * Query. MethodNameToUrl() supplies the address, and the request object supplies the payload, or
 * null when the wrapper takes no argument. Wrappers whose answer carries data call Query<T>, where
 * T fixes the payload type inside ResultBase<T>. Wrappers that only report an outcome call the
 * non-generic Query and yield a plain ResultBase. No wrapper keeps state or awaits anything, so
 * this class imposes no order on calls and hands back the helper's Task unchanged.
 */
using MvvmCross.Plugins.Messenger;
using Newtonsoft.Json;
using Cynovio.YanZhi.AppModel;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PrivaRel.Core.Services
{
    /// <summary>
    /// The class declares no fields and no helpers of its own; Query and MethodNameToUrl come from
    /// ApiServiceBase. Every public member is virtual, so a subclass or test double can override
    /// one endpoint and leave the rest alone. Wrapper bodies differ only in the type argument given
    /// to Query and in whether a request or null is passed. The method's own name and signature are
    /// the only other thing that sets one wrapper apart from another.
    /// </summary>
    public class ApiService : ApiServiceBase, IApiService
    {
        #region 帮助
        /// <summary>
        /// 常见问题类型
        /// </summary>
        /// <returns></returns>
        public virtual Task<ResultBase<List<FAQTypeResponse>>> Help_FAQtype()
        {
            // The method is not async and returns Query's Task directly. An exception thrown
            // synchronously by MethodNameToUrl or Query therefore reaches the caller at the call
            // itself, not when the Task is awaited. With no parameter, null is passed as the
            // payload, and the FAQ types arrive as a List inside ResultBase<T>.
            return Query<List<FAQTypeResponse>>(MethodNameToUrl(), null);
        }

        /// <summary>
        /// 常见问题列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<PageData<FAQResponse>>> Help_FAQ(FAQRequest request)
        {
            // FAQRequest is passed through untouched. The payload is PageData<FAQResponse>, so
            // results come one page at a time rather than as a full list.
            return Query<PageData<FAQResponse>>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 意见列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<PageData<FeedbackResponse>>> Help_Feedback(PageModel request)
        {
            // Takes the generic PageModel rather than a dedicated request type. The result is a
            // page of FeedbackResponse, the listing counterpart of Help_Message below.
            return Query<PageData<FeedbackResponse>>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 意见反馈
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Help_Message(FeedbackRequest request)
        {
            // Uses the non-generic Query, so the caller gets only a ResultBase with no data
            // payload. Any confirmation of the submitted FeedbackRequest must be read from that
            // ResultBase.
            return Query(MethodNameToUrl(), request);
        }
        #endregion

        #region  公共
        /// <summary>
        /// Sends a ClaimRequest and expects no data back, only the plain ResultBase outcome.
        /// </summary>
        public virtual Task<ResultBase> Common_Claim(ClaimRequest request)
        {
            // Forwards the request object as is; building or checking the claim is left to the
            // caller.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 物流公司
        /// </summary>
        /// <returns></returns>
        public virtual Task<ResultBase<Dictionary<string, string>>> Common_LogisticsCompany()
        {
            // The payload is a string-to-string dictionary, so entries are looked up by string
            // key. No request is sent.
            return Query<Dictionary<string, string>>(MethodNameToUrl(), null);
        }


        /// <summary>
        /// 申诉理由
        /// </summary>
        /// <returns></returns>
        public virtual Task<ResultBase<Dictionary<string, int>>> Common_AppealReason()
        {
            // Unlike the logistics map, the values here are ints keyed by string, so a caller
            // reading a reason's number looks it up by its text key.
            return Query<Dictionary<string, int>>(MethodNameToUrl(), null);
        }

        /// <summary>
        /// 获取Banner
        /// </summary>
        /// <returns></returns>
        public virtual Task<ResultBase<List<PictureResponse>>> Common_Banner()
        {
            // Returns a List<PictureResponse>, the same element type as Common_Leadpage. Picture
            // rendering code can therefore serve both.
            return Query<List<PictureResponse>>(MethodNameToUrl(), null);
        }

        /// <summary>
        /// 获取引导页
        /// </summary>
        /// <returns></returns>
        public virtual Task<ResultBase<List<PictureResponse>>> Common_Leadpage()
        {
            // Same shape and null payload as Common_Banner; only the wrapper's name differs.
            return Query<List<PictureResponse>>(MethodNameToUrl(), null);
        }

        /// <summary>
        /// 身份类型
        /// </summary>
        /// <returns></returns>
        public virtual Task<ResultBase<List<TupleModel<int, string>>>> Common_Identity()
        {
            // Each element is a TupleModel pairing an int with a string, handed over in the order
            // the payload lists them.
            return Query<List<TupleModel<int, string>>>(MethodNameToUrl(), null);
        }

        /// <summary>
        /// Sends the UpdateRequest parameter, named reqeust here, and yields an UpdateResponse
        /// payload. Renaming the parameter changes nothing for callers that pass it by position.
        /// </summary>
        public virtual Task<ResultBase<UpdateResponse>> Common_CheckUpdate(UpdateRequest reqeust)
        {
            // The body follows the same single-call pattern as every other typed wrapper.
            return Query<UpdateResponse>(MethodNameToUrl(), reqeust);
        }

        /// <summary>
        /// 获取上传视频的token
        /// </summary>
        /// <returns></returns>
        public virtual Task<ResultBase<String>> Qiniu_UploadVideoToken()
        {
            // The payload is a bare String rather than an object, and no request is sent.
            return Query<String>(MethodNameToUrl(), null);
        }

        /// <summary>
        /// 获取类目
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<List<TupleModel<int, string, EnumCategoryType>>>> Common_Category(IdRequest<string> request)
        {
            // Each element is a three-part TupleModel of int, string and EnumCategoryType. The
            // request carries a single string id.
            return Query<List<TupleModel<int, string, EnumCategoryType>>>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 银行信息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<BankResponse>> Common_Bank(IdRequest<string> request)
        {
            // Takes a string id in IdRequest<string> and returns one BankResponse, not a list.
            return Query<BankResponse>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 引导页效果图
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<GuideProductModel>> Common_GuideData(IdRequest<string> request)
        {
            // The payload type is GuideProductModel, a model type rather than a Response type. The
            // request carries a string id.
            return Query<GuideProductModel>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 获取长轮询
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<List<TupleModel<EnumLongPolling, string>>>> Common_LongPolling(IdRequest<string> request)
        {
            // Each element pairs an EnumLongPolling value with a string. This wrapper makes a
            // single call, so any repeated polling has to be driven by the caller.
            return Query<List<TupleModel<EnumLongPolling, string>>>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 获取域名
        /// </summary>
        /// <returns></returns>
        public virtual Task<ResultBase<String>> Common_Domain()
        {
            // Returns a bare String and sends null; it has the same shape as
            // Qiniu_UploadVideoToken.
            return Query<String>(MethodNameToUrl(), null);
        }

        #endregion

        #region 活动
        /// <summary>
        /// 【活动⼤厅】活动列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<PageData<ActivityResponse>>> Activity_List(ActivityRequest request)
        {
            // ActivityRequest is also the request type taken by Views_Announce. The result here is
            // a PageData page of ActivityResponse.
            return Query<PageData<ActivityResponse>>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 【活动⼤厅】活动详情
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<ActivityResponse>> Activity_Detail(IdRequest<long> request)
        {
            // The id is a long, and the single ActivityResponse has the same type that each page
            // of Activity_List holds.
            return Query<ActivityResponse>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 【活动⼤厅】邀请后的活动详情
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<ActivityResponse>> Activity_DetailByInvite(IdRequest<long> request)
        {
            // Same request and response types as Activity_Detail. Only the wrapper name separates
            // the two calls.
            return Query<ActivityResponse>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 【活动⼤厅】我 要灌
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Activity_iWant(IdRequest<long> request)
        {
            // Uses the non-generic Query, so a caller learns only the outcome in ResultBase and
            // receives no updated activity.
            return Query(MethodNameToUrl(), request);
        }
        #endregion

        #region 订单
        /// <summary>
        /// Sends a BaseOrderRequest and expects only the ResultBase outcome, with no order data
        /// returned.
        /// </summary>
        public virtual Task<ResultBase> Order_UserApplyRestart(BaseOrderRequest request)
        {
            // Passes the request straight through, like the other order wrappers.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 订单拒绝
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Order_Reject(IdRequest<long> request)
        {
            // Takes a long id, the same IdRequest<long> used by Order_Grab and Order_TakeSingle,
            // and returns no payload.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 订单抢单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<TakeSingleResponse>> Order_Grab(IdRequest<long> request)
        {
            // Returns a TakeSingleResponse, the same payload type as Order_TakeSingle and both
            // live variants. Callers can share one handler for all four.
            return Query<TakeSingleResponse>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 抢单【直播】
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<TakeSingleResponse>> Order_Grab4Live(ConfirmLiveRequest request)
        {
            // The live variant swaps IdRequest<long> for ConfirmLiveRequest but keeps the
            // TakeSingleResponse result.
            return Query<TakeSingleResponse>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 订单延期
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Order_Scheduling(IdRequest<string, string> request)
        {
            // IdRequest<string, string> carries two string values. The outcome comes back without
            // a data payload.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 直播报告提交[用于继续直播]
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Order_SubmitReport4Live(SubmitLiveReportRequest request)
        {
            // Submits a SubmitLiveReportRequest and expects only the ResultBase outcome.
            // Order_Report4Live below reads the reports back.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// Fetches a List&lt;LiveReportResponse&gt; for the order identified by a BaseOrderRequest.
        /// </summary>
        public virtual Task<ResultBase<List<LiveReportResponse>>> Order_Report4Live(BaseOrderRequest request)
        {
            // The payload is a list, so an order may yield several live reports, including
            // possibly none.
            return Query<List<LiveReportResponse>>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 订单接单
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<TakeSingleResponse>> Order_TakeSingle(IdRequest<long> request)
        {
            // Same request and response types as Order_Grab.
            return Query<TakeSingleResponse>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 接单【直播】
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<TakeSingleResponse>> Order_TakeSingle4Live(ConfirmLiveRequest request)
        {
            // Same request and response types as Order_Grab4Live.
            return Query<TakeSingleResponse>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 订单留言
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Order_SaveMessage(MessageRequest request)
        {
            // MessageRequest is sent unchanged, and only the outcome is returned.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 订单支付
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Order_PayforCash(PayForCashRequest request)
        {
            // PayForCashRequest is also the request type for Pay_GenAlipay. This call returns no
            // payload, while that one returns a String.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 订单申诉
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Order_UserAppeal(AppealRequest request)
        {
            // Sends an AppealRequest; the appeal's details are read later through Order_Appeal,
            // which returns an AppealResponse.
            return Query(MethodNameToUrl(), request);
        }
        /// <summary>
        /// 订单签收
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Order_UserConfirmReceive(BaseOrderRequest request)
        {
            // Takes the plain BaseOrderRequest and returns only the outcome.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 订单报告
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<long>> Order_SubmitReport(SubmitReportRequest request)
        {
            // The payload is a single long, not an object. Order_SubmitReport4Share also returns a
            // long.
            return Query<long>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 订单报告4分享
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<long>> Order_SubmitReport4Share(SubmitReport4ShareRequest request)
        {
            // Differs from Order_SubmitReport only in its request type, SubmitReport4ShareRequest;
            // the long result is the same.
            return Query<long>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 订单报告
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<ReportResponse>> Order_Report(BaseOrderRequest request)
        {
            // Reads back a ReportResponse for the order named by the BaseOrderRequest.
            return Query<ReportResponse>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 订单退货
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Order_UserReturnDelivery(DeliveryRequest request)
        {
            // DeliveryRequest is forwarded, and no data comes back.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 订单 列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<PageData<OrderResponse>>> Order_List(OrderRequest request)
        {
            // Results come in pages of OrderResponse, the same element type that Order_Detail
            // returns on its own.
            return Query<PageData<OrderResponse>>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 订单详情
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<OrderResponse>> Order_Detail(BaseOrderRequest request)
        {
            // Returns one OrderResponse for the order named by the BaseOrderRequest.
            return Query<OrderResponse>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 订单查询快递
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<List<KuaidiResponse>>> Order_Kuaidi(IdRequest<string> request)
        {
            // Takes a string id and returns a List of KuaidiResponse entries.
            return Query<List<KuaidiResponse>>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 订单统计
        /// </summary>
        /// <returns></returns>
        public virtual Task<ResultBase<OrderStatisticsResponse>> Order_Statistics()
        {
            // No request is sent, so the statistics payload depends only on what the helper adds
            // to the call.
            return Query<OrderStatisticsResponse>(MethodNameToUrl(), null);
        }

        /// <summary>
        /// 订单申诉详情
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<AppealResponse>> Order_Appeal(BaseOrderRequest request)
        {
            // Returns the AppealResponse for an order; this is the reading side of
            // Order_UserAppeal.
            return Query<AppealResponse>(MethodNameToUrl(), request);
        }
        #endregion

        #region 支付
        /// <summary>
        /// 预生成支付宝订单号
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<String>> Pay_GenAlipay(PayForCashRequest request)
        {
            // Takes the same PayForCashRequest as Order_PayforCash but returns a bare String
            // payload.
            return Query<String>(MethodNameToUrl(), request);
        }
        #endregion

        #region 消息
        /// <summary>
        /// 获取所有消息的未读状态
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<List<MsgResponse>>> Message_Init(MsgRequest request)
        {
            // MsgRequest is forwarded, and the payload is a List<MsgResponse>.
            return Query<List<MsgResponse>>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 消息列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<MsgResponse>> Message_List(MsgTypeRequest request)
        {
            // The payload is a single MsgResponse, unlike Message_Init, which yields a
            // List<MsgResponse>. MsgTypeRequest is shared with Message_ReadAll.
            return Query<MsgResponse>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 标记为已读
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Message_Read(IdRequest<int> request)
        {
            // The id is an int here, as it is for Message_Del. Only the outcome returns.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 全部标记为已读
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Message_ReadAll(MsgTypeRequest request)
        {
            // Takes a MsgTypeRequest rather than an id, the same request type that Message_List
            // uses.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 删除消息
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Message_Del(IdRequest<int> request)
        {
            // Same IdRequest<int> shape as Message_Read, and only the outcome is returned.
            return Query(MethodNameToUrl(), request);
        }

        #endregion

        #region 视图
        /// <summary>
        /// 【发现】达人交流内容
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<DiscoverResponse>> Views_Discover(PageModel request)
        {
            // Takes a PageModel but returns a DiscoverResponse rather than PageData<T>, so paging
            // details live inside that response type.
            return Query<DiscoverResponse>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 【我】推荐达人列表
        /// </summary>
        /// <returns></returns>
        public virtual Task<ResultBase<List<RelationResponse>>> Views_AdviseTalent()
        {
            // Returns RelationResponse items, the same element type as the Relation_GetSuber and
            // Relation_GetSub pages. This call returns a plain list and sends no request.
            return Query<List<RelationResponse>>(MethodNameToUrl(), null);
        }

        /// <summary>
        /// 【我】订单统计
        /// </summary>
        /// <returns></returns>
        public virtual Task<ResultBase<MyResponse>> Views_My()
        {
            // No request is sent, and the single MyResponse payload comes back inside
            // ResultBase<T>.
            return Query<MyResponse>(MethodNameToUrl(), null);
        }

        /// <summary>
        /// 【我】新手帮助列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<HelpResponse>> Views_Help(PageModel request)
        {
            // Like Views_Discover, it pages with PageModel but returns a custom HelpResponse
            // rather than PageData<T>.
            return Query<HelpResponse>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 【支付模块】支付视图
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<ToPayResponse>> Views_Pay(BaseOrderRequest request)
        {
            // BaseOrderRequest identifies the order, and ToPayResponse is the payload.
            return Query<ToPayResponse>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 【提现页面】
        /// </summary>
        /// <returns></returns>
        public virtual Task<ResultBase<WithdrawResponse>> Views_Withdraw()
        {
            // No request is sent, and the payload is a WithdrawResponse.
            return Query<WithdrawResponse>(MethodNameToUrl(), null);
        }

        /// <summary>
        /// 【我的】公告视图
        /// </summary>
        /// <returns></returns>
        public virtual Task<ResultBase<AnnounceResponse>> Views_Announce(ActivityRequest request)
        {
            // Reuses ActivityRequest, the request type of Activity_List, although the payload is
            // an AnnounceResponse.
            return Query<AnnounceResponse>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 直播行程
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<LiveScheduleResponse>> Views_LiveSchedule(IdRequest<long> request)
        {
            // Takes a long id and returns a single LiveScheduleResponse.
            return Query<LiveScheduleResponse>(MethodNameToUrl(), request);
        }

        #endregion

        #region 街拍
        /// <summary>
        /// 个人主页街拍列表
        /// </summary>
        /// <returns></returns>
        public virtual Task<ResultBase<List<ImageAddress>>> StreetSnap_Mine()
        {
            // Sends null and receives a List<ImageAddress>.
            return Query<List<ImageAddress>>(MethodNameToUrl(), null);
        }
        #endregion

        #region 用户
        /// <summary>
        /// 获取验证码
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Common_Gencode(CodeRequest request)
        {
            // This wrapper sits in the user group but carries the Common_ prefix. Only the outcome
            // is returned for the CodeRequest.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// Sends a RegistRequest and receives only the outcome. User_ResetPwd uses the same request
        /// type.
        /// </summary>
        public virtual Task<ResultBase> User_Regist(RegistRequest request)
        {
            // Forwards the request without change.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 用户登录
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<LoginResponse>> User_Login(LoginRequest request)
        {
            // Returns a LoginResponse, the same payload type as User_LoginForPrivate and
            // User_Islogin, so one handler can process all three.
            return Query<LoginResponse>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 用户登录【货】
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<LoginResponse>> User_LoginForPrivate(IdRequest<string, string> request)
        {
            // Takes IdRequest<string, string>, two string values, instead of a LoginRequest, and
            // yields the same LoginResponse as User_Login.
            return Query<LoginResponse>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 重置密码
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> User_ResetPwd(RegistRequest request)
        {
            // Shares RegistRequest with User_Regist and returns only the outcome.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 用户绑定
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> User_Bind(BindRequest request)
        {
            // BindRequest is forwarded. User_Binded reads bindings back, and User_CancelBind
            // removes them.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// Sends a long id and yields a LoginResponse, the same payload as the login calls.
        /// </summary>
        public virtual Task<ResultBase<LoginResponse>> User_Islogin(IdRequest<long> request)
        {
            // Follows the same forwarding pattern as the other typed wrappers.
            return Query<LoginResponse>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// Takes no input and returns only the outcome.
        /// </summary>
        public virtual Task<ResultBase> User_Logout()
        {
            // Passes null as the payload, like every other parameterless wrapper.
            return Query(MethodNameToUrl(), null);
        }

        #endregion

        #region 我的-地址管理
        /// <summary>
        /// 地址列表
        /// </summary>
        /// <returns></returns>
        public virtual Task<ResultBase<List<AddressResponse>>> Address_List()
        {
            // No request is sent; all addresses come back as one List<AddressResponse>, with no
            // paging.
            return Query<List<AddressResponse>>(MethodNameToUrl(), null);
        }

        /// <summary>
        /// 地址详情
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<AddressResponse>> Address_Detail(IdRequest<string> request)
        {
            // The address id is a string, the same IdRequest<string> used by Address_Remove and
            // Address_SetDefault.
            return Query<AddressResponse>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 添加地址
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<AddressResponse>> Address_Add(AddressRequest request)
        {
            // Returns the AddressResponse in the payload, whereas Address_Set below returns only
            // an outcome.
            return Query<AddressResponse>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 编辑地址
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Address_Set(AddressRequest request)
        {
            // Shares AddressRequest with Address_Add. After an edit the caller gets no
            // AddressResponse and must call Address_Detail to see the stored values.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 删除地址
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Address_Remove(IdRequest<string> request)
        {
            // Takes a string id and returns only the outcome.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 设置默认地址
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Address_SetDefault(IdRequest<string> request)
        {
            // Takes the same string id as Address_Remove and returns only the outcome.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 默认地址
        /// </summary>
        /// <returns></returns>
        public virtual Task<ResultBase<AddressResponse>> Address_Default()
        {
            // No request is sent, and one AddressResponse is the payload.
            return Query<AddressResponse>(MethodNameToUrl(), null);
        }

        #endregion


        #region 我的-提现
        /// <summary>
        /// 设置提现密码
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Userbank_Setpwd(UserBankRequest request)
        {
            // UserBankRequest is also the request type of Userbank_Checkpwd. Only the outcome
            // returns.
            return Query(MethodNameToUrl(), request);
        }
        /// <summary>
        /// 获取提现账号
        /// </summary>
        /// <returns></returns>
        public virtual Task<ResultBase<CashAccountResponse>> Userbank_GetCashAccount()
        {
            // Sends null and reads a single CashAccountResponse.
            return Query<CashAccountResponse>(MethodNameToUrl(), null);
        }

        /// <summary>
        /// 设置提现账号
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Userbank_SetCashAccount(CashAccountRequest request)
        {
            // The writing side of Userbank_GetCashAccount, taking a CashAccountRequest and
            // returning no data.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 提现历史列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<PageData<CashDetailResponse>>> Userbank_TradeList(PageModel request)
        {
            // Pages of CashDetailResponse, the same element type as Userbank_CommChangeLogList, so
            // both histories can share list code.
            return Query<PageData<CashDetailResponse>>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 提现历史详情
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<CashDetailResponse>> Userbank_TradeDetail(IdRequest<string> request)
        {
            // Returns one CashDetailResponse by string id, matching the shape of
            // Userbank_CommChangeLog.
            return Query<CashDetailResponse>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 领取津贴提现
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Userbank_Withdraw(WithdrawRequest request)
        {
            // WithdrawRequest is shared with Userbank_CommWithdraw, and only the outcome returns.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 获取提现手续费比率
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<double>> Userbank_Servicefee(IdRequest<double> request)
        {
            // Both the request value and the payload are double-typed; the result is a bare double
            // inside ResultBase<T>.
            return Query<double>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 优惠券记录
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<PageData<CouponDetailResponse>>> Userbank_Couponlist(PageModel request)
        {
            // Takes the plain PageModel and returns pages of CouponDetailResponse.
            return Query<PageData<CouponDetailResponse>>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 验证提现密码
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Userbank_Checkpwd(UserBankRequest request)
        {
            // Same UserBankRequest as Userbank_Setpwd. The outcome in ResultBase is the only
            // result.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 佣金记录列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<PageData<CashDetailResponse>>> Userbank_CommChangeLogList(PageModel<EnumInOrOut, EnumCommissionSource> request)
        {
            // Paging uses PageModel<EnumInOrOut, EnumCommissionSource>, carrying two enum values
            // alongside the page settings. The items are CashDetailResponse, as in
            // Userbank_TradeList.
            return Query<PageData<CashDetailResponse>>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 佣金记录详情
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<CashDetailResponse>> Userbank_CommChangeLog(IdRequest<string> request)
        {
            // Same string-id request and CashDetailResponse payload as Userbank_TradeDetail.
            return Query<CashDetailResponse>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 佣金提现
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Userbank_CommWithdraw(WithdrawRequest request)
        {
            // Takes the same WithdrawRequest as Userbank_Withdraw and returns only the outcome.
            return Query(MethodNameToUrl(), request);
        }
        #endregion
        #region 我的-基本信息

        /// <summary>
        /// Sends a PageModel&lt;long, EnumArticleType&gt;, which adds a long and an EnumArticleType
        /// to the page settings, and yields one InformationResponse.
        /// </summary>
        public virtual Task<ResultBase<InformationResponse>> User_Information(PageModel<long, EnumArticleType> request)
        {
            // The payload is a single object rather than PageData<T>, even though the request is a
            // PageModel.
            return Query<InformationResponse>(MethodNameToUrl(), request);
        }


        /// <summary>
        /// 绑定信息
        /// </summary>
        /// <returns></returns>
        public virtual Task<ResultBase<BindResponse>> User_Binded()
        {
            // No request is sent; the bindings arrive as one BindResponse.
            return Query<BindResponse>(MethodNameToUrl(), null);
        }

        /// <summary>
        /// 解除绑定
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> User_CancelBind(IdRequest<EnumAccountType> request)
        {
            // The request carries an EnumAccountType rather than a numeric or string id. Only the
            // outcome returns.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 设置登录密码
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> User_Checkpwd(IdRequest<string> request)
        {
            // Takes a single string in IdRequest<string> and returns only the outcome.
            return Query(MethodNameToUrl(), request);
        }
        #endregion

        #region 关系控制器
        /// <summary>
        /// 获取订阅过我的人
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<PageData<RelationResponse>>> Relation_GetSuber(PageModel request)
        {
            // Takes a PageModel and returns pages of RelationResponse, the same types as
            // Relation_GetSub.
            return Query<PageData<RelationResponse>>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 获取我订阅过的人
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<PageData<RelationResponse>>> Relation_GetSub(PageModel request)
        {
            // Same request and page types as Relation_GetSuber; only the wrapper name differs.
            return Query<PageData<RelationResponse>>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 订阅某个人【发言人】
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Relation_Subscribe(IdRequest<long> request)
        {
            // Overload resolution picks by the argument's static type, so an IdRequest<string>
            // lands in the overload below. Both bodies are identical.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 订阅某个人【货主】
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Relation_Subscribe(IdRequest<string> request)
        {
            // Same name and body as the long-id overload above; only the id type differs.
            // Relation_UnSubscribe has no string-id form.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 取消订阅
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Relation_UnSubscribe(IdRequest<long> request)
        {
            // Only a long-id form exists for this call.
            return Query(MethodNameToUrl(), request);
        }
        #endregion

        #region 达人
        /// <summary>
        /// Sends an Apply1Request; the payload is a bool rather than an object.
        /// </summary>
        public virtual Task<ResultBase<bool>> Talent_Apply(Apply1Request request)
        {
            // The bool comes back wrapped in ResultBase<T>, so callers read it from there.
            return Query<bool>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 重新申请
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<TalentApplyResponse>> Talent_ReApply(IdRequest<EnumUserLevel> request)
        {
            // The request carries an EnumUserLevel, and the payload is a TalentApplyResponse.
            return Query<TalentApplyResponse>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 转让申请 【个人中心-我要转让】 
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Talent_Change(ChangeRequest request)
        {
            // ChangeRequest is forwarded, and only the outcome returns.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 转让申请 【详情-我要转让】
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Talent_SingleChange(IdRequest<string> request)
        {
            // Takes a single string id instead of a ChangeRequest and returns only the outcome.
            return Query(MethodNameToUrl(), request);
        }
        /// <summary>
        /// Sends an Apply2Request and returns no data, unlike Talent_Apply, which yields a bool.
        /// </summary>
        public virtual Task<ResultBase> Talent_NextApply(Apply2Request request)
        {
            // Forwards the request without change.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 达人信息详情
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<TalentResponse>> Talent_Detail(IdRequest<long> request)
        {
            // Takes a long id and returns one TalentResponse.
            return Query<TalentResponse>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 成长值任务列表
        /// </summary>
        /// <returns></returns>
        public virtual Task<ResultBase<List<TalentGrowthResponse>>> Talent_Growth()
        {
            // Sends null and receives a List<TalentGrowthResponse>.
            return Query<List<TalentGrowthResponse>>(MethodNameToUrl(), null);
        }

        /// <summary>
        /// 积分
        /// </summary>
        /// <returns></returns>
        public virtual Task<ResultBase<List<TupleModel<string, int, int>>>> Talent_Grade()
        {
            // Each element is a TupleModel of a string and two ints, kept in the order the payload
            // lists them.
            return Query<List<TupleModel<string, int, int>>>(MethodNameToUrl(), null);
        }

        /// <summary>
        /// 达人身份
        /// </summary>
        /// <returns></returns>
        public virtual Task<ResultBase<List<TalentIdentityResponse>>> Talent_DarenIdentity()
        {
            // Sends null and receives a List<TalentIdentityResponse>.
            return Query<List<TalentIdentityResponse>>(MethodNameToUrl(), null);
        }

        /// <summary>
        /// 认证身份申请
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Talent_Certify4Identity(Certify4IdentityRequest request)
        {
            // Certify4IdentityRequest is forwarded, and only the outcome returns.
            // Talent_IdentityData reads the application back.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 认证身份申请
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<TalentIdentityApplyResponse>> Talent_IdentityData(IdRequest<EnumCertIdentity> request)
        {
            // The request carries an EnumCertIdentity, and the payload is a
            // TalentIdentityApplyResponse.
            return Query<TalentIdentityApplyResponse>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 成就任务列表
        /// </summary>
        /// <returns></returns>
        public virtual Task<ResultBase<List<TalentProjectResponse>>> Talent_Project()
        {
            // Sends null and receives a List<TalentProjectResponse>.
            return Query<List<TalentProjectResponse>>(MethodNameToUrl(), null);
        }

        /// <summary>
        /// 关联项目
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Talent_JointProject(IdRequest<string, string> request)
        {
            // Takes two string values and returns only the outcome.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 信息认证
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Talent_Certify(CertifyRequest request)
        {
            // CertifyRequest is also the request type of Talent_BankCardVerify. Talent_CertifyData
            // returns the stored data.
            return Query(MethodNameToUrl(), request);
        }


        /// <summary>
        /// 银行卡待验证状态
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Talent_BankCardVerify(CertifyRequest request)
        {
            // Shares CertifyRequest with Talent_Certify, and only the outcome returns.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 信息认证
        /// </summary>
        /// <returns></returns>
        public virtual Task<ResultBase<TalentCertifyApplyResponse>> Talent_CertifyData()
        {
            // No request is sent, and the payload is a TalentCertifyApplyResponse.
            return Query<TalentCertifyApplyResponse>(MethodNameToUrl(), null);
        }

        /// <summary>
        /// 用户设置发送array
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Setting_UserSet(IdRequest<EnumSettingField, bool> request)
        {
            // The request pairs one EnumSettingField with one bool. Only the outcome returns;
            // Setting_Get reads the settings back.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 获取设置
        /// </summary>
        /// <returns></returns>
        public virtual Task<ResultBase<SettingResponse>> Setting_Get()
        {
            // Sends null and receives one SettingResponse.
            return Query<SettingResponse>(MethodNameToUrl(), null);
        }
        #endregion


        #region 文章
        /// <summary>
        /// 【发现】文章类目
        /// </summary>
        /// <returns></returns>
        public virtual Task<ResultBase<List<CategoryResponse>>> Article_Category()
        {
            // Sends null and receives a List<CategoryResponse>.
            return Query<List<CategoryResponse>>(MethodNameToUrl(), null);
        }

        /// <summary>
        /// 【发现】文章列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<PageData<ArticleResponse>>> Article_List(ArticleRequest request)
        {
            // ArticleRequest drives the paging, and the items are ArticleResponse.
            return Query<PageData<ArticleResponse>>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 【发现】文章详情
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<ArticleDetailResponse>> Article_Detail(IdRequest<int> request)
        {
            // The article id is an int, also used by Article_Del and Article_ShareCount.
            return Query<ArticleDetailResponse>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 32.【发现】文章删除
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Article_Del(IdRequest<int> request)
        {
            // Same IdRequest<int> as Article_Detail, and only the outcome returns.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 33.【发现】文章分享统计
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Article_ShareCount(IdRequest<int> request)
        {
            // Same int-id request, with no data back.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 34.【发现】文章发表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<long>> Article_Publish(ArticlePublishRequest request)
        {
            // The payload is a single long; Order_SubmitReport and Community_ToComment follow the
            // same pattern.
            return Query<long>(MethodNameToUrl(), request);
        }
        #endregion
        #region 互动
        /// <summary>
        /// 35.【互动】赞动作
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase> Community_ToZan(ToZanRequest request)
        {
            // ToZanRequest is forwarded and only the outcome returns; Community_ZanList takes a
            // different ZanRequest type.
            return Query(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 36.【互动】赞记录列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<PageData<ZanLogResponse>>> Community_ZanList(ZanRequest request)
        {
            // Pages of ZanLogResponse come back for the given ZanRequest.
            return Query<PageData<ZanLogResponse>>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 37.【互动】评论发表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<long>> Community_ToComment(ToCommentRequest request)
        {
            // The payload is a single long rather than a CommentResponse.
            return Query<long>(MethodNameToUrl(), request);
        }

        /// <summary>
        /// 38.【互动】评论记录列表
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public virtual Task<ResultBase<PageData<CommentResponse>>> Community_CommentList(CommentRequest request)
        {
            // CommentRequest drives the paging, and the items are CommentResponse.
            return Query<PageData<CommentResponse>>(MethodNameToUrl(), request);
        }
        #endregion
    }
}
