// Stand-in for the web services' server, which can't be had here: the four service classes do its
// work on a local SQLite database, made on first use from schema.sql (an embedded resource).
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Reflection;
using Mono.Data.Sqlite;

namespace FENREREN
{
    public static class StandInServer
    {
        /// <summary>The database file; tests point it at a fresh one.</summary>
        public static string DatabaseFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FENREREN.db");

        /// <summary>The logged-in 人员ID, 0 before a login; every service works for this user.</summary>
        internal static int CurrentUserID;

        internal static SqliteConnection Open()
        {
            bool isNew = !File.Exists(DatabaseFile);
            SqliteConnection conn = new SqliteConnection("Data Source=" + DatabaseFile);
            conn.Open();
            if (isNew)
            {
                using (Stream s = Assembly.GetExecutingAssembly().GetManifestResourceStream("schema.sql"))
                using (SqliteCommand cmd = new SqliteCommand(new StreamReader(s).ReadToEnd(), conn))
                    cmd.ExecuteNonQuery();
            }
            return conn;
        }

        /// <summary>Fills table with sql plus one "AND (查询条件)" for each condition row whose value is
        /// neither empty nor "%%"; the values go in as parameters.</summary>
        internal static T Query<T>(T table, string sql, DataTable conditions, params object[] args) where T : DataTable
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, args))
            {
                if (conditions != null)
                {
                    if (sql.IndexOf(" WHERE ", StringComparison.OrdinalIgnoreCase) < 0)
                        cmd.CommandText += " WHERE 1 = 1";
                    foreach (DataRow row in conditions.Rows)
                    {
                        string value = row["变量值"] as string;
                        if (string.IsNullOrEmpty(value) || value == "%%") continue;
                        cmd.CommandText += " AND (" + row["查询条件"] + ")";
                        cmd.Parameters.AddWithValue((string)row["变量名"], value);
                    }
                }
                new SqliteDataAdapter(cmd).Fill(table);
            }
            return table;
        }

        internal static object Scalar(string sql, params object[] args)
        {
            using (SqliteConnection conn = Open())
            using (SqliteCommand cmd = Command(conn, sql, args))
                return cmd.ExecuteScalar();
        }

        /// <summary>Writes the changed rows of a table to the database table of the same name, in one
        /// transaction; "OK", else the error text.</summary>
        internal static string Save(DataTable changes)
        {
            if (changes == null) return "OK";
            try
            {
                using (SqliteConnection conn = Open())
                using (SqliteTransaction tran = conn.BeginTransaction())
                {
                    SqliteDataAdapter adapter = new SqliteDataAdapter("SELECT * FROM [" + changes.TableName + "]", conn);
                    adapter.SelectCommand.Transaction = tran;
                    SqliteCommandBuilder builder = new SqliteCommandBuilder(adapter);
                    builder.ConflictOption = ConflictOption.OverwriteChanges;
                    adapter.Update(changes);
                    tran.Commit();
                }
                return "OK";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>A command whose parameters @p0, @p1, … take args in order.</summary>
        private static SqliteCommand Command(SqliteConnection conn, string sql, object[] args)
        {
            SqliteCommand cmd = new SqliteCommand(sql, conn);
            for (int i = 0; i < args.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, args[i]);
            return cmd;
        }
    }

    /// <summary>What the four service clients share: the client sets Url and CookieContainer, nothing reads them.</summary>
    public abstract class StandInService
    {
        public string Url { get; set; }
        public CookieContainer CookieContainer { get; set; }
    }
}
