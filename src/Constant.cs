/*
 * Static fields shared program-wide: an OLE DB connection, its connection string, SQL text and the
 * working directory.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;

class Constant
{
    public static String isChsInt;  
  
    public Constant()
    {
    }

    public static OleDbConnection DbCon = null;

    public static string  ConStr= null;
    public static String strSQL = null;

    /// <summary>
    /// Read once when the class initializes, so later directory changes leave this value unchanged.
    /// </summary>
    public static String cur_dir = Directory.GetCurrentDirectory();
}
