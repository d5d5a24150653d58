// Stands in for SQLite.Net-PCL 3.1 (SQLite.Net.SQLiteConnection, SQLite.Net.Attributes Table/PrimaryKey), handed
// on to sqlite-net-pcl. sqlite-net reads [Table] through subclasses but knows a primary key only by its own
// attribute, so the members that need the key (CreateTable, Update) are written here.
using System;
using System.Collections;
using System.Linq;
using System.Reflection;

namespace SQLite.Net.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : SQLite.TableAttribute
    {
        public TableAttribute(string name)
            : base(name)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryKeyAttribute : Attribute
    {
    }
}

namespace SQLite.Net
{
    public class SQLiteConnection : SQLite.SQLiteConnection
    {
        public SQLiteConnection(string databasePath)
            : base(databasePath)
        {
        }

        /// <summary>Creates the table if it does not exist, with the [PrimaryKey] column as its key.</summary>
        public int CreateTable<T>()
        {
            var map = GetMapping(typeof(T));
            var key = KeyColumn(map);
            var columns = map.Columns.Select(c => Orm.SqlDecl(c, StoreDateTimeAsTicks, StoreTimeSpanAsTicks) + (c == key ? " primary key" : ""));
            return Execute("create table if not exists \"" + map.TableName + "\" (" + string.Join(", ", columns) + ")");
        }

        /// <summary>Writes every column of the row whose key equals the object's.</summary>
        public new int Update(object obj)
        {
            var map = GetMapping(obj.GetType());
            var key = KeyColumn(map);
            var columns = map.Columns.Where(c => c != key).ToList();
            var sql = "update \"" + map.TableName + "\" set " + string.Join(", ", columns.Select(c => "\"" + c.Name + "\" = ?"))
                + " where \"" + key.Name + "\" = ?";
            return Execute(sql, columns.Select(c => c.GetValue(obj)).Concat(new[] { key.GetValue(obj) }).ToArray());
        }

        public int DeleteAll(Type type)
        {
            return DeleteAll(GetMapping(type));
        }

        public int InsertOrReplaceAll(IEnumerable objects)
        {
            var count = 0;
            RunInTransaction(() =>
            {
                foreach (var obj in objects)
                    count += InsertOrReplace(obj);
            });
            return count;
        }

        private static TableMapping.Column KeyColumn(TableMapping map)
        {
            var property = map.MappedType.GetProperties().Single(p => p.GetCustomAttribute<Attributes.PrimaryKeyAttribute>() != null);
            return map.Columns.Single(c => c.PropertyName == property.Name);
        }
    }
}
