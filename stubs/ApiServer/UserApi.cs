// Stand-in for the backend's User_* calls (accounts, sessions, social bindings, home page) and Views_My.
using System;
using System.Linq;
using Cynovio.YanZhi.AppModel;
using static ApiServer.Api;

namespace ApiServer
{
	public static class UserApi
	{
		public static void Map()
		{
			Api.Map("user/regist", c =>
			{
				var r = c.Req<RegistRequest>();
				var kind = Kind(r.AccountType);
				var user = c.Store.UserByPhone(r.Phone);
				if (user != null && string.IsNullOrEmpty(r.OpenID)) return Fail("该手机号码已注册");
				if (kind != null && !string.IsNullOrEmpty(r.OpenID) && BoundUser(c.Store, kind, r.OpenID) != null) return Fail("该账号已绑定其他手机号码");
				if (!c.Store.UseCode(r.Phone, EnumCodeType._1_Regist, r.Code)) return Fail("验证码错误或已过期");
				if (user == null)
				{
					user = new User { Id = c.Store.NextId(), Phone = r.Phone, NickName = string.IsNullOrWhiteSpace(r.NickName) ? "用户" + r.Phone.Substring(Math.Max(0, r.Phone.Length - 4)) : r.NickName, Avatar = r.Avatar };
					c.Store.Users.Add(user);
				}
				// Binding a social account to a phone that is already registered sets that phone's password too (the code proved the phone).
				user.Password = r.Password;
				if (kind != null && !string.IsNullOrEmpty(r.OpenID)) user.Bindings[kind] = r.OpenID;
				return Ok();
			}, false);
			Api.Map("user/login", c =>
			{
				var r = c.Req<LoginRequest>();
				var kind = Kind(r.AccountType);
				if (kind != null)
				{
					var bound = BoundUser(c.Store, kind, r.Account);
					return bound == null ? Fail("该账号尚未绑定手机号码", NotBound) : Ok(c.Store.SignIn(bound, c.Request.Headers["deviceId"]));
				}
				var user = c.Store.UserByPhone(r.Account);
				if (user == null || !string.Equals(user.Password, r.Password, StringComparison.OrdinalIgnoreCase)) return Fail("手机号码或密码错误");
				return Ok(c.Store.SignIn(user, c.Request.Headers["deviceId"]));
			}, false);
			Api.Map("user/loginforprivate", c =>
			{
				// The app's developer no-password mode: Item1 the phone; Item2 the password as typed, not its MD5.
				var r = c.Req<IdRequest<string, string>>();
				var user = c.Store.UserByPhone(r.Item1);
				if (user == null) return Fail("该手机号码尚未注册");
				if (!string.Equals(user.Password, Convert.ToHexString(System.Security.Cryptography.MD5.HashData(System.Text.Encoding.UTF8.GetBytes(r.Item2 ?? ""))), StringComparison.OrdinalIgnoreCase)) return Fail("手机号码或密码错误");
				return Ok(c.Store.SignIn(user, c.Request.Headers["deviceId"]));
			}, false);
			Api.Map("user/resetpwd", c =>
			{
				var r = c.Req<RegistRequest>();
				var user = c.Store.UserByPhone(r.Phone);
				if (user == null) return Fail("该手机号码尚未注册");
				if (!c.Store.UseCode(r.Phone, EnumCodeType.ForgotPwd, r.Code)) return Fail("验证码错误或已过期");
				user.Password = r.Password;
				return Ok();
			}, false);
			Api.Map("user/islogin", c =>
			{
				// Restores the session that this user opened on this device (or that the token names).
				var id = c.Req<IdRequest<long>>().ID;
				var device = c.Request.Headers["deviceId"].ToString();
				var s = c.Store.Sessions.Values.LastOrDefault(x => x.UserId == id && (x.Token == c.Token || !string.IsNullOrEmpty(device) && x.DeviceId == device));
				return s == null ? Fail("登录已过期, 请重新登录") : Ok(s.ToResponse());
			}, false);
			Api.Map("user/logout", c =>
			{
				c.Store.Sessions.Remove(c.Token);
				return Ok();
			});
			Api.Map("user/bind", c =>
			{
				var r = c.Req<BindRequest>();
				var kind = Kind(r.AccountType);
				if (kind == null || string.IsNullOrEmpty(r.OpenID)) return Fail("不支持的账号类型");
				var other = BoundUser(c.Store, kind, r.OpenID);
				if (other != null && other != c.User) return Fail("该账号已绑定其他用户");
				c.User.Bindings[kind] = r.OpenID;
				return Ok();
			});
			Api.Map("user/binded", c => Ok(new BindResponse { SinaWeibo = c.User.Bindings.ContainsKey("weibo"), Weixin = c.User.Bindings.ContainsKey("weixin"), QQ = c.User.Bindings.ContainsKey("qq") }));
			Api.Map("user/cancelbind", c =>
			{
				var kind = Kind(c.Req<IdRequest<EnumAccountType>>().ID);
				return kind != null && c.User.Bindings.Remove(kind) ? Ok() : Fail("该账号未绑定");
			});
			Api.Map("user/checkpwd", c => string.Equals(c.User.Password, c.Req<IdRequest<string>>().ID, StringComparison.OrdinalIgnoreCase) ? Ok() : Fail("登录密码错误"));
			Api.Map("user/information", c =>
			{
				// Item1 the user (0: the caller), Item2 the article type shown (全部: all), Page.
				var r = c.Req<PageModel<long, EnumArticleType>>();
				var user = r.Item1 == 0 ? c.User : c.Store.UserById(r.Item1);
				if (user == null) return r.Item1 == 0 ? Fail("请先登录", NotSignedIn) : Fail("该用户不存在");
				var articles = c.Store.Articles.Where(a => a.UserId == user.Id).OrderByDescending(a => a.Data.CreateTime).ToList();
				var info = Dto<InformationResponse>(new
				{
					ArticleCount = new
					{
						TotalCount = articles.Count,
						ImageCount = articles.Count(a => a.Data.ArticleType == EnumArticleType.Content),
						VideoCount = articles.Count(a => a.Data.ArticleType == EnumArticleType.Video),
					},
				});
				info.Articles = Page(articles.Where(a => r.Item2 == EnumArticleType.全部 || a.Data.ArticleType == r.Item2).Select(a => c.Store.ArticleOut(a, c.User)), r.Page);
				info.BgImg = user.BgImg;
				info.Avatar = user.Avatar;
				info.NickName = user.NickName;
				info.UserLevel = user.Level;
				info.UserLevelName = Store.LevelName(user.Level);
				info.UserGrade = user.Grade;
				info.UserScore = user.Score;
				info.SubCount = c.Store.Follows.Count(f => f.From == user.Id);
				info.SuberCount = c.Store.Follows.Count(f => f.To == user.Id);
				info.Identity = user.Identity;
				info.IsSubscribe = c.User != null && c.Store.Follows.Contains((c.User.Id, user.Id));
				info.Styles = user.Styles;
				info.ThirdPartAuths = user.ThirdPartAuths;
				return Ok(info);
			}, false);

			Api.Map("views/my", c =>
			{
				var u = c.User;
				var my = Dto<MyResponse>(new { LiveActivitys = c.Store.Seed["myMenus"] });
				my.CommBalance = u.Sum("commission");
				my.TotalMoney = u.Sum("deposit");
				my.Deposit = u.Frozen;
				my.Balance = WalletApi.Available(u, "deposit");
				my.Coupon = u.Coupons.Where(x => x.UseStatus != EnumCouponUseStatus.Used && x.UseStatus != EnumCouponUseStatus.InUse && x.ExpireTime > DateTime.Now).Sum(x => x.Amount);
				my.Avatar = u.Avatar;
				my.NickName = u.NickName;
				my.UserLevel = u.Level;
				my.UserLevelName = Store.LevelName(u.Level);
				my.UserGrade = u.Grade;
				my.UserScore = u.Score;
				my.SubCount = c.Store.Follows.Count(f => f.From == u.Id);
				my.SuberCount = c.Store.Follows.Count(f => f.To == u.Id);
				my.HasStreetSnap = c.Store.Articles.Any(a => a.UserId == u.Id && a.Data.ArticleType == EnumArticleType.Street);
				return Ok(my);
			});
		}

		/// <summary>The social account kind of an account type ("weibo", "weixin", "qq"), null for a phone account.</summary>
		public static string Kind(EnumAccountType type)
		{
			var names = Enum.GetNames(typeof(EnumAccountType)).Where(n => Equals(Enum.Parse(typeof(EnumAccountType), n), type)).ToList();
			if (names.Any(n => n.Contains("Weibo"))) return "weibo";
			if (names.Any(n => n.Contains("Weixin"))) return "weixin";
			if (names.Any(n => n.Contains("QQ"))) return "qq";
			return null;
		}

		static User BoundUser(Store store, string kind, string openId) =>
			store.Users.FirstOrDefault(u => u.Bindings.TryGetValue(kind, out var id) && id == openId);
	}
}
