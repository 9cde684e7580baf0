/*
 * Test helpers. Run executes a raw SQL batch on the same JalleMex connection string the business
 * code uses. WriteFile creates files under NegData.FilesRoot so that relative paths stored in the
 * database resolve to them.
 */
using System.Configuration;
using System.IO;
using Business;
using MySqlConnector;

namespace JalleMex.Tests
{
    public static class Db
    {
        public static void Run(string sql)
        {
            using (MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["JalleMex"].ConnectionString))
            {
                connection.Open();
                new MySqlCommand(sql, connection).ExecuteNonQuery();
            }
        }

        public static void WriteFile(string path, string text)
        {
            string full = Path.Combine(NegData.FilesRoot, path);
            // Creates any missing nested folders and does nothing when they already exist.
            Directory.CreateDirectory(Path.GetDirectoryName(full));
            File.WriteAllText(full, text);
        }
    }
}
