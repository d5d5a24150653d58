// Stand-in for the backend's Talent_* calls: the talent profile (Moka card), talent applications and their
// review state, identity (淘宝主播) applications and real-name (bank card) certification.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Cynovio.YanZhi.AppModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static ApiServer.Api;

namespace ApiServer
{
	public static class TalentApi
	{
		/// <summary>The talent tier a level stands for: 1 颜值达人, 2 大V红人, 3 网红大咖, 0 none.</summary>
		public static int Tier(EnumUserLevel level) => level == EnumUserLevel.DaRen ? 1 : level == EnumUserLevel.LargeV ? 2 : level == EnumUserLevel.SuperStar ? 3 : 0;

		public static void Map()
		{
			Api.Map("talent/apply", c =>
			{
				var r = c.Req<Apply1Request>();
				if (Status(c.User, 1) == "pending") return Fail("您的申请正在审核中");
				c.User.Applications[1] = new Apply<TalentApplyResponse>
				{
					Data = new TalentApplyResponse
					{
						NickName = r.NickName, Sex = r.Sex, Birthday = r.Birthday, AreaCode = r.AreaCode, Intro = r.Intro, Weixin = r.Weixin, QQ = r.QQ, BWH = r.BWH,
						ShowIntro = Split(r.Images, ',').Select(Store.Image).ToList(), Styles = StyleNames(c.Store, r.Style),
					},
				};
				// true: queued for review; false: saved, real-name certification comes next.
				return Ok(c.User.Certify != null);
			});
			Api.Map("talent/reapply", c =>
			{
				var tier = Tier(c.Req<IdRequest<EnumUserLevel>>().ID);
				var apply = Get(c.User, tier) ?? (tier == 3 ? Get(c.User, 2) : null);
				return Ok(apply?.Data ?? (tier == 3 ? new TalentApplyResponse() : null));
			});
			Api.Map("talent/nextapply", c =>
			{
				var r = c.Req<Apply2Request>();
				var tier = Tier(r.UserLevel);
				if (tier < 2) return Fail("申请类型错误");
				if (Status(c.User, tier) == "pending") return Fail("您的申请正在审核中");
				if (tier == 3 && Tier(c.User.Level) < 2) return Fail("请先认证大V红人");
				c.User.Applications[tier] = new Apply<TalentApplyResponse>
				{
					Data = new TalentApplyResponse { Identity = r.Identity, Image4Identity = r.Image4Identity, Image4TaobaoTalent = r.Image4TaobaoTalent, Experience = r.Experience, Intro = r.Experience },
				};
				return Ok();
			});
			Api.Map("talent/growth", c =>
			{
				var u = c.User;
				var mine = c.Store.Articles.Where(a => a.UserId == u.Id).ToList();
				var levels = new[] { EnumUserLevel.DaRen, EnumUserLevel.LargeV, EnumUserLevel.SuperStar };
				return Ok(c.Store.Seed["growth"].Select((g, i) =>
				{
					var tier = i + 1;
					var conditions = g.ToObject<List<TalentGrowthCondition>>();
					foreach (var x in conditions)
					{
						x.GetCount = x.Name == EnumGrowthConditionItem.PERFECT_PROFILE ? (Get(u, 1) != null ? 1 : 0)
							: x.Name == EnumGrowthConditionItem.SHARE_PICTURE ? mine.Count(a => !a.IsVideo)
							: x.Name == EnumGrowthConditionItem.SHARE_VIDEO ? mine.Count(a => a.IsVideo)
							: x.Name == EnumGrowthConditionItem.EXPERIENCE_LEVEL ? u.Grade
							: x.Name == EnumGrowthConditionItem.V4 ? (Tier(u.Level) >= 2 ? 1 : 0) : 0;
						x.HasGet = x.GetCount >= x.RequireCount;
					}
					var status = Status(u, tier);
					return new TalentGrowthResponse
					{
						UserLevel = levels[i], Condition = conditions, NotPassReason = Get(u, tier)?.NotPassReason,
						CheckStatus = Tier(u.Level) >= tier ? EnumCheckStatus.Success : status == "pending" ? EnumCheckStatus.Pending : status == "rejected" ? EnumCheckStatus.Failure
							: conditions.All(x => x.HasGet) ? EnumCheckStatus.Qualified : EnumCheckStatus.None,
					};
				}).ToList());
			});
			Api.Map("talent/detail", c =>
			{
				var id = c.Req<IdRequest<long>>().ID;
				var u = id == 0 ? c.User : c.Store.UserById(id);
				if (u == null) return id == 0 ? Fail("请先登录", NotSignedIn) : Fail("该用户不存在");
				var gallery = Split(u.Gallery, ',').Select(x => c.Store.Articles.FirstOrDefault(a => a.UserId == u.Id && a.Data.ID.ToString() == x)).Where(a => a != null);
				return Ok(new TalentResponse
				{
					Articles = gallery.Select(a => c.Store.ArticleOut(a, c.User)).ToList(),
					JointProjects = c.Store.Seed["categories"].Where(x => x["Type"].ToObject<EnumCategoryType>() == EnumCategoryType.JointProject).Select(x =>
					{
						var item = (int)x["ID"];
						return new TalentProjectResponse
						{
							ProjectItem = (EnumProjectItem)item, ProjectName = item == (int)EnumProjectItem.Other && !string.IsNullOrEmpty(u.OtherProject) ? u.OtherProject : (string)x["Name"],
							QuotePrice = u.Quotes.TryGetValue(item, out var q) ? q : 0, IsChoose = u.Projects.Contains(item),
						};
					}).ToList(),
					Avatar = u.Avatar, BgImg = u.BgImg, NickName = u.NickName, AreaCode = u.AreaCode, AreaName = u.AreaName, Identity = u.Identity, Job = u.Job,
					UserLevel = u.Level, InAWord = u.InAWord, Styles = u.Styles, ThirdPartAuths = u.ThirdPartAuths, Experience = u.Experience,
					Weight = u.Weight, Height = u.Height, BWH = u.BWH, CupSize = u.CupSize, ShoseSize = u.ShoseSize,
				});
			}, false);
			Api.Map("talent/singlechange", c =>
			{
				// ID: JSON list of {Item1: EnumChangeField, Item2: value}.
				JArray changes;
				try { changes = JArray.Parse(c.Req<IdRequest<string>>().ID ?? ""); }
				catch (JsonReaderException) { return Fail("修改内容有误"); }
				var u = c.User;
				var project = 0;
				foreach (var change in changes)
				{
					var f = change["Item1"].ToObject<EnumChangeField>();
					var v = (string)change["Item2"] ?? "";
					double.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out var n);
					if (f == EnumChangeField.NickName && string.IsNullOrWhiteSpace(v)) return Fail("昵称不能为空");
					if (f == EnumChangeField.Img) u.Gallery = v;
					else if (f == EnumChangeField.BgImg) u.BgImg = v;
					else if (f == EnumChangeField.Avatar) u.Avatar = v;
					else if (f == EnumChangeField.NickName) u.NickName = v;
					else if (f == EnumChangeField.Measurements) u.BWH = v;
					else if (f == EnumChangeField.Cup) u.CupSize = v;
					else if (f == EnumChangeField.ShoseSize) u.ShoseSize = v;
					else if (f == EnumChangeField.Job) u.Job = v;
					else if (f == EnumChangeField.Honour) u.Experience = Split(v, '\r', '\n');
					else if (f == EnumChangeField.Introduce) u.InAWord = v;
					else if (f == EnumChangeField.Height) u.Height = (int)n;
					else if (f == EnumChangeField.Weight) u.Weight = (int)n;
					else if (f == EnumChangeField.ProjectItem) project = (int)n;
					else if (f == EnumChangeField.QuotePrice) u.Quotes[project] = n;
					else if (f == EnumChangeField.Style) u.Styles = StyleNames(c.Store, v);
					else if (f == EnumChangeField.Address) u.AreaCode = v;
					else if (f == EnumChangeField.AddressName) u.AreaName = v;
				}
				return Ok();
			});
			Api.Map("talent/jointproject", c =>
			{
				// Item1: chosen item ids, comma-joined; Item2: the name given to "other" (99).
				var r = c.Req<IdRequest<string, string>>();
				c.User.Projects = Split(r.Item1, ',').Select(x => int.TryParse(x, out var i) ? i : -1).Where(i => i >= 0).ToList();
				if (!string.IsNullOrWhiteSpace(r.Item2)) c.User.OtherProject = r.Item2;
				return Ok();
			});

			Api.Map("talent/darenidentity", c => Ok(c.Store.Seed["identities"].Select(x =>
			{
				var apply = c.User.Identities.TryGetValue((int)x["ID"], out var a) ? a : null;
				var r = x.ToObject<TalentIdentityResponse>();
				r.HasGet = apply?.Status == "passed";
				r.NotPassReason = apply?.NotPassReason;
				r.CheckStatus = apply == null ? EnumCheckStatus.NotAuthorized : apply.Status == "pending" ? EnumCheckStatus.Checking : apply.Status == "passed" ? EnumCheckStatus.Pass : EnumCheckStatus.NotPass;
				return r;
			}).ToList()));
			Api.Map("talent/certify4identity", c =>
			{
				var r = c.Req<Certify4IdentityRequest>();
				if (!c.Store.Seed["identities"].Any(x => (int)x["ID"] == r.DaRenIdentity)) return Fail("认证身份不存在");
				if (c.User.Identities.TryGetValue(r.DaRenIdentity, out var old) && old.Status == "pending") return Fail("您的申请正在审核中");
				c.User.Identities[r.DaRenIdentity] = new Apply<TalentIdentityApplyResponse>
				{
					Data = new TalentIdentityApplyResponse { NickName = r.NickName, WangWang = r.WangWang, DaRenQrImg = r.DaRenQrImg, WeiboNickName = r.WeiboNickName, WeiboFansCount = r.WeiboFansCount, QQ = r.QQ, Weixin = r.Weixin },
				};
				return Ok();
			});
			Api.Map("talent/identitydata", c => Ok(c.User.Identities.TryGetValue(Convert.ToInt32(c.Req<IdRequest<EnumCertIdentity>>().ID), out var a) ? a.Data : null));

			Api.Map("talent/bankcardverify", c => CheckCard(c, c.Req<CertifyRequest>(), out _) ?? Ok());
			Api.Map("talent/certify", c =>
			{
				var r = c.Req<CertifyRequest>();
				var error = CheckCard(c, r, out var bank);
				if (error != null) return error;
				if (!c.Store.UseCode(r.Phone, EnumCodeType.Certify, r.Code)) return Fail("验证码错误或已过期");
				c.User.Certify = new TalentCertifyApplyResponse
				{
					CardNum = r.CardNum, BankCode = bank.BankCode, BankName = bank.BankName, BankLogo = bank.BankLogo, CardType = bank.CardType, IDCard = r.IDCard, Phone = r.Phone, RealName = r.RealName,
				};
				return Ok();
			});
			Api.Map("talent/certifydata", c => Ok(c.User.Certify));
		}

		/// <summary>The failure for a card that does not fit the holder's data, or null.</summary>
		static ResultBase CheckCard(Ctx c, CertifyRequest r, out BankResponse bank)
		{
			bank = CommonApi.Bank(c.Store, r.CardNum);
			if (string.IsNullOrWhiteSpace(r.RealName)) return Fail("请输入持卡人姓名");
			if (!Regex.IsMatch(r.IDCard ?? "", "^([0-9]{15}|[0-9]{17}[0-9Xx])$")) return Fail("身份证号码有误");
			if (!Regex.IsMatch(r.Phone ?? "", "^1[0-9]{10}$")) return Fail("手机号码有误");
			if (bank == null || bank.BankCode != r.BankCode) return Fail("银行卡号与所属银行不符");
			return null;
		}

		/// <summary>The names of the style categories whose ids are comma-joined in ids.</summary>
		static List<string> StyleNames(Store store, string ids) => Split(ids, ',').Select(x => (string)store.Seed["categories"].FirstOrDefault(y => (string)y["ID"] == x)?["Name"]).Where(x => x != null).ToList();
		static Apply<TalentApplyResponse> Get(User u, int tier) => u.Applications.TryGetValue(tier, out var a) ? a : null;
		static string Status(User u, int tier) => Get(u, tier)?.Status;
	}
}
