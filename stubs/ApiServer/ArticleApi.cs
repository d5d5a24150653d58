// Stand-in for the backend's Article_* and StreetSnap_* calls and Views_Discover: the talents' articles (image, video
// and street snap), seeded from seed.json "articles" and published, edited and deleted by the users.
using System;
using System.Collections.Generic;
using System.Linq;
using Cynovio.YanZhi.AppModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static ApiServer.Api;

namespace ApiServer
{
	public static class ArticleApi
	{
		public static void Map()
		{
			Api.Map("views/discover", c => Ok(new DiscoverResponse
			{
				Banners = c.Store.SeedOf<List<PictureResponse>>("discoverBanners"),
				Articles = Page(c.Store.Articles.OrderByDescending(a => a.Data.CreateTime).Select(a => c.Store.ArticleOut(a, c.User)), c.Req<PageModel>().Page),
			}), false);
			Api.Map("article/list", c =>
			{
				// Filters: UserId (the author), ArticleType, IsSub (authors the caller follows), CategoryId (authors of that style).
				var r = c.Req<ArticleRequest>();
				if (r.IsSub && c.User == null) return Fail("请先登录", NotSignedIn);
				var style = (string)c.Store.Seed["categories"].FirstOrDefault(x => (int)x["ID"] == r.CategoryId)?["Name"];
				var rows = c.Store.Articles.Where(a => (r.UserId == 0 || a.UserId == r.UserId) && (r.ArticleType == EnumArticleType.全部 || a.Data.ArticleType == r.ArticleType)
					&& (!r.IsSub || c.Store.Follows.Contains((c.User.Id, a.UserId))) && (r.CategoryId == 0 || c.Store.UserById(a.UserId).Styles.Contains(style)));
				return Ok(Page(rows.OrderByDescending(a => a.Data.CreateTime).Select(a => c.Store.ArticleOut(a, c.User)), r.Page, r.Rows > 0 ? r.Rows : 10));
			}, false);
			Api.Map("article/detail", c =>
			{
				var a = c.Store.ArticleOf(c.Req<IdRequest<int>>().ID);
				if (a == null) return Fail("该内容不存在或已被删除");
				a.Data.ReadCount++;
				return Ok(new ArticleDetailResponse
				{
					Article = c.Store.ArticleOut(a, c.User),
					HotArticles = c.Store.Articles.Where(x => x != a).OrderByDescending(x => x.Data.LikeCount).ThenByDescending(x => x.Data.ReadCount).Take(4).Select(x => c.Store.ArticleOut(x, c.User)).ToList(),
					HerArticles = c.Store.Articles.Where(x => x != a && x.UserId == a.UserId && x.Data.ArticleType == a.Data.ArticleType).OrderByDescending(x => x.Data.CreateTime).Take(6).Select(x => c.Store.ArticleOut(x, c.User)).ToList(),
				});
			}, false);
			Api.Map("article/publish", c =>
			{
				var r = c.Req<ArticlePublishRequest>();
				var images = Split(r.AttachImg, ',');
				var video = r.ArticleType == EnumArticleType.Video;
				var error = MediaError(video, images, r.AttachVideo);
				if (error != null) return error;
				var a = r.ArticleId == 0 ? null : c.Store.ArticleOf(r.ArticleId);
				if (r.ArticleId != 0 && (a == null || a.UserId != c.User.Id)) return Fail("该内容不存在或已被删除");
				if (a?.Data.IsClock == true) return Fail("该内容为通告报告, 暂时无法编辑或删除");
				a = c.Store.Write(a, c.User, video ? EnumArticleType.Video : EnumArticleType.Image, r.Desc?.Length > 20 ? r.Desc.Substring(0, 20) : r.Desc, r.Desc, r.AttachVideo, images, r.CoverImg, r.GuideData);
				return Ok((long)a.Data.ID);
			});
			Api.Map("article/del", c =>
			{
				var a = c.Store.ArticleOf(c.Req<IdRequest<int>>().ID);
				if (a == null || a.UserId != c.User.Id) return Fail("该内容不存在或已被删除");
				if (a.Data.IsClock) return Fail("该内容为通告报告, 暂时无法编辑或删除");
				c.Store.Articles.Remove(a);
				c.Store.Comments.RemoveAll(x => x.ArticleId == a.Data.ID);
				c.Store.Zans.RemoveAll(x => x.ArticleId == a.Data.ID);
				return Ok();
			});
			Api.Map("streetsnap/mine", c => Ok(c.Store.Articles.Where(a => a.UserId == c.User.Id && a.Data.ArticleType == EnumArticleType.Street)
				.OrderByDescending(a => a.Data.CreateTime).SelectMany(a => a.Data.Content4Imgs ?? new List<ImageAddress>()).ToList()));
		}

		/// <summary>The failure for a video article without its video, or a picture one without pictures, or null.</summary>
		public static ResultBase MediaError(bool video, List<string> images, string videoUrl) =>
			!video && images.Count == 0 ? Fail("请至少上传一张图片") : video && string.IsNullOrWhiteSpace(videoUrl) ? Fail("请上传视频") : null;
	}

	public partial class Store
	{
		public Article ArticleOf(long id) => Articles.FirstOrDefault(a => a.Data.ID == id);

		/// <summary>Writes the user's article (a new one when a is null): its type, texts, video or pictures, cover and products (JSON).</summary>
		public Article Write(Article a, User u, EnumArticleType type, string title, string desc, string video, List<string> images, string cover, string guideData)
		{
			if (a == null)
			{
				a = new Article { UserId = u.Id };
				a.Data.ID = (int)NextId();
				a.Data.CreateTime = DateTime.Now;
				Articles.Add(a);
			}
			a.IsVideo = type == EnumArticleType.Video;
			a.Data.ArticleType = type;
			a.Data.Desc = desc;
			a.Data.Title = title;
			a.Data.Content = a.IsVideo ? video : desc;
			a.Data.Content4Imgs = images.Select(Image).ToList();
			a.Data.Img = !string.IsNullOrEmpty(cover) ? cover : images.FirstOrDefault();
			a.Data.GuideProducts = string.IsNullOrEmpty(guideData) ? new List<GuideProductModel>() : JsonConvert.DeserializeObject<List<GuideProductModel>>(guideData);
			return a;
		}

		/// <summary>seed.json "articles": each an ArticleResponse with the UserId of its author.</summary>
		void LoadArticles()
		{
			foreach (JObject row in Seed["articles"])
			{
				var a = new Article { UserId = (long)row["UserId"], Data = row.ToObject<ArticleResponse>() };
				a.IsVideo = a.Data.ArticleType == EnumArticleType.Video;
				Articles.Add(a);
			}
		}
	}
}
