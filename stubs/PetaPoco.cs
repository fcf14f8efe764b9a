// Stand-in for PetaPoco, which no registry here serves: a small micro-ORM over ADO.NET with only the
// members that Hymn.cs calls. Each operation opens its own connection, from the connection string
// named in App.config and through the provider factory registered there.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Linq;
using System.Reflection;

namespace PetaPoco
{
    [AttributeUsage(AttributeTargets.Class)]
    public class TableNameAttribute : Attribute
    {
        public TableNameAttribute(string tableName) { Value = tableName; }
        public string Value { get; private set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class PrimaryKeyAttribute : Attribute
    {
        public PrimaryKeyAttribute(string primaryKey) { Value = primaryKey; }
        public string Value { get; private set; }
        /// <summary>
        /// Defaults to false here, while PetaPoco's constructor sets it to true, so a key is
        /// generated only where autoIncrement = true is written out.
        /// </summary>
        public bool autoIncrement { get; set; }
    }

    /// <summary>
    /// A column filled on reads and never written.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class ResultColumnAttribute : Attribute { }

    public class Database : IDisposable
    {
        private readonly ConnectionStringSettings settings;
        private readonly DbProviderFactory factory;

        public Database(string connectionStringName)
        {
            settings = ConfigurationManager.ConnectionStrings[connectionStringName];
            if (settings == null) throw new InvalidOperationException("No connection string named " + connectionStringName);
            factory = DbProviderFactories.GetFactory(settings.ProviderName);
        }

        /// <summary>
        /// The rows are read when the result is enumerated, on a connection of their own.
        /// </summary>
        public IEnumerable<T> Query<T>(string sql, params object[] args)
        {
            using (DbConnection connection = Open())
            using (DbCommand command = Command(connection, AutoSelect<T>(sql), args))
            using (DbDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    T poco = Activator.CreateInstance<T>();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        PropertyInfo property = typeof(T).GetProperty(reader.GetName(i), BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                        if (property != null && !reader.IsDBNull(i))
                        {
                            property.SetValue(poco, Convert.ChangeType(reader.GetValue(i), property.PropertyType));
                        }
                    }
                    yield return poco;
                }
            }
        }

        public List<T> Fetch<T>(string sql, params object[] args)
        {
            return Query<T>(sql, args).ToList();
        }

        /// <summary>
        /// Inserts every column but result columns and an autoIncrement key, whose generated value
        /// is stored back into the object and returned.
        /// </summary>
        public object Insert(object poco)
        {
            Type type = poco.GetType();
            PrimaryKeyAttribute key = type.GetCustomAttribute<PrimaryKeyAttribute>();
            string generated = key != null && key.autoIncrement ? key.Value : null;
            PropertyInfo[] columns = type.GetProperties()
                .Where(p => p.GetCustomAttribute<ResultColumnAttribute>() == null && !string.Equals(p.Name, generated, StringComparison.OrdinalIgnoreCase))
                .ToArray();
            string sql = string.Format("INSERT INTO {0} ({1}) VALUES ({2})", TableName(type),
                string.Join(", ", columns.Select(p => p.Name)),
                string.Join(", ", columns.Select((p, i) => "@" + i)));
            using (DbConnection connection = Open())
            {
                using (DbCommand command = Command(connection, sql, columns.Select(p => p.GetValue(poco)).ToArray()))
                {
                    command.ExecuteNonQuery();
                }
                if (generated == null) return null;
                using (DbCommand command = Command(connection, "SELECT @@IDENTITY"))
                {
                    PropertyInfo property = type.GetProperty(generated);
                    object id = Convert.ChangeType(command.ExecuteScalar(), property.PropertyType);
                    property.SetValue(poco, id);
                    return id;
                }
            }
        }

        public int Update<T>(string sql, params object[] args)
        {
            return Execute("UPDATE " + TableName(typeof(T)) + " " + sql, args);
        }

        public int Delete<T>(string sql, params object[] args)
        {
            return Execute("DELETE FROM " + TableName(typeof(T)) + " " + sql, args);
        }

        /// <summary>
        /// Empty here, since no connection outlives a call; PetaPoco's Dispose closes its shared
        /// connection.
        /// </summary>
        public void Dispose() { }

        private int Execute(string sql, object[] args)
        {
            using (DbConnection connection = Open())
            using (DbCommand command = Command(connection, sql, args))
            {
                return command.ExecuteNonQuery();
            }
        }

        private DbConnection Open()
        {
            DbConnection connection = factory.CreateConnection();
            connection.ConnectionString = settings.ConnectionString;
            connection.Open();
            return connection;
        }

        /// <summary>
        /// @0, @1, ... are the arguments in the order they are passed.
        /// </summary>
        private static DbCommand Command(DbConnection connection, string sql, params object[] args)
        {
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i < args.Length; i++)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@" + i;
                parameter.Value = args[i] ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        private static string AutoSelect<T>(string sql)
        {
            // Only SQL starting with WHERE gets the SELECT * FROM prefix; PetaPoco also completes
            // SQL that starts with FROM or any other clause, but here that SQL runs as written.
            return sql.TrimStart().StartsWith("WHERE", StringComparison.OrdinalIgnoreCase) ? "SELECT * FROM " + TableName(typeof(T)) + " " + sql : sql;
        }

        private static string TableName(Type type)
        {
            TableNameAttribute table = type.GetCustomAttribute<TableNameAttribute>();
            return table != null ? table.Value : type.Name;
        }
    }
}
