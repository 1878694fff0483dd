// Stand-in for ADOX (Microsoft ADO Extensions, COM), of which the program uses only
// new Catalog() and Catalog.Create(connectionString) to make an empty Jet database file.
// Here the databases are SQLite files read through the System.Data.OleDb stand-in
// (stubs/OleDb.cs), so Create makes an empty SQLite file at the connection string's
// Data Source, resolved the way that stand-in resolves it.

using System.IO;
using System.Data.OleDb;
using Mono.Data.Sqlite;

namespace ADOX
{
    public class Catalog
    {
        // Both callers discard the result, so Create returns nothing.
        public void Create(string connectionString)
        {
            string path = OleDbConnection.PathOf(connectionString);
            // Jet refuses to create over an existing file; the callers delete it first.
            if (File.Exists(path))
                throw new IOException("Database already exists: " + path);
            SqliteConnection.CreateFile(path);
        }
    }
}
