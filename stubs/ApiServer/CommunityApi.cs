// Stand-in for the backend's Community_* (comments and likes), Relation_* (following) calls and Views_AdviseTalent;
// comments and likes on another's article or comment also become a message to its author.
using System;
using System.Collections.Generic;
using System.Linq;
using Cynovio.YanZhi.AppModel;
using Newtonsoft.Json.Linq;
using static ApiServer.Api;

namespace ApiServer
{
	public static class CommunityApi
	{
		public static void Map()
		{
			Api.Map("community/tozan", c =>
			{
				var r = c.Req<ToZanRequest>();
				var comment = r.ZanType == EnumDirectType.Comment ? c.Store.Comments.FirstOrDefault(x => x.Id == r.ObjectId) : null;
				var article = c.Store.ArticleOf(comment?.ArticleId ?? (r.ZanType == EnumDirectType.Article ? r.ObjectId : 0));
				if (article == null) return Fail(r.ZanType == EnumDirectType.Comment ? "该评论已被删除" : "该内容不存在或已被删除");
				var zan = c.Store.Zans.FirstOrDefault(x => x.UserId == c.User.Id && x.Type == r.ZanType && x.ObjectId == r.ObjectId);
				if (r.IsLike == (zan != null)) return Fail(r.IsLike ? "您已经赞过了" : "您还没有赞过");
				if (!r.IsLike)
				{
					c.Store.Zans.Remove(zan);
					if (comment == null) article.Data.LikeCount--;
					return Ok();
				}
				c.Store.Add(new Zan { UserId = c.User.Id, Type = r.ZanType, ObjectId = r.ObjectId, ArticleId = article.Data.ID, Time = DateTime.Now });
				return Ok();
			});
			Api.Map("community/tocomment", c =>
			{
				// ObjectType Article: a comment on the article ObjectId; Comment: a reply to the comment ObjectId.
				var r = c.Req<ToCommentRequest>();
				if (string.IsNullOrWhiteSpace(r.Content)) return Fail("请输入评论内容");
				if (r.Content.Length > 200) return Fail("评论内容不能超过200字");
				var parent = r.ObjectType == EnumDirectType.Comment ? c.Store.Comments.FirstOrDefault(x => x.Id == r.ObjectId) : null;
				var article = c.Store.ArticleOf(parent?.ArticleId ?? (r.ObjectType == EnumDirectType.Article ? r.ObjectId : 0));
				if (article == null) return Fail(r.ObjectType == EnumDirectType.Comment ? "该评论已被删除" : "该内容不存在或已被删除");
				var comment = new CommentRecord { Id = c.Store.NextId(), UserId = c.User.Id, ArticleId = article.Data.ID, ParentId = parent?.Id ?? 0, Content = r.Content, Time = DateTime.Now };
				c.Store.Add(comment);
				return Ok(comment.Id);
			});
			Api.Map("community/commentlist", c =>
			{
				// ObjectId: the comments on that article; none: the caller's comments (IsSelf) or all about the caller (made by or to them).
				var r = c.Req<CommentRequest>();
				IEnumerable<CommentRecord> rows;
				if (r.ObjectId != 0)
					rows = c.Store.Comments.Where(x => x.ArticleId == r.ObjectId);
				else if (c.User == null)
					return Fail("请先登录", NotSignedIn);
				else
				{
					rows = c.Store.Comments.Where(x => x.UserId == c.User.Id || !r.IsSelf && c.Store.OwnerOf(x) == c.User.Id);
					if (!r.IsSelf) MessageApi.Read(c.Store.MessagesOf(c.User).Where(m => m.Type == EnumMessageType.CommentMsg));
				}
				return Ok(Page(rows.OrderByDescending(x => x.Time).Select(x => c.Store.CommentOut(x, c.User, r.ObjectId != 0)), r.Page, r.Rows > 0 ? r.Rows : 10));
			}, false);
			Api.Map("community/zanlist", c =>
			{
				// The caller's likes (IsSelf), or all about the caller: likes by them and of their articles and comments.
				var r = c.Req<ZanRequest>();
				var rows = c.Store.Zans.Where(x => x.UserId == c.User.Id || !r.IsSelf && c.Store.OwnerOf(x) == c.User.Id);
				if (!r.IsSelf) MessageApi.Read(c.Store.MessagesOf(c.User).Where(m => m.Type == EnumMessageType.GoodMsg));
				return Ok(Page(rows.OrderByDescending(x => x.Time).Select(x => new ZanLogResponse
				{
					Author = c.Store.AuthorOf(c.Store.UserById(x.UserId), c.User),
					Article = c.Store.ArticleOut(c.Store.ArticleOf(x.ArticleId), c.User),
				}), r.Page));
			});

			Api.Map("relation/subscribe", c =>
			{
				// ID: one user, or several comma-joined ("follow all").
				var ids = Split(c.Req<IdRequest<string>>().ID, ',')
					.Select(x => long.TryParse(x, out var id) ? c.Store.UserById(id) : null).ToList();
				if (ids.Count == 0 || ids.Contains(null)) return Fail("该用户不存在");
				if (ids.Contains(c.User)) return Fail("不能关注自己");
				foreach (var u in ids) c.Store.Follows.Add((c.User.Id, u.Id));
				return Ok();
			});
			Api.Map("relation/unsubscribe", c => c.Store.Follows.Remove((c.User.Id, c.Req<IdRequest<long>>().ID)) ? Ok() : Fail("您还没有关注该用户"));
			Api.Map("relation/getsuber", c => Ok(Page(c.Store.Follows.Where(f => f.To == c.User.Id).Select(f => c.Store.RelationOf(c.User, f.From)), c.Req<PageModel>().Page)));
			Api.Map("relation/getsub", c => Ok(Page(c.Store.Follows.Where(f => f.From == c.User.Id).Select(f => c.Store.RelationOf(c.User, f.To)), c.Req<PageModel>().Page)));
			Api.Map("views/advisetalent", c => Ok(c.Store.Users
				.Where(u => u != c.User && u.Level != EnumUserLevel.Unauthorized && !c.Store.Follows.Contains((c.User.Id, u.Id)))
				.OrderByDescending(u => u.Score).Select(u => c.Store.RelationOf(c.User, u.Id)).ToList()));
		}
	}

	public partial class Store
	{
		public List<CommentRecord> Comments = new List<CommentRecord>();
		public List<Zan> Zans = new List<Zan>();

		/// <summary>Whose article or comment a comment answers, or a like is of.</summary>
		public long OwnerOf(CommentRecord x) => x.ParentId != 0 ? Comments.FirstOrDefault(p => p.Id == x.ParentId)?.UserId ?? 0 : ArticleOf(x.ArticleId).UserId;
		public long OwnerOf(Zan x) => x.Type == EnumDirectType.Comment ? Comments.FirstOrDefault(p => p.Id == x.ObjectId)?.UserId ?? 0 : ArticleOf(x.ObjectId).UserId;

		/// <summary>What the viewer's relation to another user is called.</summary>
		public RelationResponse RelationOf(User viewer, long other)
		{
			bool mine = Follows.Contains((viewer.Id, other)), theirs = Follows.Contains((other, viewer.Id));
			return new RelationResponse { UserId = other, RelationState = mine && theirs ? EnumRelationState.FRIEND : mine ? EnumRelationState.SUBSCRIBE : theirs ? EnumRelationState.SUBSCRIPTION : EnumRelationState.NONE };
		}

		/// <summary>A comment as the viewer sees it, in an article's list (onArticle) or in the viewer's own list.</summary>
		public CommentResponse CommentOut(CommentRecord x, User viewer, bool onArticle)
		{
			var parent = x.ParentId == 0 ? null : Comments.FirstOrDefault(p => p.Id == x.ParentId);
			var parentUser = parent == null ? null : UserById(parent.UserId);
			var self = viewer?.Id == x.UserId;
			var kind = x.ParentId == 0 ? EnumCommunity.ArticleComment : EnumCommunity.CommentComment;
			return new CommentResponse
			{
				CommunityType = onArticle ? kind | EnumCommunity.WithPraise | EnumCommunity.CanComment | (self ? EnumCommunity.Delete : 0) : self ? kind | (EnumCommunity)1024 : kind,
				Comment = Out(x, parentUser),
				ParentComment = parent == null ? null : Out(parent, null),
				IsParentMiss = x.ParentId != 0 && parent == null,
				Author = AuthorOf(UserById(x.UserId), viewer),
				Article = ArticleOut(ArticleOf(x.ArticleId), viewer),
				IsSelf = self,
				HasZan = viewer != null && Zans.Any(z => z.UserId == viewer.Id && z.Type == EnumDirectType.Comment && z.ObjectId == x.Id),
			};
		}

		Comment Out(CommentRecord x, User repliedTo) => new Comment
		{
			CommentId = x.Id, CommentTime = x.Time, Content = x.Content, FixContent = repliedTo == null ? x.Content : $"回复 {repliedTo.NickName}: {x.Content}",
			ReplyUserId = repliedTo?.Id ?? 0, ReplyNickName = repliedTo?.NickName, ZanCount = Zans.Count(z => z.Type == EnumDirectType.Comment && z.ObjectId == x.Id),
		};

		/// <summary>A comment (ParentId 0) or reply; the author of what it answers is told.</summary>
		public void Add(CommentRecord x)
		{
			Comments.Add(x);
			var article = ArticleOf(x.ArticleId);
			article.Data.CommentCount++;
			var parent = Comments.FirstOrDefault(p => p.Id == x.ParentId);
			if (OwnerOf(x) != x.UserId)
				Notify(OwnerOf(x), EnumMessageType.CommentMsg, new MsgDetailResponse
				{
					MsgTitle = UserById(x.UserId).NickName, MsgContent = (parent == null ? "评论了你的作品: " : "回复了你的评论: ") + x.Content, MsgSubTitle = parent?.Content ?? article.Data.Title,
					CoverImg = article.Data.Img, ExObjectID = x.Id.ToString(), ExObjectID1 = article.Data.ID.ToString(), CreateTime = x.Time,
				});
		}

		/// <summary>A like; the author of what is liked is told.</summary>
		public void Add(Zan x)
		{
			Zans.Add(x);
			var article = ArticleOf(x.ArticleId);
			if (x.Type == EnumDirectType.Article) article.Data.LikeCount++;
			if (OwnerOf(x) != x.UserId)
				Notify(OwnerOf(x), EnumMessageType.GoodMsg, new MsgDetailResponse
				{
					MsgTitle = UserById(x.UserId).NickName, MsgContent = x.Type == EnumDirectType.Article ? "赞了你的作品" : "赞了你的评论",
					MsgSubTitle = Comments.FirstOrDefault(p => x.Type == EnumDirectType.Comment && p.Id == x.ObjectId)?.Content ?? article.Data.Title,
					CoverImg = article.Data.Img, ExObjectID = article.Data.ID.ToString(), CreateTime = x.Time,
				});
		}

		/// <summary>seed.json "comments" and "zans": what the seeded users said and liked on the seeded articles.</summary>
		void LoadComments()
		{
			foreach (JObject row in Seed["comments"])
				Add(row.ToObject<CommentRecord>());
			foreach (JObject row in Seed["zans"])
				Add(row.ToObject<Zan>());
		}
	}

	public class CommentRecord
	{
		public long Id, UserId, ParentId;
		public int ArticleId;
		public string Content;
		public DateTime Time;
	}

	/// <summary>A like of an article (ObjectId = the article) or of a comment (ObjectId = the comment).</summary>
	public class Zan
	{
		public long UserId, ObjectId;
		public EnumDirectType Type;
		public int ArticleId;
		public DateTime Time;
	}
}
