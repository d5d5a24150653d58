// Stand-in for the backend's Common_*, Qiniu_*, Help_*, Setting_* and Views_Help calls, and its /upload/file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Cynovio.YanZhi.AppModel;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static ApiServer.Api;

namespace ApiServer
{
	public static class CommonApi
	{
		public static void Map()
		{
			Api.Map("common/gencode", c =>
			{
				var r = c.Req<CodeRequest>();
				if (string.IsNullOrWhiteSpace(r.Phone)) return Fail("请输入手机号码");
				if (r.Type == EnumCodeType.ForgotPwd && c.Store.UserByPhone(r.Phone) == null) return Fail("该手机号码尚未注册");
				c.Store.NewCode(r.Phone, r.Type);
				return Ok();
			}, false);
			Api.Map("common/category", c =>
			{
				var types = Split(c.Req<IdRequest<string>>().ID, ',')
					.Select(n => Enum.TryParse(n, true, out EnumCategoryType t) ? t : (EnumCategoryType?)null).ToList();
				return Ok(c.Store.Seed["categories"].Where(x => types.Contains(x["Type"].ToObject<EnumCategoryType>()))
					.Select(x => new TupleModel<int, string, EnumCategoryType>((int)x["ID"], (string)x["Name"], x["Type"].ToObject<EnumCategoryType>())).ToList());
			}, false);
			Api.Map("common/bank", c =>
			{
				var bank = Bank(c.Store, c.Req<IdRequest<string>>().ID);
				return bank == null ? Fail("暂不支持该银行卡") : Ok(bank);
			}, false);
			Api.Map("common/leadpage", c => Ok(c.Store.SeedOf<List<PictureResponse>>("leadPages")), false);
			Api.Map("common/identity", c => Ok(c.Store.Seed["jobs"].Select(j => new TupleModel<int, string>((int)j["ID"], (string)j["Name"])).ToList()), false);
			Api.Map("common/logisticscompany", c => Ok(c.Store.SeedOf<Dictionary<string, string>>("logistics")), false);
			Api.Map("common/appealreason", c => Ok(c.Store.SeedOf<Dictionary<string, int>>("appealReasons")), false);
			Api.Map("common/checkupdate", c =>
			{
				// A newer version than the calling app's (header appVersion) is offered; otherwise Obj stays null.
				var latest = c.Store.Seed["appVersions"][c.Req<UpdateRequest>().TargetPlatform.ToString()];
				Version have, offered;
				if (latest == null || !Version.TryParse(((string)latest["VersionCode"]).Split('-')[0], out offered)
					|| Version.TryParse(c.Request.Headers["appVersion"].ToString().Split('-')[0], out have) && have >= offered)
					return Ok<UpdateResponse>(null);
				return Ok(latest.ToObject<UpdateResponse>());
			}, false);
			Api.Map("common/guidedata", c =>
			{
				// The pasted text (item link or its password) is matched against the products the backend knows.
				var text = c.Req<IdRequest<string>>().ID ?? "";
				var product = c.Store.Seed["products"].FirstOrDefault(p => text.Contains((string)p["ItemId"]) || text.Contains((string)p["AmoyPassword"]));
				return product == null ? Fail("未能识别该宝贝, 请复制宝贝链接或淘口令") : Ok(product.ToObject<GuideProductModel>());
			}, false);
			Api.Map("common/claim", c =>
			{
				var r = c.Req<ClaimRequest>();
				if (r.DirectId == 0) return Fail("举报内容不能为空");
				c.Store.Claims.Add((c.User.Id, r));
				return Ok();
			});
			// In this stub the upload token is just a random 16-character string. A real Qiniu
			// upload token is signed with the account's keys and carries an upload policy, so
			// Qiniu's servers would refuse this one.
			Api.Map("qiniu/uploadvideotoken", c => Ok(Store.Random(16)));

			Api.Map("views/help", c => Ok(new HelpResponse
			{
				FAQTypes = c.Store.SeedOf<List<CategoryResponse>>("faqTypes"),
				FAQs = Page(c.Store.SeedOf<List<FAQResponse>>("faqs"), c.Req<PageModel>().Page),
			}), false);
			Api.Map("help/feedback", c => Ok(Page(c.User.Feedback.OrderByDescending(f => f.CreateTime), c.Req<PageModel>().Page)));
			Api.Map("help/message", c =>
			{
				var r = c.Req<FeedbackRequest>();
				if (string.IsNullOrWhiteSpace(r.Message)) return Fail("请输入留言内容");
				c.User.Feedback.Add(new FeedbackResponse { FaqType = r.FaqType, Message = r.Message, CreateTime = DateTime.Now, SendUserAvatar = c.User.Avatar });
				return Ok();
			});

			Api.Map("setting/get", c => Ok(new SettingResponse { EnableNotice4NewActivity = c.User.NoticeNewActivity, EnableNotice4FocusNewDynamic = c.User.NoticeFocusDynamic }));
			Api.Map("setting/userset", c =>
			{
				var r = c.Req<IdRequest<EnumSettingField, bool>>();
				if (r.Item1 == EnumSettingField.EnableNotice4NewActivity) c.User.NoticeNewActivity = r.Item2;
				else if (r.Item1 == EnumSettingField.EnableNotice4FocusNewDynamic) c.User.NoticeFocusDynamic = r.Item2;
				else return Fail("未知的设置项");
				return Ok();
			});
		}

		/// <summary>The bank of a card number, by its leading digits.</summary>
		public static BankResponse Bank(Store store, string card)
		{
			card = (card ?? "").Replace(" ", "");
			return card.Length < 12 ? null : store.Seed["banks"].FirstOrDefault(b => b["Bin"].Values<string>().Any(card.StartsWith))?.ToObject<BankResponse>();
		}
	}

	/// <summary>/upload/file (multipart) keeps the file in memory and answers {success, msg, data = its URL}; GET /upload/{id} serves it,
	/// GET /static/... the blank placeholder that stands for the seed's pictures.</summary>
	public static class Uploads
	{
		public static async Task Post(HttpContext h, Store store)
		{
			var file = h.Request.HasFormContentType ? (await h.Request.ReadFormAsync()).Files.FirstOrDefault() : null;
			object reply = new { success = false, msg = "没有收到文件", data = "" };
			if (file != null)
			{
				using var ms = new MemoryStream();
				await file.CopyToAsync(ms);
				var id = Store.Random(8) + Regex.Replace(Path.GetExtension(file.FileName ?? ""), "[^.A-Za-z0-9]", "");
				lock (store) store.Files[id] = (ms.ToArray(), file.ContentType ?? "application/octet-stream");
				reply = new { success = true, msg = "", data = $"{store.FileBase}/upload/{id}" };
			}
			h.Response.ContentType = "application/json; charset=utf-8";
			await h.Response.WriteAsync(JsonConvert.SerializeObject(reply));
		}

		public static async Task Get(HttpContext h, Store store, string id)
		{
			(byte[] Data, string ContentType) file;
			lock (store)
				if (!store.Files.TryGetValue(id ?? "", out file)) { h.Response.StatusCode = 404; return; }
			h.Response.ContentType = file.ContentType;
			await h.Response.Body.WriteAsync(file.Data);
		}

		public static async Task Placeholder(HttpContext h)
		{
			h.Response.ContentType = "image/png";
			await typeof(Uploads).Assembly.GetManifestResourceStream("blank.png").CopyToAsync(h.Response.Body);
		}
	}
}
