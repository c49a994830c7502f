/*
 * Builds a SQLite database from EFEmployee.sql in a fresh temporary directory, runs the built
 * program twice against it, then checks the last run's console output and one stored row.
 */
namespace EmployeeComplexType.Tests
{
    using System;
    using System.Diagnostics;
    using System.Data.SQLite;
    using System.IO;
    using System.Linq;
    using Xunit;

    public class ProgramTests
    {
        [Fact]
        public void MainSavesAndListsEmployees()
        {
            var dir = Directory.CreateTempSubdirectory().FullName;
            using var db = new SQLiteConnection("data source=" + Path.Combine(dir, "EFEmployee.db"));
            db.Open();
            var command = db.CreateCommand();
            command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "EFEmployee.sql"));
            command.ExecuteNonQuery();

            string output = null;
            // Only the second run's output is kept; both runs share the database file, so it is
            // checked after two rounds of writes.
            for (int run = 0; run < 2; run++)
            {
                var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "EmployeeComplexType.dll"))
                {
                    WorkingDirectory = dir,
                    RedirectStandardOutput = true
                };
                using var program = Process.Start(start);
                output = program.StandardOutput.ReadToEnd();
                program.WaitForExit();
                Assert.Equal(0, program.ExitCode);
            }

            foreach (var employee in new[] { "John Doe\n123 Elm street\nABC\nSanMateo,CA 94403\n", "Jane Doe\n222 Baker St.\nAPT#777\nSt.Louis,MO 64133\n" })
            {
                // Splitting on a block yields one more piece than its occurrences (two matches
                // give three pieces), so subtracting one counts the matches.
                Assert.Equal(2, output.Split(employee).Length - 1);
            }

            command.CommandText = "SELECT * FROM Employee WHERE EmployeeID = 2";
            using var row = command.ExecuteReader();
            Assert.True(row.Read());
            // All columns are joined with '|' in table order, so a change in column order or value
            // fails here.
            Assert.Equal("2|222 Baker St.|APT#777|St.Louis|MO|64133|Jane|J|Doe|Sir.", string.Join("|", Enumerable.Range(0, row.FieldCount).Select(row.GetValue)));
        }
    }
}
