/*
 * Stores string values under string keys in a DataCache table of the app's SQLite database. The
 * table is created when the service is constructed. Set reads first and then inserts or updates,
 * so each key holds one row. Get returns null for a missing key.
 */
using MvvmCross.Plugins.Sqlite;
using SQLite.Net;
using System.Linq;
using SQLite.Net.Attributes;

namespace PrivaRel.Core.Services
{
    [Table("DataCache")]
    public class Cache
    {
        [PrimaryKey]
        public string Key { get; set; }
        public string Value { get; set; }
    }

    public class CacheService : ICacheService
    {
        /// <summary>
        /// Static, so all instances share it. Each constructor call reassigns it to a new
        /// connection.
        /// </summary>
        private static SQLiteConnection _conn;
        public CacheService(IMvxSqliteConnectionFactory factory)
        {
            _conn = factory.GetConnection("com_example_privarel.db");
            // SQLite.Net creates the table only if it doesn't already exist, so running this again
            // is harmless.
            _conn.CreateTable<Cache>();
        }

        public bool Clear()
        {
            // Returns false when the table was already empty, since no rows were deleted.
            return _conn.DeleteAll(typeof(Cache)) > 0;
        }

        public bool Delete(string key)
        {
            return _conn.Table<Cache>().Delete(x => x.Key == key) > 0;
        }

        public string Get(string key)
        {
            return _conn.Table<Cache>().FirstOrDefault(x => x.Key == key)?.Value;
        }

        /// <summary>
        /// Looks up the key first. If it is absent the value is inserted, and if it is present the
        /// value is updated. The result is true when a row was written.
        /// </summary>
        public bool Set(string key, string value)
        {
            var cache = _conn.Table<Cache>().FirstOrDefault(x => x.Key == key);
            if (cache == null)
            {
                cache = new Cache
                {
                    Key = key,
                    Value = value
                };
                return _conn.Insert(cache) > 0;
            }
            cache.Key = key;
            cache.Value = value;
            return _conn.Update(cache) > 0;
        }
    }
}
