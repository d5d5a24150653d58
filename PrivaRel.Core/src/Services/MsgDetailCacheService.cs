/*
 * Caches message details per user in the app's SQLite database, keyed by message ID. Items are
 * saved singly or in bulk with insert-or-replace, so saving again overwrites by ID. Reads cover
 * one user's newest CreateTime and newest-first pages with a flag that says whether more pages
 * remain. The connection field is static, so all instances share it.
 */
using SQLite.Net;
using System;
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Plugins.Sqlite;
using System.Linq.Expressions;
using SQLite.Net.Attributes;
using Cynovio.YanZhi.AppModel;

namespace PrivaRel.Core.Services
{
    [Table("MsgDetailCache")]
    public class MsgDetailCache
    {
        [PrimaryKey]
        public int ID { get; set; }
        public string CoverImg { get; set; }
        public EnumContentType ContentType { get; set; }
        public long UserId { get; set; }
        public string MsgTitle { get; set; }
        public string MsgContent { get; set; }
        public string MsgSubTitle { get; set; }
        public string MessageLink { get; set; }
        public string SystemUserAvatar { set; get; }
        public string ExObjectID { get; set; }
        public bool IsRead { get; set; }
        public long CreateTime { get; set; }
        public long ReadTime { get; set; }
        public long FetchTime { get; set; }
    }

    public class MsgDetailCacheService : IMsgDetailCacheService
    {
        private static SQLiteConnection _conn;

        public MsgDetailCacheService(IMvxSqliteConnectionFactory factory)
        {
            _conn = factory.GetConnection("com_example_privarel.db");
            _conn.CreateTable<MsgDetailCache>();
        }

        /// <summary>
        /// Despite the name, it returns the largest CreateTime among the user's rows, read as
        /// DateTime ticks. It returns DateTime.MinValue when the user has no rows.
        /// </summary>
        public DateTime LastFetchTime(long userid)
        {
            var query = _conn.Table<MsgDetailCache>().Where(x => x.UserId == userid);
            if (query.Count() == 0)
                return DateTime.MinValue;
            return new DateTime(query.Max(x => x.CreateTime));
        }

        public bool Save(MsgDetailCache item)
        {
            if (item == null)
                return false;
            // Insert-or-replace on the ID key, so an existing message is overwritten.
            return _conn.InsertOrReplace(item) > 0;
        }

        public bool SaveAll(IEnumerable<MsgDetailCache> items)
        {
            // Returns false for null or empty input without touching the database.
            if (items == null || !items.Any())
                return false;
            return _conn.InsertOrReplaceAll(items) > 0;
        }

        public Tuple<IEnumerable<MsgDetailCache>, bool> GetPagerData(long userid, int pageIndex, int pageSize)
        {
            // Pages are 1-based. For example, pageIndex 2 with pageSize 20 skips 20 rows and takes
            // the next 20, newest first.
            var query = _conn.Table<MsgDetailCache>().Where(x => x.UserId == userid).OrderByDescending(x => x.CreateTime).Skip((pageIndex - 1) * pageSize).Take(pageSize).ToList();
            var count = _conn.Table<MsgDetailCache>().Where(x => x.UserId == userid).Count();
            // The flag is true when more rows remain. With 45 rows, 2*20=40 is less than 45 and
            // gives true, and with exactly 40 rows it gives false.
            return new Tuple<IEnumerable<MsgDetailCache>, bool>(query, pageIndex * pageSize < count);
        }
    }
}
