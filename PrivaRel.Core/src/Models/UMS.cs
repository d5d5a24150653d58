/*
 * Declares two enums for social-service responses: which kind of operation a response belongs to,
 * and the numeric result code it carries.
 */
using Cmd = MvvmCross.Core.ViewModels.MvxCommand;

namespace PrivaRel.Core.Models
{
	/// <summary>
	/// Members have no explicit values, so each takes its position from zero; UMSResponseAddComment
	/// is 0 and UMSResponseAddAppInfo is 19, and reordering members changes these numbers.
	/// </summary>
	public enum UMSResponse
	{
		UMSResponseAddComment,
		UMSResponseAddLike,
		UMSResponseGetCommentList,
		UMSResponseGetSocialData,
		UMSResponseShareToSNS,
		UMSResponseShareToMutilSNS,
		UMSResponseBinding,
		UMSResponseUnBinding,
		UMSResponseUnOauth,
		UMSResponseOauth,
		UMSResponseGetAccount,
		UMSResponseGetSnsInfo,
		UMSResponseGetFriends,
		UMSResponseAddFollow,
		UMSResponseAddCustomAccount,
		UMSResponseAddSnsAccount,
		UMSResponseGetAppInfo,
		UMSResponseIsTokenValid,
		UMSResponseAnalytics,
		UMSResponseAddAppInfo
	}

	/// <summary>
	/// Values are explicit, so a received integer such as 5027 casts straight to
	/// UMSResponseCodeAccessTokenExpired; an unlisted integer still casts but matches no named
	/// member.
	/// </summary>
	public enum UMSResponseCode
	{
		UMSResponseCodeSuccess = 200, //成功
		UMSREsponseCodeTokenInvalid = 400,//无效的token
		UMSResponseCodeBaned = 505,//被软件屏蔽
		UMSResponseCodeFaild = 510,//失败
		UMSResponseCodeArgumentsError = 522,//参数错误
		UMSResponseCodeEmptyContent = 5007,//评论分享内容为空
		UMSResponseCodeShareRepeated = 5016,//重复分享
		UMSResponseCodeGetNoUidFromOauth = 5020,//oauth服务器没有返回uid
		UMSResponseCodeAccessTokenExpired = 5027,//access token过期
		UMSResponseCodeNetworkError = 5050,//网络异常
		UMSResponseCodeGetProfileFailed = 5051,//获取授权信息失败
		UMSResponseCodeCancel = 5052,//取消授权
		UMSResponseCodeNotLogin = 5053,//未登录
		UMSResponseCodeNoApiAuthority = 100031//没有使用该API的权限
	}
}
