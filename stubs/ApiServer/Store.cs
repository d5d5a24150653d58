// Stand-in for the backend's database: every record the server keeps, in memory, seeded from seed.json.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Cynovio.YanZhi.AppModel;
using Newtonsoft.Json.Linq;

namespace ApiServer
{
	/// <summary>All state of one server. Calls run one at a time (Api.Handle locks it).</summary>
	public partial class Store
	{
		/// <summary>seed.json: what only the backend creates (categories, banks, FAQ, levels, logistics, texts…).</summary>
		public JObject Seed;
		public List<User> Users = new List<User>();
		public Dictionary<string, Session> Sessions = new Dictionary<string, Session>();
		/// <summary>SMS codes by phone and purpose.</summary>
		public Dictionary<(string Phone, EnumCodeType Type), (string Code, DateTime Expires)> Codes = new Dictionary<(string, EnumCodeType), (string, DateTime)>();
		public Dictionary<string, (byte[] Data, string ContentType)> Files = new Dictionary<string, (byte[], string)>();
		public List<(long UserId, ClaimRequest Claim)> Claims = new List<(long, ClaimRequest)>();
		/// <summary>The users' articles (ArticleApi) and who follows whom (CommunityApi).</summary>
		public List<Article> Articles = new List<Article>();
		public HashSet<(long From, long To)> Follows = new HashSet<(long, long)>();
		long _lastId;

		/// <summary>Where the pictures are served: http://127.0.0.1:port.</summary>
		public string FileBase;

		/// <summary>A freshly seeded store; the seed's pictures (https://app.example/static/...) are served under fileBase.</summary>
		public static Store Load(string fileBase)
		{
			using var stream = typeof(Store).Assembly.GetManifestResourceStream("seed.json");
			var seed = new StreamReader(stream).ReadToEnd().Replace("https://app.example/static/", fileBase + "/static/");
			var store = new Store { Seed = JObject.Parse(seed), FileBase = fileBase };
			store.Users = store.Seed["users"].ToObject<List<User>>();
			store._lastId = store.Users.Max(u => u.Id);
			store.LoadOrders();
			store.LoadActivities();
			store.LoadMessages();
			store.LoadArticles();
			store.LoadComments();
			return store;
		}

		public long NextId() => ++_lastId;
		public static string Random(int bytes) => Convert.ToHexString(RandomNumberGenerator.GetBytes(bytes)).ToLowerInvariant();
		public T SeedOf<T>(string key) => Seed[key].ToObject<T>();

		public User UserById(long id) => Users.FirstOrDefault(u => u.Id == id);
		public User UserByPhone(string phone) => Users.FirstOrDefault(u => u.Phone == phone);
		public User UserOfToken(string token) => token != null && Sessions.TryGetValue(token, out var s) ? UserById(s.UserId) : null;

		public LoginResponse SignIn(User user, string deviceId)
		{
			var s = new Session { Token = Random(16), Secret = Random(16), UserId = user.Id, DeviceId = deviceId };
			Sessions[s.Token] = s;
			return s.ToResponse();
		}

		public string NewCode(string phone, EnumCodeType type)
		{
			var code = RandomNumberGenerator.GetInt32(0, 1000000).ToString("D6");
			Codes[(phone, type)] = (code, DateTime.Now.AddMinutes(10));
			Console.WriteLine($"[ApiServer] 验证码 {phone} ({type}): {code}");
			return code;
		}

		/// <summary>True once for the code last sent to the phone for that purpose, within 10 minutes.</summary>
		public bool UseCode(string phone, EnumCodeType type, string code)
		{
			if (phone == null || !Codes.TryGetValue((phone, type), out var sent) || sent.Code != code || sent.Expires < DateTime.Now) return false;
			Codes.Remove((phone, type));
			return true;
		}

		public Author AuthorOf(User u, User viewer) => new Author
		{
			UserId = u.Id, Avatar = u.Avatar, NickName = u.NickName, UserLevel = u.Level, UserLevelName = LevelName(u.Level),
			UserGrade = u.Grade, IsSubscribe = viewer != null && Follows.Contains((viewer.Id, u.Id)),
		};

		/// <summary>An article as the viewer sees it.</summary>
		public ArticleResponse ArticleOut(Article a, User viewer)
		{
			var r = Api.Dto<ArticleResponse>(a.Data);
			r.Author = AuthorOf(UserById(a.UserId), viewer);
			r.IsSelf = viewer?.Id == a.UserId;
			r.HasLike = viewer != null && Zans.Any(z => z.UserId == viewer.Id && z.Type == EnumDirectType.Article && z.ObjectId == a.Data.ID);
			return r;
		}

		/// <summary>An uploaded picture in all the sizes the app asks for.</summary>
		public static ImageAddress Image(string url) => new ImageAddress { Original = url, Img200 = url, Img300 = url, Img900Watermark = url };

		public static string LevelName(EnumUserLevel level)
		{
			// Of a member's several names, the one that carries a description.
			return typeof(EnumUserLevel).GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static).Where(f => Equals(f.GetValue(null), level))
				.Select(f => (f.GetCustomAttributes(typeof(DescriptionAttribute), false).FirstOrDefault() as DescriptionAttribute)?.Description).FirstOrDefault(d => d != null) ?? level.ToString();
		}
	}

	public class Session
	{
		public string Token, Secret, DeviceId;
		public long UserId;
		public LoginResponse ToResponse() => new LoginResponse { UserID = UserId, Token = Token, Secret = Secret };
	}

	public class User
	{
		public long Id;
		public string Phone, Password; // Password: MD5 hex as the app sends it
		public string NickName, Avatar, BgImg, Identity, Job, InAWord, AreaCode, AreaName, BWH, CupSize, ShoseSize;
		public int Height, Weight, Grade = 1, Score;
		public EnumUserLevel Level = EnumUserLevel.Unauthorized;
		public List<string> Styles = new List<string>(), Experience = new List<string>(), ThirdPartAuths = new List<string>();
		/// <summary>Moka gallery: article ids, comma-joined, in order.</summary>
		public string Gallery;
		/// <summary>Cooperation items (EnumProjectItem values) chosen, their quotes, and the name given to "other".</summary>
		public List<int> Projects = new List<int>();
		public Dictionary<int, double> Quotes = new Dictionary<int, double>();
		public string OtherProject;
		/// <summary>Social accounts: "weibo" / "weixin" / "qq" → open id.</summary>
		public Dictionary<string, string> Bindings = new Dictionary<string, string>();
		public List<AddressResponse> Addresses = new List<AddressResponse>();
		public string PayPin;
		public CashAccountResponse CashAccount;
		public bool NoticeNewActivity = true, NoticeFocusDynamic = true;
		public TalentCertifyApplyResponse Certify;
		/// <summary>Talent applications by tier (1 颜值达人, 2 大V红人, 3 网红大咖) and identity applications by identity id.</summary>
		public Dictionary<int, Apply<TalentApplyResponse>> Applications = new Dictionary<int, Apply<TalentApplyResponse>>();
		public Dictionary<int, Apply<TalentIdentityApplyResponse>> Identities = new Dictionary<int, Apply<TalentIdentityApplyResponse>>();
		public List<FeedbackResponse> Feedback = new List<FeedbackResponse>();
		public List<WalletEntry> Wallet = new List<WalletEntry>();
		/// <summary>Part of the deposit account held for paid orders (Order_PayforCash sets it).</summary>
		public double Frozen;
		public List<Coupon> Coupons = new List<Coupon>();

		public double Sum(string account) => Math.Round(Wallet.Where(e => e.Account == account).Sum(e => e.Amount), 2);
	}

	/// <summary>An application awaiting review: "pending", "passed" or "rejected" (with a reason).</summary>
	public class Apply<T>
	{
		public string Status = "pending", NotPassReason;
		public T Data;
	}

	/// <summary>One movement of a wallet account ("deposit" 担保金 or "commission" 佣金); Amount is signed.</summary>
	public class WalletEntry
	{
		public long ID;
		public string Account, Kind, Subject, SwiftNumber;
		public double Amount;
		public EnumCommissionSource Source;
		public DateTime CreateTime = DateTime.Now;
	}

	public class Coupon
	{
		public string Title;
		public double Amount;
		public DateTime ExpireTime;
		public EnumCouponUseStatus UseStatus;
	}

	/// <summary>An article (Article_Publish, Order_SubmitReport); Data holds what every viewer sees.</summary>
	public class Article
	{
		public long UserId;
		public bool IsVideo;
		public ArticleResponse Data = new ArticleResponse();
	}
}
