using System.Data;
using System.IO;
using Mono.Data.Sqlite;

// Reads a sample database in the working directory straight through SQLite, to check what a job wrote.
static class Db
{
    public static DataTable Query(string file, string sql)
    {
        using (var con = new SqliteConnection("Data Source=" + Path.Combine(Directory.GetCurrentDirectory(), file)))
        {
            var table = new DataTable();
            new SqliteDataAdapter(sql, con).Fill(table);
            return table;
        }
    }
}
