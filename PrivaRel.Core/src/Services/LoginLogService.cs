/*
 * Records one login entry per user ID in the app's SQLite database, with name, password, time and
 * app version. It can return the most recently logged-in entry. SaveOrUpdate inserts a new user's
 * row or overwrites an existing one and stamps the current time and version each time. GetLastOne
 * orders the rows by that time.
 */
using MvvmCross.Plugins.Sqlite;
using SQLite.Net;
using System;
using System.Linq;
using System.Linq.Expressions;
using SQLite.Net.Attributes;
using Cynovio.YanZhi.AppModel;
using MvvmCross.Platform;

namespace PrivaRel.Core.Services
{
    [Table("LoginLog")]
    public class LoginLog
    {
        /// <summary>
        /// One row per user, so repeated logins update the same row.
        /// </summary>
        [PrimaryKey]
        public long UserId { get; set; }

        public string LoginName { get; set; }

        /// <summary>
        /// Never set by SaveOrUpdate, so a new row has no avatar here.
        /// </summary>
        public string Avatar { get; set; }

        public string Password { get; set; }

        public DateTime LoginTime { get; set; }

        public string AppVersion { get; set; }
    }

    public class LoginLogService : ILoginLogService
    {
        private readonly IAppService _AppService;
        private readonly SQLiteConnection _connection;
        public LoginLogService(IMvxSqliteConnectionFactory factory, IAppService appService)
        {
            _AppService = appService;
            _connection = factory.GetConnection("com_example_privarel.db");
            _connection.CreateTable<LoginLog>();
        }
        /// <summary>
        /// The password is stored exactly as passed in. Every save refreshes LoginTime, which
        /// GetLastOne sorts on.
        /// </summary>
        public bool SaveOrUpdate(long userId, string loginName, string pwd)
        {
            var model = _connection.Table<LoginLog>().FirstOrDefault(x => x.UserId == userId);
            if (model == null)
            {
                model = new LoginLog
                {
                    UserId = userId,
                    LoginName = loginName,
                    Password = pwd,
                    LoginTime = DateTime.Now,
                    AppVersion = _AppService.Version
                };
                return _connection.Insert(model) > 0;
            }

            model.LoginName = loginName;
            model.Password = pwd;
            model.AppVersion = _AppService.Version;
            model.LoginTime = DateTime.Now;
            return _connection.Update(model) > 0;
        }

        public LoginLog GetLastOne()
        {
            // Returns null when the table is empty.
            return _connection.Table<LoginLog>().OrderByDescending(x => x.LoginTime).FirstOrDefault();
        }
    }
}
