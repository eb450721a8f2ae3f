/*
 * Builds the server's path from the test binary folder, waits for its first output line before any
 * test connects, and kills it and deletes its database file when xUnit disposes the fixture.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;

namespace Komisyonum.Tests
{
    // Starts the SQL Server stand-in from stubs/ with a fresh database, on the port that this
    // project's App.config names.
    public class StandIn : IDisposable
    {
        public static readonly string ConnectionString = ConfigurationManager.ConnectionStrings["Komisyon"].ConnectionString;
        readonly string database = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        readonly Process server;

        public StandIn()
        {
            var bin = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/')); // tests/bin/<configuration>/net48
            // For tests/bin/Debug/net48, four Parent steps reach the folder above tests and
            // bin.Parent.Name gives Debug, so the server comes from
            // stubs/SqlServer/bin/Debug/net10.0.
            string stub = Path.Combine(bin.Parent.Parent.Parent.Parent.FullName, "stubs/SqlServer/bin", bin.Parent.Name, "net10.0/SqlServer.dll");
            string port = new SqlConnectionStringBuilder(ConnectionString).DataSource.Split(',')[1];
            server = Process.Start(new ProcessStartInfo("dotnet", $"\"{stub}\" {port} \"{database}\"") { UseShellExecute = false, RedirectStandardOutput = true });
            // The server prints its one line only after creating the schema and starting to
            // listen, so this wait keeps tests from connecting too early.
            server.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            server.Kill();
            File.Delete(database);
        }
    }
}
