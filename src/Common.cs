/*
 * Looks up Bible verses in Jet database files and renders them as RTF text, and converts between
 * book ids "1" to "66" and English, Chinese or mixed book abbreviations. The database file comes
 * from a TextBox's text or a ComboBox's selected item plus an extension. clsConnectionDatabase
 * builds the connection, clsDataTable runs one query through it, and clsBibleVersionScripture
 * calls clsDataTable once per requested verse and joins the results into RTF groups. Book names in
 * those groups come from BookIDtoEng or from BookIDtoChn, whose GB2312 bytes ToHexString turns
 * into RTF hex escapes; the choice depends on whether the file name contains "CUV". All the
 * lookups write into the one static field bookn before returning it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Windows.Forms;

/// <summary>
/// Has only static members, so every caller shares the two fields below; none of the methods needs
/// an earlier call to set up state.
/// </summary>
public static class Common
{
    /// <summary>
    /// Shared by all seven name/id lookups and overwritten by each call, so it holds the latest
    /// lookup's result only until the next lookup runs.
    /// </summary>
    static string bookn;        //returning value of scripture name

    /// <summary>
    /// Reassigned on every loop pass in clsBibleVersionScripture, so it never carries a query from
    /// one verse over to the next.
    /// </summary>
    static string strSql;       //SQL to search Scripture

    //OleDB to connect Database
    public static OleDbConnection clsConnectionDatabase(Control tmpControl, string tmpFileType)
    {
        // Stays null when the control is neither exactly a TextBox nor exactly a ComboBox, and
        // that null is what reaches the OleDbConnection constructor at the end.
        string tmpConnectionString = null;
        // GetType() == typeof(...) is an exact type test, so a control whose class derives from
        // TextBox or ComboBox matches neither branch.
        if (tmpControl.GetType() == typeof(TextBox))
        {
            // The data source is the folder in Constant.cur_dir, a backslash, the box's text, a
            // dot and tmpFileType, so the extension is passed without its dot. For text "CUV" and
            // tmpFileType "mdb" the file is <cur_dir>\CUV.mdb.
            tmpConnectionString =
            "Provider=Microsoft.Jet.OLEDB.4.0; " +
            "Jet OLEDB:Database Password=<database-password>; " +     //this is only for MDB (access 97) file
            "Data Source=" + Constant.cur_dir + "\\" + ((TextBox)tmpControl).Text + "." + tmpFileType;
        }
        else if (tmpControl.GetType() == typeof(ComboBox))
        {
            // SelectedItem is an object, so the concatenation uses its ToString(). With nothing
            // selected it is null, and string concatenation turns null into an empty string,
            // leaving a file name of only the dot and extension.
            tmpConnectionString =
            "Provider=Microsoft.Jet.OLEDB.4.0; " +
            "Jet OLEDB:Database Password=<database-password>; " +     //this is only for MDB (access 97) file
            "Data Source=" + Constant.cur_dir + "\\" + ((ComboBox)tmpControl).SelectedItem + "." + tmpFileType;
        }

        // The connection is returned unopened, so the caller has to open and close it, as
        // clsDataTable does.
        return(new OleDbConnection(tmpConnectionString));
    }
    
    //OleDB to crate DataTable Object
    public static DataTable clsDataTable(Control tmpControl,string tmpFileType,string tmpstrSql)
    {
        // The adapter is used only for the single Fill below.
        OleDbDataAdapter dbAdapter = new OleDbDataAdapter();

        // A new connection is built on every call, so each query does its own open and close of
        // the database file.
        OleDbConnection dbConnection=clsConnectionDatabase(tmpControl,tmpFileType);

        // The SQL text runs exactly as passed in, with no parameters added.
        dbAdapter.SelectCommand = new OleDbCommand(tmpstrSql,dbConnection);
        // A fresh table on each call, so rows from an earlier query never mix into this result.
        DataTable dbTable = new DataTable();

        // The connection is opened explicitly and closed after Fill, even when Fill throws, so no
        // open connection outlives this call.
        dbConnection.Open();
        try
        {
            // Fill adds one DataRow per record the query returns. When nothing matches, the table
            // comes back with no rows, which is the case clsBibleVersionScripture checks for.
            dbAdapter.Fill(dbTable);
        }
        finally
        {
            dbConnection.Close();
        }
        
        // The returned table is a disconnected copy of the rows, readable after the connection
        // above has been closed.
        return(dbTable);
    }

    //Build up versescripture list and Retreive Scripture accordingly
    public static string clsBibleVersionScripture(Control tmpControl, string tmpFileType, DataTable tmpdtFoundlist)
    {
        // Stays empty when tmpdtFoundlist has no rows or none of its verses exist in the Bible
        // table, and in that case the method returns an empty string.
        string bibleolivnet = "";   //record scripture full list
        // Each row of tmpdtFoundlist must have Book ID, Chapter and Verse columns. Each row costs
        // one query, so N rows open and close the database file N times through clsDataTable.
        foreach (DataRow dtrow_foundlist in tmpdtFoundlist.Rows)
        {
            // Builds a query for exactly one verse. Each key goes through Convert.ToInt32 first,
            // so a DBNull or non-numeric value throws here before any query text is made. For Book
            // ID 43, Chapter 3, Verse 16 the WHERE clause reads (([Book ID] = 43) AND (CHapter =
            // 3) AND (Verse = 16)).
            strSql = "SELECT [Book ID], Chapter, Verse, Scripture ";
            strSql = strSql + "FROM Bible ";
            strSql = strSql + "WHERE (([Book ID] = " + Convert.ToInt32(dtrow_foundlist["Book ID"]) + ") ";
            strSql = strSql + "AND (CHapter = " + Convert.ToInt32(dtrow_foundlist["Chapter"]) + ") ";
            strSql = strSql + "AND (Verse = " + Convert.ToInt32(dtrow_foundlist["Verse"]) + "))";
            // Passes tmpControl and tmpFileType through unchanged, so the verse is read from the
            // same file that clsConnectionDatabase picks from the control.
            DataTable dtFound = clsDataTable(tmpControl, tmpFileType, strSql);

             // A verse missing from the file is skipped and adds nothing. When several rows match,
             // only Rows[0] is used.
             if (dtFound.Rows.Count != 0)
            {
                // The Chinese-name branch runs when the file name contains "CUV". Contains is
                // case-sensitive, so "cuv" falls through to the English branch. The TextBox and
                // ComboBox tests mirror the two sources that clsConnectionDatabase accepts.
                if (tmpControl.GetType()==typeof(TextBox) && ((TextBox)tmpControl).Text.Contains("CUV"))
                 {
                        // Opens the outer group, then a group made bold by \b, then a third group
                        // around the Chinese name. That third group limits the \f7 font change at
                        // the start of BookIDtoChn's result, so the chapter, verse and text go
                        // back to the surrounding font.
                        bibleolivnet += "{{\\b {" + BookIDtoChn(dtFound.Rows[0]["Book ID"].ToString()) + "} ";
                 }
                else if (tmpControl.GetType() == typeof(ComboBox) && ((ComboBox)tmpControl).SelectedItem.ToString().Contains("CUV"))
                 {
                         // Same output as the TextBox branch. A null SelectedItem would already
                         // have thrown at the ToString() in the test above, before reaching this
                         // line.
                         bibleolivnet += "{{\\b {" + BookIDtoChn(dtFound.Rows[0]["Book ID"].ToString()) + "} ";
                  }
                else 
                  {
                    // English names need no font change, so no inner group is opened here, and the
                    // name is followed by a space.
                    bibleolivnet += "{{\\b " + BookIDtoEng(dtFound.Rows[0]["Book ID"].ToString()) + " ";
                  }

                // Closes the bold group after the reference, then appends the verse text and \par,
                // then closes the outer group. For Book ID 43, 3:16 with text T on the English
                // branch the piece is {{\b Joh 3:16} T\par}, so only the reference is bold. The
                // Chinese branch gives {{\b {\f7...} 3:16} T\par}.
                bibleolivnet += dtFound.Rows[0]["Chapter"].ToString() + ":" + dtFound.Rows[0]["Verse"].ToString() +
                            "} " +
                            dtFound.Rows[0]["Scripture"].ToString() +
                            "\\par}";
            }
        }
        // The groups are joined with no separator, in the order of tmpdtFoundlist's rows. Each
        // ends in \par, so every verse becomes its own paragraph.
        return (bibleolivnet);
    }

    //encode Chinese character into Hex
    public static string ToHexString(byte[] bytes)
    {
        // The digits are lower-case, so the output uses a to f.
        char[] hexDigits = {
        '0', '1', '2', '3', '4', '5', '6', '7',
        '8', '9', 'a', 'b', 'c', 'd', 'e', 'f'};

        // Collects the escaped pairs that the second loop builds from chars.
        string tmphexchar = "";
        // Two hex characters for each input byte.
        char[] chars = new char[bytes.Length * 2];
        // Splits each byte into its high and low nibble. For byte 0x3A (58), 58 >> 4 = 3 gives '3'
        // and 58 & 0xF = 10 gives 'a'. A byte is 0 to 255, so both indexes stay within 0 to 15.
        for (int i = 0; i < bytes.Length; i++)
        {
            int b = bytes[i];
            chars[i * 2] = hexDigits[b >> 4];
            chars[i * 2 + 1] = hexDigits[b & 0xF];
        }
        // Walks the pairs and puts \' before each one, the RTF escape for one 8-bit character, so
        // the bytes {0x3A, 0x5F} become \'3a\'5f. An empty array skips both loops and returns an
        // empty string.
        for (int i = 0; i <= chars.Length - 2; i += 2)
        {
            tmphexchar += "\\'" + chars[i] + chars[i + 1];
        }
        // The result carries no font control word; BookIDtoChn adds \f7 itself.
        return (tmphexchar);
    }
        //convert seq no to Eng Scripture Book name
    public static string BookIDtoEng(string id)
    {
        // Matches the exact decimal text of the id, so "43" gives "Joh" while "043", " 43" or
        // "43.0" fall to default. A null id also reaches default, because no case label is null.
        switch (id)
        {
            // The cases run from 1 to 66 in the same book order as BookIDtoChn and BookIDtoChnEng,
            // so the three lookups name the same book for any id.
            case "1":
                bookn = "Gen";
                break;
            case "2":
                bookn = "Exo";
                break;
            case "3":
                bookn = "Lev";
                break;
            case "4":
                bookn = "Num";
                break;
            case "5":
                bookn = "Deu";
                break;
            case "6":
                bookn = "Jos";
                break;
            case "7":
                bookn = "Jdg";
                break;
            case "8":
                bookn = "Rut";
                break;
            case "9":
                // Numbered books put the digit first, as in "1Sa", which is the only form
                // BookEngChntoID accepts for them.
                bookn = "1Sa";
                break;
            case "10":
                bookn = "2Sa";
                break;
            case "11":
                bookn = "1Ki";
                break;
            case "12":
                bookn = "2Ki";
                break;
            case "13":
                bookn = "1Ch";
                break;
            case "14":
                bookn = "2Ch";
                break;
            case "15":
                bookn = "Ezr";
                break;
            case "16":
                bookn = "Neh";
                break;
            case "17":
                bookn = "Est";
                break;
            case "18":
                bookn = "Job";
                break;
            case "19":
                bookn = "Psa";
                break;
            case "20":
                bookn = "Pro";
                break;
            case "21":
                bookn = "Ecc";
                break;
            case "22":
                // Id 22 is written "Sos" here, one of the three spellings that BookEngChntoID
                // accepts for it.
                bookn = "Sos";
                break;
            case "23":
                bookn = "Isa";
                break;
            case "24":
                bookn = "Jer";
                break;
            case "25":
                bookn = "Lam";
                break;
            case "26":
                bookn = "Eze";
                break;
            case "27":
                bookn = "Dan";
                break;
            case "28":
                bookn = "Hos";
                break;
            case "29":
                bookn = "Joe";
                break;
            case "30":
                bookn = "Amo";
                break;
            case "31":
                bookn = "Oba";
                break;
            case "32":
                bookn = "Jon";
                break;
            case "33":
                bookn = "Mic";
                break;
            case "34":
                bookn = "Nah";
                break;
            case "35":
                bookn = "Hab";
                break;
            case "36":
                bookn = "Zep";
                break;
            case "37":
                bookn = "Hag";
                break;
            case "38":
                bookn = "Zec";
                break;
            case "39":
                bookn = "Mal";
                break;
            case "40":
                // The same three-character style continues through id 66. Each value here is also
                // what BookChntoEng returns for the matching Chinese name.
                bookn = "Mat";
                break;
            case "41":
                bookn = "Mar";
                break;
            case "42":
                bookn = "Luk";
                break;
            case "43":
                bookn = "Joh";
                break;
            case "44":
                bookn = "Act";
                break;
            case "45":
                bookn = "Rom";
                break;
            case "46":
                bookn = "1Co";
                break;
            case "47":
                bookn = "2Co";
                break;
            case "48":
                bookn = "Gal";
                break;
            case "49":
                bookn = "Eph";
                break;
            case "50":
                bookn = "Phi";
                break;
            case "51":
                bookn = "Col";
                break;
            case "52":
                bookn = "1Th";
                break;
            case "53":
                bookn = "2Th";
                break;
            case "54":
                bookn = "1Ti";
                break;
            case "55":
                bookn = "2Ti";
                break;
            case "56":
                bookn = "Tit";
                break;
            case "57":
                bookn = "Phm";
                break;
            case "58":
                bookn = "Heb";
                break;
            case "59":
                bookn = "Jam";
                break;
            case "60":
                bookn = "1Pe";
                break;
            case "61":
                bookn = "2Pe";
                break;
            case "62":
                bookn = "1Jo";
                break;
            case "63":
                bookn = "2Jo";
                break;
            case "64":
                bookn = "3Jo";
                break;
            case "65":
                bookn = "Jud";
                break;
            case "66":
                bookn = "Rev";
                break;
            // Any other id, including "0" and "67", gives the text "nil" rather than null or an
            // exception.
            default:
                bookn = "nil";
                break;
        }
        // Every value above is accepted by BookEngChntoID and maps back to the same id; for
        // example "Joh" gives "43".
        return bookn;
    }

    //convert seq no to Chn+Eng Scripture Book name
    public static string BookIDtoChnEng(string id)
    {
        // Returns the Chinese abbreviation, one space, then the same English abbreviation
        // BookIDtoEng gives, as plain Unicode with no RTF escaping; "43" gives "约 Joh". Bad ids
        // fail on the same exact-text rule as BookIDtoEng.
        switch (id)
        {
            case "1":
                bookn = "创 Gen";
                break;
            case "2":
                bookn = "出 Exo";
                break;
            case "3":
                bookn = "利 Lev";
                break;
            case "4":
                bookn = "民 Num";
                break;
            case "5":
                bookn = "申 Deu";
                break;
            case "6":
                bookn = "书 Jos";
                break;
            case "7":
                bookn = "士 Jdg";
                break;
            case "8":
                bookn = "得 Rut";
                break;
            case "9":
                // Some Chinese names are two characters long, as for ids 9 to 14, while the
                // English part keeps its digit-first form.
                bookn = "撒上 1Sa";
                break;
            case "10":
                bookn = "撒下 2Sa";
                break;
            case "11":
                bookn = "王上 1Ki";
                break;
            case "12":
                bookn = "王下 2Ki";
                break;
            case "13":
                bookn = "代上 1Ch";
                break;
            case "14":
                bookn = "代下 2Ch";
                break;
            case "15":
                bookn = "拉 Ezr";
                break;
            case "16":
                bookn = "尼 Neh";
                break;
            case "17":
                bookn = "斯 Est";
                break;
            case "18":
                bookn = "伯 Job";
                break;
            case "19":
                bookn = "诗 Psa";
                break;
            case "20":
                bookn = "箴 Pro";
                break;
            case "21":
                bookn = "传 Ecc";
                break;
            case "22":
                bookn = "歌 Sos";
                break;
            case "23":
                bookn = "赛 Isa";
                break;
            case "24":
                bookn = "耶 Jer";
                break;
            case "25":
                bookn = "哀 Lam";
                break;
            case "26":
                bookn = "结 Eze";
                break;
            case "27":
                bookn = "但 Dan";
                break;
            case "28":
                bookn = "何 Hos";
                break;
            case "29":
                bookn = "珥 Joe";
                break;
            case "30":
                bookn = "摩 Amo";
                break;
            case "31":
                bookn = "俄 Oba";
                break;
            case "32":
                bookn = "拿 Jon";
                break;
            case "33":
                bookn = "弥 Mic";
                break;
            case "34":
                bookn = "鸿 Nah";
                break;
            case "35":
                bookn = "哈 Hab";
                break;
            case "36":
                bookn = "番 Zep";
                break;
            case "37":
                bookn = "该 Hag";
                break;
            case "38":
                bookn = "亚 Zec";
                break;
            case "39":
                bookn = "玛 Mal";
                break;
            case "40":
                bookn = "太 Mat";
                break;
            case "41":
                bookn = "可 Mar";
                break;
            case "42":
                bookn = "路 Luk";
                break;
            case "43":
                bookn = "约 Joh";
                break;
            case "44":
                bookn = "徒 Act";
                break;
            case "45":
                bookn = "罗 Rom";
                break;
            case "46":
                // Ids 46 and 47 also have two-character Chinese names. The Chinese part is always
                // followed by exactly one space, so splitting the result on its first space
                // separates the two names.
                bookn = "林前 1Co";
                break;
            case "47":
                bookn = "林后 2Co";
                break;
            case "48":
                bookn = "加 Gal";
                break;
            case "49":
                bookn = "弗 Eph";
                break;
            case "50":
                bookn = "腓 Phi";
                break;
            case "51":
                bookn = "西 Col";
                break;
            case "52":
                bookn = "帖前 1Th";
                break;
            case "53":
                bookn = "帖后 2Th";
                break;
            case "54":
                bookn = "提前 1Ti";
                break;
            case "55":
                bookn = "提后 2Ti";
                break;
            case "56":
                bookn = "多 Tit";
                break;
            case "57":
                bookn = "门 Phm";
                break;
            case "58":
                bookn = "来 Heb";
                break;
            case "59":
                bookn = "雅 Jam";
                break;
            case "60":
                bookn = "彼前 1Pe";
                break;
            case "61":
                bookn = "彼后 2Pe";
                break;
            case "62":
                bookn = "约一 1Jo";
                break;
            case "63":
                bookn = "约二 2Jo";
                break;
            case "64":
                bookn = "约三 3Jo";
                break;
            case "65":
                bookn = "犹 Jud";
                break;
            case "66":
                bookn = "启 Rev";
                break;
            // Unknown ids give "nil" with no Chinese part and no space.
            default:
                bookn = "nil";
                break;
        }
        // The value is not RTF-ready; BookIDtoChnRTFEng gives the escaped form used inside RTF.
        return bookn;
    }

    //convert seq no to Chn Scripture Book name
    public static string BookIDtoChn(string id)
    {
        // Uses the same id table as BookIDtoChnEng without the English part. The plain Chinese
        // name is only an intermediate value and is converted to RTF below.
        switch (id)
        {
            case "1":
                bookn = "创";
                break;
            case "2":
                bookn = "出";
                break;
            case "3":
                bookn = "利";
                break;
            case "4":
                bookn = "民";
                break;
            case "5":
                bookn = "申";
                break;
            case "6":
                bookn = "书";
                break;
            case "7":
                bookn = "士";
                break;
            case "8":
                bookn = "得";
                break;
            case "9":
                // A two-character name like this one comes out as four \' escapes after encoding,
                // because each character takes two bytes.
                bookn = "撒上";
                break;
            case "10":
                bookn = "撒下";
                break;
            case "11":
                bookn = "王上";
                break;
            case "12":
                bookn = "王下";
                break;
            case "13":
                bookn = "代上";
                break;
            case "14":
                bookn = "代下";
                break;
            case "15":
                bookn = "拉";
                break;
            case "16":
                bookn = "尼";
                break;
            case "17":
                bookn = "斯";
                break;
            case "18":
                bookn = "伯";
                break;
            case "19":
                bookn = "诗";
                break;
            case "20":
                bookn = "箴";
                break;
            case "21":
                bookn = "传";
                break;
            case "22":
                bookn = "歌";
                break;
            case "23":
                bookn = "赛";
                break;
            case "24":
                bookn = "耶";
                break;
            case "25":
                bookn = "哀";
                break;
            case "26":
                bookn = "结";
                break;
            case "27":
                bookn = "但";
                break;
            case "28":
                bookn = "何";
                break;
            case "29":
                bookn = "珥";
                break;
            case "30":
                bookn = "摩";
                break;
            case "31":
                bookn = "俄";
                break;
            case "32":
                bookn = "拿";
                break;
            case "33":
                bookn = "弥";
                break;
            case "34":
                bookn = "鸿";
                break;
            case "35":
                bookn = "哈";
                break;
            case "36":
                bookn = "番";
                break;
            case "37":
                bookn = "该";
                break;
            case "38":
                bookn = "亚";
                break;
            case "39":
                bookn = "玛";
                break;
            case "40":
                bookn = "太";
                break;
            case "41":
                bookn = "可";
                break;
            case "42":
                bookn = "路";
                break;
            case "43":
                bookn = "约";
                break;
            case "44":
                bookn = "徒";
                break;
            case "45":
                bookn = "罗";
                break;
            case "46":
                bookn = "林前";
                break;
            case "47":
                bookn = "林后";
                break;
            case "48":
                bookn = "加";
                break;
            case "49":
                bookn = "弗";
                break;
            case "50":
                bookn = "腓";
                break;
            case "51":
                bookn = "西";
                break;
            case "52":
                bookn = "帖前";
                break;
            case "53":
                bookn = "帖后";
                break;
            case "54":
                bookn = "提前";
                break;
            case "55":
                bookn = "提后";
                break;
            case "56":
                bookn = "多";
                break;
            case "57":
                bookn = "门";
                break;
            case "58":
                bookn = "来";
                break;
            case "59":
                bookn = "雅";
                break;
            case "60":
                bookn = "彼前";
                break;
            case "61":
                bookn = "彼后";
                break;
            case "62":
                bookn = "约一";
                break;
            case "63":
                bookn = "约二";
                break;
            case "64":
                bookn = "约三";
                break;
            case "65":
                bookn = "犹";
                break;
            case "66":
                bookn = "启";
                break;
            default:
                // Unknown ids still go through the encoding below, so the result is \f7 followed
                // by \'6e\'69\'6c, the single-byte escapes of the letters of "nil".
                bookn = "nil";
                break;
        }

        byte[] bytes;
        // GB2312 gives each Chinese character two bytes, and ToHexString escapes each byte
        // separately. An RTF reader decodes those bytes with the character set that font 7
        // declares in the receiving document's font table.
        bytes = System.Text.Encoding.GetEncoding("GB2312").GetBytes(bookn);
        // \f7 switches to font number 7 of the receiving RTF document. clsBibleVersionScripture
        // wraps this result in its own braces, so the switch ends with the name.
        bookn = "\\f7" + ToHexString(bytes);
        // Also leaves the escaped string in bookn, as every lookup does.
        return bookn;
    }

    //convert seq no to Chn+Eng Scripture Book name
    public static string BookIDtoChnRTFEng(string id)
    {
        // Returns RTF written out in the code: \f7, the Chinese abbreviation already given as \'
        // hex escapes, a space and the English abbreviation, with no encoding at run time. Nothing
        // here closes the font change, so \f7 also covers the English abbreviation and whatever
        // follows in the same group.
        switch (id)
        {
            case "1":
                // Ids 9 to 14, 46, 47, 52 to 55 and 60 to 64 carry four \' escapes before the
                // space, and all other ids carry two.
                bookn = "\\f7\\'b4\\'b4 Gen";
                break;
            case "2":
                bookn = "\\f7\\'b3\\'f6 Exo";
                break;
            case "3":
                bookn = "\\f7\\'c0\\'fb Lev";
                break;
            case "4":
                bookn = "\\f7\\'c3\\'f1 Num";
                break;
            case "5":
                bookn = "\\f7\\'c9\\'ea Deu";
                break;
            case "6":
                bookn = "\\f7\\'ca\\'e9 Jos";
                break;
            case "7":
                bookn = "\\f7\\'ca\\'bf Jdg";
                break;
            case "8":
                bookn = "\\f7\\'b5\\'c3 Rut";
                break;
            case "9":
                bookn = "\\f7\\'c8\\'f6\\'c9\\'cf 1Sa";
                break;
            case "10":
                bookn = "\\f7\\'c8\\'f6\\'cf\\'c2 2Sa";
                break;
            case "11":
                bookn = "\\f7\\'cd\\'f5\\'c9\\'cf 1Ki";
                break;
            case "12":
                bookn = "\\f7\\'cd\\'f5\\'cf\\'c2 2Ki";
                break;
            case "13":
                bookn = "\\f7\\'b4\\'fa\\'c9\\'cf 1Ch";
                break;
            case "14":
                bookn = "\\f7\\'b4\\'fa\\'cf\\'c2 2Ch";
                break;
            case "15":
                bookn = "\\f7\\'c0\\'ad Ezr";
                break;
            case "16":
                bookn = "\\f7\\'c4\\'e1 Neh";
                break;
            case "17":
                bookn = "\\f7\\'cb\\'b9 Est";
                break;
            case "18":
                bookn = "\\f7\\'b2\\'ae Job";
                break;
            case "19":
                bookn = "\\f7\\'ca\\'ab Psa";
                break;
            case "20":
                bookn = "\\f7\\'f3\\'f0 Pro";
                break;
            case "21":
                bookn = "\\f7\\'b4\\'ab Ecc";
                break;
            case "22":
                bookn = "\\f7\\'b8\\'e8 Sos";
                break;
            case "23":
                bookn = "\\f7\\'c8\\'fc Isa";
                break;
            case "24":
                bookn = "\\f7\\'d2\\'ae Jer";
                break;
            case "25":
                bookn = "\\f7\\'b0\\'a7 Lam";
                break;
            case "26":
                bookn = "\\f7\\'bd\\'e1 Eze";
                break;
            case "27":
                bookn = "\\f7\\'b5\\'ab Dan";
                break;
            case "28":
                bookn = "\\f7\\'ba\\'ce Hos";
                break;
            case "29":
                bookn = "\\f7\\'e7\\'ed Joe";
                break;
            case "30":
                bookn = "\\f7\\'ce\\'f7 Amo";
                break;
            case "31":
                bookn = "\\f7\\'b6\\'ed Oba";
                break;
            case "32":
                bookn = "\\f7\\'c4\\'c3 Jon";
                break;
            case "33":
                bookn = "\\f7\\'c3\\'d6 Mic";
                break;
            case "34":
                bookn = "\\f7\\'ba\\'e8 Nah";
                break;
            case "35":
                bookn = "\\f7\\'d6\\'da Hab";
                break;
            case "36":
                bookn = "\\f7\\'b7\\'ac Zep";
                break;
            case "37":
                bookn = "\\f7\\'c3\\'f1 Hag";
                break;
            case "38":
                bookn = "\\f7\\'d1\\'c7 Zec";
                break;
            case "39":
                bookn = "\\f7\\'c2\\'ea Mal";
                break;
            case "40":
                bookn = "\\f7\\'cc\\'ab Mat";
                break;
            case "41":
                bookn = "\\f7\\'bf\\'c9 Mar";
                break;
            case "42":
                bookn = "\\f7\\'c2\\'b7 Luk";
                break;
            case "43":
                bookn = "\\f7\\'d4\\'bc Joh";
                break;
            case "44":
                bookn = "\\f7\\'cd\\'bd Act";
                break;
            case "45":
                bookn = "\\f7\\'c2\\'de Rom";
                break;
            case "46":
                bookn = "\\f7\\'c1\\'d6\\'c7\\'b0 1Co";
                break;
            case "47":
                bookn = "\\f7\\'c1\\'d6\\'ba\\'f3 2Co";
                break;
            case "48":
                bookn = "\\f7\\'bc\\'d3 Gal";
                break;
            case "49":
                bookn = "\\f7\\'b8\\'a5 Eph";
                break;
            case "50":
                bookn = "\\f7\\'eb\\'e8 Phi";
                break;
            case "51":
                bookn = "\\f7\\'ce\\'f7 Col";
                break;
            case "52":
                bookn = "\\f7\\'cc\\'fb\\'c7\\'b0 1Th";
                break;
            case "53":
                bookn = "\\f7\\'cc\\'fb\\'ba\\'f3 2Th";
                break;
            case "54":
                bookn = "\\f7\\'cc\\'e1\\'c7\\'b0 1Ti";
                break;
            case "55":
                bookn = "\\f7\\'cc\\'e1\\'ba\\'f3 2Ti";
                break;
            case "56":
                bookn = "\\f7\\'b6\\'e0 Tit";
                break;
            case "57":
                bookn = "\\f7\\'c3\\'c5 Phm";
                break;
            case "58":
                bookn = "\\f7\\'c0\\'b4 Heb";
                break;
            case "59":
                bookn = "\\f7\\'d1\\'c5 Jam";
                break;
            case "60":
                bookn = "\\f7\\'b1\\'cb\\'c7\\'b0 1Pe";
                break;
            case "61":
                bookn = "\\f7\\'b1\\'cb\\'ba\\'f3 2Pe";
                break;
            case "62":
                bookn = "\\f7\\'d4\\'bc\\'d2\\'bb 1Jo";
                break;
            case "63":
                bookn = "\\f7\\'d4\\'bc\\'b6\\'fe 2Jo";
                break;
            case "64":
                bookn = "\\f7\\'d4\\'bc\\'c8\\'fd 3Jo";
                break;
            case "65":
                bookn = "\\f7\\'d3\\'cc Jud";
                break;
            case "66":
                bookn = "\\f7\\'c6\\'f4 Rev";
                break;
            default:
                // Unknown ids give a bare "nil" with no \f7 prefix, unlike BookIDtoChn, whose
                // unknown result is still escaped.
                bookn = "nil";
                break;
        }
        // The result is meant to be put into RTF text as it is; it is not plain text.
        return bookn;
    }

    //convert Chin or Eng Scripture Book to seq id
    public static string BookEngChntoID(string name)
    {
        // Accepts several spellings per book: the three-character forms BookIDtoEng produces,
        // shorter forms such as "Ge" or "Mt", and the Chinese names BookIDtoChn starts from. Each
        // maps to the decimal id as a string. Matching is exact and case-sensitive, so "gen" or
        // "Gen " gives "nil".
        switch (name)
        {
            case "Gen":
                bookn = "1";
                break;
            case "Ge":
                bookn = "1";
                break;
            case "Ex":
                bookn = "2";
                break;
            case "Exo":
                bookn = "2";
                break;
            case "Lev":
                bookn = "3";
                break;
            case "Le":
                bookn = "3";
                break;
            case "Nu":
                bookn = "4";
                break;
            case "Num":
                bookn = "4";
                break;
            case "De":
                bookn = "5";
                break;
            case "Deu":
                bookn = "5";
                break;
            case "Jos":
                bookn = "6";
                break;
            case "Jdg":
                bookn = "7";
                break;
            case "Ru":
                bookn = "8";
                break;
            case "Rut":
                bookn = "8";
                break;
            // Ids 8 and 22 each accept three English spellings: "Ru", "Rut", "Rth" and "So",
            // "Sos", "Son".
            case "Rth":
                bookn = "8";
                break;
            // Numbered books are accepted only digit-first, as in "1Sa"; there is no shorter form
            // for them.
            case "1Sa":
                bookn = "9";
                break;
            case "2Sa":
                bookn = "10";
                break;
            case "1Ki":
                bookn = "11";
                break;
            case "2Ki":
                bookn = "12";
                break;
            case "1Ch":
                bookn = "13";
                break;
            case "2Ch":
                bookn = "14";
                break;
            // "Ez" maps to 15, not 26; the only spelling for 26 is "Eze".
            case "Ez":
                bookn = "15";
                break;
            case "Ezr":
                bookn = "15";
                break;
            case "Neh":
                bookn = "16";
                break;
            case "Ne":
                bookn = "16";
                break;
            case "Est":
                bookn = "17";
                break;
            case "Es":
                bookn = "17";
                break;
            case "Job":
                bookn = "18";
                break;
            case "Ps":
                bookn = "19";
                break;
            case "Psa":
                bookn = "19";
                break;
            case "Pro":
                bookn = "20";
                break;
            case "Pr":
                bookn = "20";
                break;
            case "Ecc":
                bookn = "21";
                break;
            case "Ec":
                bookn = "21";
                break;
            case "So":
                bookn = "22";
                break;
            case "Sos":
                bookn = "22";
                break;
            case "Son":
                bookn = "22";
                break;
            case "Isa":
                bookn = "23";
                break;
            case "Jer":
                bookn = "24";
                break;
            case "La":
                bookn = "25";
                break;
            case "Lam":
                bookn = "25";
                break;
            case "Eze":
                bookn = "26";
                break;
            case "Da":
                bookn = "27";
                break;
            case "Dan":
                bookn = "27";
                break;
            case "Hos":
                bookn = "28";
                break;
            case "Ho":
                bookn = "28";
                break;
            // "Joe" gives 29 while "Joh" gives 43, so a one-letter difference changes the book.
            case "Joe":
                bookn = "29";
                break;
            case "Amo":
                bookn = "30";
                break;
            case "Am":
                bookn = "30";
                break;
            case "Ob":
                bookn = "31";
                break;
            case "Oba":
                bookn = "31";
                break;
            case "Jon":
                bookn = "32";
                break;
            case "Mic":
                bookn = "33";
                break;
            case "Mi":
                bookn = "33";
                break;
            case "Nah":
                bookn = "34";
                break;
            case "Na":
                bookn = "34";
                break;
            case "Hab":
                bookn = "35";
                break;
            case "Zep":
                bookn = "36";
                break;
            case "Hag":
                bookn = "37";
                break;
            case "Zec":
                bookn = "38";
                break;
            case "Mal":
                bookn = "39";
                break;
            case "Mat":
                bookn = "40";
                break;
            case "Mt":
                bookn = "40";
                break;
            case "Mar":
                bookn = "41";
                break;
            case "Mr":
                bookn = "41";
                break;
            case "Luk":
                bookn = "42";
                break;
            case "Lu":
                bookn = "42";
                break;
            case "Joh":
                bookn = "43";
                break;
            case "Act":
                bookn = "44";
                break;
            case "Ac":
                bookn = "44";
                break;
            case "Rom":
                bookn = "45";
                break;
            case "1Co":
                bookn = "46";
                break;
            case "2Co":
                bookn = "47";
                break;
            case "Gal":
                bookn = "48";
                break;
            case "Ga":
                bookn = "48";
                break;
            case "Eph":
                bookn = "49";
                break;
            case "Phi":
                bookn = "50";
                break;
            case "Col":
                bookn = "51";
                break;
            case "1Th":
                bookn = "52";
                break;
            case "2Th":
                bookn = "53";
                break;
            case "1Ti":
                bookn = "54";
                break;
            case "2Ti":
                bookn = "55";
                break;
            case "Tit":
                bookn = "56";
                break;
            case "Phm":
                bookn = "57";
                break;
            // "He" gives 58, while "Ho" and "Hos" give 28.
            case "He":
                bookn = "58";
                break;
            case "Heb":
                bookn = "58";
                break;
            case "Ja":
                bookn = "59";
                break;
            case "Jam":
                bookn = "59";
                break;
            case "1Pe":
                bookn = "60";
                break;
            case "2Pe":
                bookn = "61";
                break;
            case "1Jo":
                bookn = "62";
                break;
            case "2Jo":
                bookn = "63";
                break;
            case "3Jo":
                bookn = "64";
                break;
            case "Jud":
                bookn = "65";
                break;
            case "Re":
                bookn = "66";
                break;
            case "Rev":
                bookn = "66";
                break;
            //Chn
            case "创":
                // Chinese names are matched as whole strings: "约" gives "43" but "约一" gives "62",
                // because the switch compares the full name, not a prefix. These ids match the
                // ones BookIDtoChn uses, so its plain names convert back to the same id.
                bookn = "1";
                break;
            case "出":
                bookn = "2";
                break;
            case "利":
                bookn = "3";
                break;
            case "民":
                bookn = "4";
                break;
            case "申":
                bookn = "5";
                break;
            case "书":
                bookn = "6";
                break;
            case "士":
                bookn = "7";
                break;
            case "得":
                bookn = "8";
                break;
            case "撒上":
                bookn = "9";
                break;
            case "撒下":
                bookn = "10";
                break;
            case "王上":
                bookn = "11";
                break;
            case "王下":
                bookn = "12";
                break;
            case "代上":
                bookn = "13";
                break;
            case "代下":
                bookn = "14";
                break;
            case "拉":
                bookn = "15";
                break;
            case "尼":
                bookn = "16";
                break;
            case "斯":
                bookn = "17";
                break;
            case "伯":
                bookn = "18";
                break;
            case "诗":
                bookn = "19";
                break;
            case "箴":
                bookn = "20";
                break;
            case "传":
                bookn = "21";
                break;
            case "歌":
                bookn = "22";
                break;
            case "赛":
                bookn = "23";
                break;
            case "耶":
                bookn = "24";
                break;
            case "哀":
                bookn = "25";
                break;
            case "结":
                bookn = "26";
                break;
            case "但":
                bookn = "27";
                break;
            case "何":
                bookn = "28";
                break;
            case "珥":
                bookn = "29";
                break;
            case "摩":
                bookn = "30";
                break;
            case "俄":
                bookn = "31";
                break;
            case "拿":
                bookn = "32";
                break;
            case "弥":
                bookn = "33";
                break;
            case "鸿":
                bookn = "34";
                break;
            case "哈":
                bookn = "35";
                break;
            case "番":
                bookn = "36";
                break;
            case "该":
                bookn = "37";
                break;
            case "亚":
                bookn = "38";
                break;
            case "玛":
                bookn = "39";
                break;
            case "太":
                bookn = "40";
                break;
            case "可":
                bookn = "41";
                break;
            case "路":
                bookn = "42";
                break;
            case "约":
                bookn = "43";
                break;
            case "徒":
                bookn = "44";
                break;
            case "罗":
                bookn = "45";
                break;
            // Two-character names such as this one have no one-character short form, so "林" alone
            // gives "nil".
            case "林前":
                bookn = "46";
                break;
            case "林后":
                bookn = "47";
                break;
            case "加":
                bookn = "48";
                break;
            case "弗":
                bookn = "49";
                break;
            case "腓":
                bookn = "50";
                break;
            case "西":
                bookn = "51";
                break;
            case "帖前":
                bookn = "52";
                break;
            case "帖后":
                bookn = "53";
                break;
            case "提前":
                bookn = "54";
                break;
            case "提后":
                bookn = "55";
                break;
            case "多":
                bookn = "56";
                break;
            case "门":
                bookn = "57";
                break;
            case "来":
                bookn = "58";
                break;
            case "雅":
                bookn = "59";
                break;
            case "彼前":
                bookn = "60";
                break;
            case "彼后":
                bookn = "61";
                break;
            case "约一":
                bookn = "62";
                break;
            case "约二":
                bookn = "63";
                break;
            case "约三":
                bookn = "64";
                break;
            case "犹":
                bookn = "65";
                break;
            case "启":
                bookn = "66";
                break;
            // Anything else, including an empty string or null, gives "nil".
            default:
                bookn = "nil";
                break;
        }
        // The id comes back as text, the form the id lookups take; for example
        // BookIDtoEng(BookEngChntoID("Mt")) gives "Mat", since "Mt" maps to "40".
        return bookn;
    }

    //convert Eng Scripture Book to Chn
    public static string BookEngtoChn(string name)
    {
        // Takes the same English spellings as the English half of BookEngChntoID and returns the
        // plain Chinese name for that book. The Chinese names are the same ones BookIDtoChn starts
        // from; "Joe" gives "珥", as id 29 does there.
        switch (name)
        {
            case "Gen":
                bookn = "创";
                break;
            case "Ge":
                bookn = "创";
                break;
            case "Ex":
                bookn = "出";
                break;
            case "Exo":
                bookn = "出";
                break;
            case "Lev":
                bookn = "利";
                break;
            case "Le":
                bookn = "利";
                break;
            case "Nu":
                bookn = "民";
                break;
            case "Num":
                bookn = "民";
                break;
            case "De":
                bookn = "申";
                break;
            case "Deu":
                bookn = "申";
                break;
            case "Jos":
                bookn = "书";
                break;
            case "Jdg":
                bookn = "士";
                break;
            case "Ru":
                bookn = "得";
                break;
            case "Rut":
                bookn = "得";
                break;
            case "Rth":
                bookn = "得";
                break;
            case "1Sa":
                bookn = "撒上";
                break;
            case "2Sa":
                bookn = "撒下";
                break;
            case "1Ki":
                bookn = "王上";
                break;
            case "2Ki":
                bookn = "王下";
                break;
            case "1Ch":
                bookn = "代上";
                break;
            case "2Ch":
                bookn = "代下";
                break;
            // "Ez" and "Ezr" both give "拉", and "Eze" gives "结", matching ids 15 and 26 in
            // BookEngChntoID.
            case "Ez":
                bookn = "拉";
                break;
            case "Ezr":
                bookn = "拉";
                break;
            case "Neh":
                bookn = "尼";
                break;
            case "Ne":
                bookn = "尼";
                break;
            case "Est":
                bookn = "斯";
                break;
            case "Es":
                bookn = "斯";
                break;
            case "Job":
                bookn = "伯";
                break;
            case "Ps":
                bookn = "诗";
                break;
            case "Psa":
                bookn = "诗";
                break;
            case "Pro":
                bookn = "箴";
                break;
            case "Pr":
                bookn = "箴";
                break;
            case "Ecc":
                bookn = "传";
                break;
            case "Ec":
                bookn = "传";
                break;
            case "So":
                bookn = "歌";
                break;
            case "Sos":
                bookn = "歌";
                break;
            case "Son":
                bookn = "歌";
                break;
            case "Isa":
                bookn = "赛";
                break;
            case "Jer":
                bookn = "耶";
                break;
            case "La":
                bookn = "哀";
                break;
            case "Lam":
                bookn = "哀";
                break;
            case "Eze":
                bookn = "结";
                break;
            case "Da":
                bookn = "但";
                break;
            case "Dan":
                bookn = "但";
                break;
            case "Hos":
                bookn = "何";
                break;
            case "Ho":
                bookn = "何";
                break;
            case "Joe":
                bookn = "珥";
                break;
            case "Amo":
                bookn = "摩";
                break;
            case "Am":
                bookn = "摩";
                break;
            case "Ob":
                bookn = "俄";
                break;
            case "Oba":
                bookn = "俄";
                break;
            case "Jon":
                bookn = "拿";
                break;
            case "Mic":
                bookn = "弥";
                break;
            case "Mi":
                bookn = "弥";
                break;
            case "Nah":
                bookn = "鸿";
                break;
            case "Na":
                bookn = "鸿";
                break;
            case "Hab":
                bookn = "哈";
                break;
            case "Zep":
                bookn = "番";
                break;
            case "Hag":
                bookn = "该";
                break;
            case "Zec":
                bookn = "亚";
                break;
            case "Mal":
                bookn = "玛";
                break;
            case "Mat":
                bookn = "太";
                break;
            case "Mt":
                bookn = "太";
                break;
            case "Mar":
                bookn = "可";
                break;
            case "Mr":
                bookn = "可";
                break;
            case "Luk":
                bookn = "路";
                break;
            case "Lu":
                bookn = "路";
                break;
            case "Joh":
                bookn = "约";
                break;
            case "Act":
                bookn = "徒";
                break;
            case "Ac":
                bookn = "徒";
                break;
            case "Rom":
                bookn = "罗";
                break;
            case "1Co":
                bookn = "林前";
                break;
            case "2Co":
                bookn = "林后";
                break;
            case "Gal":
                bookn = "加";
                break;
            case "Ga":
                bookn = "加";
                break;
            case "Eph":
                bookn = "弗";
                break;
            case "Phi":
                bookn = "腓";
                break;
            case "Col":
                bookn = "西";
                break;
            case "1Th":
                bookn = "帖前";
                break;
            case "2Th":
                bookn = "帖后";
                break;
            case "1Ti":
                bookn = "提前";
                break;
            case "2Ti":
                bookn = "提后";
                break;
            case "Tit":
                bookn = "多";
                break;
            case "Phm":
                bookn = "门";
                break;
            case "He":
                bookn = "来";
                break;
            case "Heb":
                bookn = "来";
                break;
            case "Ja":
                bookn = "雅";
                break;
            case "Jam":
                bookn = "雅";
                break;
            case "1Pe":
                bookn = "彼前";
                break;
            case "2Pe":
                bookn = "彼后";
                break;
            case "1Jo":
                bookn = "约一";
                break;
            case "2Jo":
                bookn = "约二";
                break;
            case "3Jo":
                bookn = "约三";
                break;
            case "Jud":
                bookn = "犹";
                break;
            case "Re":
                bookn = "启";
                break;
            case "Rev":
                bookn = "启";
                break;
            // Unknown names give an empty string here, not "nil" as in the other lookups, so a
            // miss shows up as "".
            default:
                bookn = "";
                break;
        }
        // Returns the Chinese name as plain Unicode, not the RTF-escaped form that BookIDtoChn
        // produces.
        return bookn;
    }

    //convert Chin Scripture Book to Eng
    public static string BookChntoEng(string name)
    {
        // Takes only Chinese names and returns the three-character English form that BookIDtoEng
        // uses for the same id; "约" gives "Joh". English input is not matched. Like
        // BookEngChntoID, it needs the whole name exactly, so "约一" gives "1Jo", not "Joh".
        switch (name)
        {
            case "创":
                bookn = "Gen";
                break;
            case "出":
                bookn = "Exo";
                break;
            case "利":
                bookn = "Lev";
                break;
            case "民":
                bookn = "Num";
                break;
            case "申":
                bookn = "Deu";
                break;
            case "书":
                bookn = "Jos";
                break;
            case "士":
                bookn = "Jdg";
                break;
            case "得":
                bookn = "Rut";
                break;
            case "撒上":
                bookn = "1Sa";
                break;
            case "撒下":
                bookn = "2Sa";
                break;
            case "王上":
                bookn = "1Ki";
                break;
            case "王下":
                bookn = "2Ki";
                break;
            case "代上":
                bookn = "1Ch";
                break;
            case "代下":
                bookn = "2Ch";
                break;
            case "拉":
                bookn = "Ezr";
                break;
            case "尼":
                bookn = "Neh";
                break;
            case "斯":
                bookn = "Est";
                break;
            case "伯":
                bookn = "Job";
                break;
            case "诗":
                bookn = "Psa";
                break;
            case "箴":
                bookn = "Pro";
                break;
            case "传":
                bookn = "Ecc";
                break;
            case "歌":
                bookn = "Sos";
                break;
            case "赛":
                bookn = "Isa";
                break;
            case "耶":
                bookn = "Jer";
                break;
            case "哀":
                bookn = "Lam";
                break;
            case "结":
                bookn = "Eze";
                break;
            case "但":
                bookn = "Dan";
                break;
            case "何":
                bookn = "Hos";
                break;
            case "珥":
                bookn = "Joe";
                break;
            case "摩":
                bookn = "Amo";
                break;
            case "俄":
                bookn = "Oba";
                break;
            case "拿":
                bookn = "Jon";
                break;
            case "弥":
                bookn = "Mic";
                break;
            case "鸿":
                bookn = "Nah";
                break;
            case "哈":
                bookn = "Hab";
                break;
            case "番":
                bookn = "Zep";
                break;
            case "该":
                bookn = "Hag";
                break;
            case "亚":
                bookn = "Zec";
                break;
            case "玛":
                bookn = "Mal";
                break;
            case "太":
                bookn = "Mat";
                break;
            case "可":
                bookn = "Mar";
                break;
            case "路":
                bookn = "Luk";
                break;
            case "约":
                bookn = "Joh";
                break;
            case "徒":
                bookn = "Act";
                break;
            case "罗":
                bookn = "Rom";
                break;
            case "林前":
                bookn = "1Co";
                break;
            case "林后":
                bookn = "2Co";
                break;
            case "加":
                bookn = "Gal";
                break;
            case "弗":
                bookn = "Eph";
                break;
            case "腓":
                bookn = "Phi";
                break;
            case "西":
                bookn = "Col";
                break;
            case "帖前":
                bookn = "1Th";
                break;
            case "帖后":
                bookn = "2Th";
                break;
            case "提前":
                bookn = "1Ti";
                break;
            case "提后":
                bookn = "2Ti";
                break;
            case "多":
                bookn = "Tit";
                break;
            case "门":
                bookn = "Phm";
                break;
            case "来":
                bookn = "Heb";
                break;
            case "雅":
                bookn = "Jam";
                break;
            case "彼前":
                bookn = "1Pe";
                break;
            case "彼后":
                bookn = "2Pe";
                break;
            case "约一":
                bookn = "1Jo";
                break;
            case "约二":
                bookn = "2Jo";
                break;
            case "约三":
                bookn = "3Jo";
                break;
            case "犹":
                bookn = "Jud";
                break;
            case "启":
                bookn = "Rev";
                break;
            // Unmatched input, English names included, gives "nil".
            default:
                bookn = "nil";
                break;
        }
        // Because the outputs equal BookIDtoEng's, BookEngChntoID can turn any of them back into
        // the id.
        return bookn;
    }

}
