/*
 * Central MySQL access layer. Call runs a stored procedure with positional parameters and fills a
 * DataTable. Count and the zip helpers build on Call. Each call opens its own connection from the
 * "JalleMex" connection string. FilesRoot resolves the configured folder against the application
 * base directory. Zip reads files relative to that folder into an in-memory archive.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.IO.Compression;
using System.Data;
using System.Linq;
using MySqlConnector;

namespace Business
{
    public static class NegData
    {
        public static DataTable Call(string procedure, params object[] args)
        {
            DataTable table = new DataTable(procedure);
            using (MySqlConnection connection = new MySqlConnection(ConfigurationManager.ConnectionStrings["JalleMex"].ConnectionString))
            using (MySqlCommand command = new MySqlCommand("CALL " + procedure + "(" + string.Join(", ", args.Select((a, i) => "@p" + i)) + ")", connection))
            {
                for (int i = 0; i < args.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, args[i] is IEnumerable<string> values ? string.Join(",", values) : args[i]);
                // Fill opens the closed connection itself and closes it again afterwards.
                new MySqlDataAdapter(command).Fill(table);
            }
            return table;
        }

        public static string FilesRoot
        {
            // If the configured value is an absolute path, Path.Combine returns it and ignores the
            // base directory.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["FilesRoot"]); }
        }

        public static int Count(string procedure, params object[] args)
        {
            DataTable table = Call(procedure, args);
            // An empty result yields 0; otherwise the first row must carry a totalRows column.
            return table.Rows.Count == 0 ? 0 : Convert.ToInt32(table.Rows[0]["totalRows"]);
        }

        public static Stream Zip(DataTable files, string name, string path, int bufferSize)
        {
            MemoryStream stream = new MemoryStream();
            // leaveOpen is true so that disposing the archive writes its central directory without
            // closing the memory stream the caller receives.
            using (ZipArchive zip = new ZipArchive(stream, ZipArchiveMode.Create, true))
            {
                foreach (DataRow row in files.Rows)
                {
                    using (Stream entry = zip.CreateEntry(row[name].ToString()).Open())
                    using (FileStream file = File.OpenRead(Path.Combine(FilesRoot, row[path].ToString())))
                    {
                        // bufferSize must be positive, or CopyTo throws.
                        file.CopyTo(entry, bufferSize);
                    }
                }
            }
            // The position is rewound so the caller reads the archive from its start. The caller
            // owns and disposes the stream.
            stream.Position = 0;
            return stream;
        }
    }
}
