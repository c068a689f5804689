using System.IO;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.TORVEZA;
using Microsoft.Data.Sqlite;

namespace MobileNotification.Model
{
    /// <summary>The program's SQLite database (Define.DBFileName in the data folder).</summary>
    public static class Database
    {
        public const string SchemaFileName = "schema.sql";

        /// <summary>Opens the database, creating its tables where the file has none.</summary>
        public static SqliteConnection Open()
        {
            var connection = new SqliteConnection("Data Source=" + Path.Combine(SharedInstance.DataPath, Define.DBFileName));
            connection.Open();
            using (var command = connection.CreateCommand())
            {
                command.CommandText = File.ReadAllText(Path.Combine(SharedInstance.DataPath, SchemaFileName));
                command.ExecuteNonQuery();
            }
            return connection;
        }
    }
}
