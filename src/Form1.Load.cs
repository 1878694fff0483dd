/*
 * Builds the main window's startup state. It fills two voice lists from the installed speech
 * voices and starts a splash thread. It then scans the program folder for .bbl, .dct and .cmt
 * files, filling the Bible pickers, dictionary boxes and reference tabs, and builds the
 * comma-terminated strings AvailBib and TabList that later steps search. Next it applies init.ini
 * entry by entry, by fixed position; any exception in that block jumps to a catch that applies
 * defaults instead. Finally it loads the core database and MC.dct into the statistics grids,
 * labels their columns for the chosen language, sets control states and splitter distances, and
 * sets timesup to true as its last step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Speech.Synthesis;
using System.Globalization;
using System.Threading;

namespace MainForm
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region Project Load
        
        /// <summary>
        /// Runs once when the form loads. The order of steps matters: the folder scan must finish
        /// before init.ini is applied, because the saved Bible and dictionary choices are checked
        /// against AvailBib, TabList and the boxes the scan fills. EngL must be settled by the
        /// settings block before the grid columns are sized and labelled.
        /// </summary>
        private void Form1_Load(object sender, System.EventArgs e)
        {
            // Without a culture argument every installed voice is listed, so the English box also
            // shows any Chinese voices; the second loop keeps only voices for the zh-CN culture.
            foreach (InstalledVoice v in synth.GetInstalledVoices())
            {
                TTSEngV_Box.Items.Add(v.VoiceInfo.Name); 
            }

            foreach (InstalledVoice v in synth.GetInstalledVoices(CultureInfo.GetCultureInfoByIetfLanguageTag("zh-CN")))
            {
                TTSChnV_Box.Items.Add(v.VoiceInfo.Name); 
            }

            //---------------Lyrics Section---------------
            MusPlayer.settings.volume = 20;
            //--------------------------------------------

            //---------------Splash Screen Section---------------
            Thread thSplash = new Thread(new ThreadStart(StartSplash));
            // The splash runs on its own thread while this handler keeps working on the UI thread;
            // timesup stays false from the next statement until this method's final line.
            thSplash.Start();
            //---------------------------------------------------

            //Put the Splash Screen off until the main menu is complete
            timesup = false;
            // The right-hand panel of splitContainer3 starts hidden.
            splitContainer3.Panel2Collapsed = true;
            // Width - 1 gives nearly all of splitContainer14 to its first panel.
            splitContainer14.SplitterDistance = splitContainer14.Width - 1;

            //Construct the File Manager
            foreach (string prn in Directory.GetFiles(cur_dir + @"\"))
            {
                // The match uses Contains, not an extension check, so any path that has ".bbl"
                // anywhere in it is taken. For example, "KJV.bbl" adds "KJV" to both parallel
                // boxes and grows AvailBib from "" to "KJV,".
                if (prn.Contains(".bbl"))
                {
                    string BibleName = Path.GetFileName(prn);
                    // Replace strips every ".bbl" in the name, not just the final extension.
                    BibleName = BibleName.Replace(".bbl", "");
                    BiblePar1.Items.Add(BibleName);
                    BiblePar2.Items.Add(BibleName);
                    AvailBib = AvailBib + BibleName + ",";
                }
                // MC.dct is left out here because it is opened on its own near the end of this
                // method, for the MC statistics grid.
                if (prn.Contains(".dct") && !prn.Contains("MC.dct"))
                {
                    string DictName = Path.GetFileName(prn);
                    // TabList keeps the full file name with its extension, ending in a comma. An
                    // entry's position in TabList equals the order in which this loop adds tabs
                    // for .dct and .cmt files, and StgTab later relies on that position.
                    TabList = TabList + DictName + ",";
                    // connectionString is a shared field; each matched file overwrites it, and
                    // later steps overwrite it again.
                    connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD;" + @" Data Source=" + cur_dir + @"\" + DictName + "";
                    // Only the Description column of the Details table is read, and only its first
                    // row is used, as the new tab's tooltip.
                    da = new System.Data.OleDb.OleDbDataAdapter("SELECT [Description] FROM [Details]", connectionString);
                    dt = new DataTable();
                    // Fill opens and closes the connection itself. A file that can't be opened, or
                    // that has no Details table, makes Fill throw, and nothing in this scan
                    // catches that.
                    da.Fill(dt);
                    da.Dispose();
                    // Both dictionary boxes hold the name with ".dct". The tab title added below
                    // has the extension removed.
                    StgDict_Box.Items.Add(DictName);
                    GenDict_Box.Items.Add(DictName);
                    DictName = DictName.Replace(".dct", "");
                    Ref_Tab.TabPages.Add(DictName);
                    if (dt.Rows.Count != 0) { 
                        Ref_Tab.TabPages[Ref_Tab.TabPages.Count - 1].ToolTipText = dt.Rows[0]["Description"].ToString();
                    }
                }
                // Commentary files only get a tab and a TabList entry; they are not offered in the
                // dictionary boxes.
                if (prn.Contains(".cmt"))
                {
                    string CmtName = Path.GetFileName(prn);
                    TabList = TabList + CmtName + ",";
                    connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD;" + @" Data Source=" + cur_dir + @"\" + CmtName + "";
                    da = new System.Data.OleDb.OleDbDataAdapter("SELECT [Description] FROM [Details]", connectionString);
                    dt = new DataTable();
                    da.Fill(dt);
                    da.Dispose();
                    CmtName = CmtName.Replace(".cmt", "");
                    Ref_Tab.TabPages.Add(CmtName);
                    if (dt.Rows.Count != 0)
                    {
                        Ref_Tab.TabPages[Ref_Tab.TabPages.Count - 1].ToolTipText = dt.Rows[0]["Description"].ToString();
                    }
                }
            }

            // init.ini is opened before the try. A missing file is opened as a new empty one, so
            // the first setting read fails and the fallback block applies the defaults.
            StreamReader objReader = new StreamReader(new FileStream(cur_dir + @"\init.ini", FileMode.OpenOrCreate));
            InitializeContextMenu();
            string strIni;
            // The settings file is read whole and closed before any value is parsed.
            strIni = objReader.ReadToEnd();
            objReader.Close();
            objReader.Dispose();
            // Splitting on both '\r' and '\n' with RemoveEmptyEntries handles CRLF endings, but it
            // also drops blank lines. For example, "Arial\r\n\r\n22" yields ["Arial", "22"], so a
            // blank entry in init.ini shifts every later position by one.
            string[] strArray = strIni.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            // These four are assigned both in the try and in the catch, so they are definitely set
            // when the splitters use them at the end of the method.
            int iniWindow1, iniWindow2, iniWindow3, iniBook;
            // init.ini is read by position: entries 0-13 are Bible fonts, 14-20 are font names and
            // sizes, 21 the core database, 22-23 the book-study files, 24-25 the parallel
            // versions, 26-27 the book and chapter indexes, 28 the layout, 29-33 the sizes, 34-37
            // flags, 38-40 speech, 41-42 dictionaries and 43 the hotkey. A file with fewer than 44
            // non-empty entries, or a bad number, throws and lands in the catch.
            try
            {
                //-----------------Loading Bible Font-----------------
                for (int i = 0; i < 14; i++) BibleFont.Add(strArray[i]);
                //-----------------Loading Bible Font Size-----------------
                BibleFontS = Convert.ToInt32(strArray[14]);
                //-----------------Loading Comment Font-----------------
                ComFontN = strArray[15];
                //-----------------Loading Comment Font Size-----------------
                ComFontS = Convert.ToInt32(strArray[16]);
                //-----------------Loading Greek Font-----------------
                DictFontN = strArray[17];
                //-----------------Loading Greek Font Size-----------------
                DictFontS = Convert.ToInt32(strArray[18]);
                //-----------------Loading TT Font-----------------
                TTFontN = strArray[19];
                //-----------------Loading TT Font Size-----------------
                TTFontS = Convert.ToInt32(strArray[20]);
                //-----------Loading Core Dictionary Name-------------
                CoreDb = strArray[21];
                //-----------Loading Book for Book Study-------------
                B4_FFG = strArray[22];
                B4_OT = strArray[23];

                //----------Loading Bible Version for Paraller-------
                // Both saved versions must still be installed. Otherwise both boxes reset to the
                // first Bible. This needs at least one .bbl file, or the catch is entered.
                if (AvailBib.Contains(strArray[24] + ",") && AvailBib.Contains(strArray[25] + ","))
                {
                    // The trailing comma in the Contains test keeps a saved name such as "KJV"
                    // from matching an installed name that only starts with it, such as
                    // "KJV1911,". The boxes hold plain strings, so SelectedItem finds the item by
                    // its text.
                    BiblePar1.SelectedItem = strArray[24];
                    BiblePar2.SelectedItem = strArray[25];
                }
                else
                {
                    BiblePar1.SelectedIndex = 0;
                    BiblePar2.SelectedIndex = 0;
                }
                //-----------------Loading Book Index--------------------------
                int BookIndex = Convert.ToInt32(strArray[26]);
                //-----------------Loading Chapter Index-----------------
                int ChapIndex = Convert.ToInt32(strArray[27]);
                //-----------------Studying at Tab or Panel?-------------------
                if (strArray[28] == "False")
                {
                    // Only the exact text "False" swaps the layout. The two controls trade parents
                    // through ctl; undocking them first and docking them to Fill afterwards makes
                    // each one fill its new parent.
                    SplitBible.Dock = DockStyle.None;
                    MainTab.Dock = DockStyle.None;
                    Control ctl = SplitBible.Parent;
                    SplitBible.Parent = MainTab.Parent;
                    MainTab.Parent = ctl;
                    SplitBible.Dock = DockStyle.Fill;
                    MainTab.Dock = DockStyle.Fill;
                    // MainTabup records that the swapped layout is in effect.
                    MainTabup = false;
                }
                //------------Loading Suger Size of Windows--------------
                iniWindow1 = Convert.ToInt32(strArray[29]);
                // These sizes are applied as splitter distances only at the end of the method,
                // after the window is maximized.
                iniWindow2 = Convert.ToInt32(strArray[30]);
                iniWindow3 = Convert.ToInt32(strArray[31]);
                decimal iniWindow4 = Convert.ToDecimal(strArray[32]);
                iniBook = Convert.ToInt32(strArray[33]);

                // The two menu items work as a pair: exactly one shows the tick image. Any value
                // other than "True" ticks the second one.
                if (strArray[35] == "True")
                {
                    Tools_WA_I1.Image = imageList1.Images["tick.png"];
                    Tools_WA_I2.Image = null;
                }
                else
                {
                    Tools_WA_I2.Image = imageList1.Images["tick.png"];
                    Tools_WA_I1.Image = null;
                }

                // The raw text is kept in Constant.isChsInt, so any value other than "True" counts
                // as English here.
                Constant.isChsInt = strArray[36];
                // EngL, set in both branches, later decides which width table and header texts the
                // grids get.
                if (strArray[36] == "True")
                {
                    Tools_Lng_I2.Image = imageList1.Images["tick.png"];
                    Tools_Lng_I1.Image = null;
                    EngL = false;
                    Change_Chinese();
                }
                else
                {
                    Tools_Lng_I1.Image = imageList1.Images["tick.png"];
                    Tools_Lng_I2.Image = null;
                    EngL = true;
                }

                //------- ------ Home Page------------
                UpdateChapBox(BookName(Convert.ToString(BookIndex + 1)), Chap_Box1);
                // ChapIndex is 0-based, like BookIndex, which is why both get + 1 wherever a
                // display number is built.
                ChapSel = ChapIndex;
                Book_Box1.SelectedIndex = BookIndex;
                // A history entry has the form "<book name> <chapter>:1". For example, BookIndex
                // 39 and ChapIndex 2 give BookName("40") + " 3:1".
                HisBox.Add(BookName(Convert.ToString(BookIndex + 1)) + " " + (ChapIndex + 1) + ":1");
                //---------Notes---------
                Book_Notes_Box.SelectedIndex = BookIndex;
                // The notes boxes reuse the same 0-based indexes. Verse index 0 is the first
                // verse.
                Chap_Notes_Box.SelectedIndex = ChapIndex;
                Verse_Notes_Box.SelectedIndex = 0;
                //---------Book Study---------
                BookStudy_Box.SelectedIndex = 0;

                //-------Primary Chapter Box------------
                Chap_Box1.SelectedIndex = ChapIndex;
                string par1 = strArray[34];
                // Both capitalisations are accepted for the parallel flag. When it is on, the
                // second Bible panel is shown and swapping is enabled.
                if (par1 == "true" || par1 == "True")
                {
                    Par_Bib.Checked = true;
                    Swap_Bible.Enabled = true;
                    ParClick = true;
                    splitContainer7.Panel2Collapsed = false;
                    //-----------Sync Function----------------
                    Sync_Bib.Enabled = true;
                    // At this point Sync_Bib.Checked still holds its designer value; it is set to
                    // true only near the end of this method.
                    if (Sync_Bib.Checked == true)
                    {
                        if (Book_Box2.SelectedIndex != Book_Box1.SelectedIndex || Chap_Box2.SelectedIndex != Chap_Box1.SelectedIndex)
                        {
                            // Bib1Index holds the character offset of each verse start in
                            // BibleRTF, separated by commas. The loop finds the first verse whose
                            // offset is at or after the character shown at point (0,3), the top of
                            // the box. For example, "0,120,250," with a top character of 130 gives
                            // k = 2 and VerseScroll = 3. If no offset qualifies, VerseScroll is
                            // left unchanged.
                            string[] Versar = Bib1Index.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                            for (int k = 0; k < Versar.Length; k++)
                            {
                                if (Convert.ToInt32(Versar[k]) >= BibleRTF.GetCharIndexFromPosition(new Point(0, 3)))
                                {
                                    VerseScroll = k + 1;
                                    break;
                                }
                            }
                            //------------Link Bible 2 with Bible 1-------------
                            Book_Box2.SelectedIndex = Book_Box1.SelectedIndex;
                            Chap_Box2.SelectedIndex = Chap_Box1.SelectedIndex;
                        }
                    }
                    else
                    {
                        // Without syncing, the second Bible is drawn from its own selection: a
                        // 1-based book number and the chapter box's text.
                        display_BiblePar(Convert.ToString(Book_Box2.SelectedIndex + 1), Chap_Box2.Text);
                    }
                }
                else
                {
                    splitContainer7.Panel2Collapsed = true;
                }
                
                // Only the exact text "True" turns BibTE on. The pair of tick images below mirrors
                // the flag, as with the other menu pairs.
                BibTE = (strArray[37] == "True");
                if (BibTE == true)
                {
                    Tools_Bib_I1.Image = imageList1.Images["tick.png"];
                    Tools_Bib_I2.Image = null;
                }
                else
                {
                    Tools_Bib_I2.Image = imageList1.Images["tick.png"];
                    Tools_Bib_I1.Image = null;
                }

                //-------------TTS Mode-------------
                try
                {
                    // The inner try keeps a bad speech entry from sending the whole settings block
                    // to the fallback; a failure just leaves the remaining speech values unset.
                    if (TTSEngV_Box.Items.Count != 0)
                    {
                        TTSEngV_Box.SelectedItem = strArray[38];
                        // If the saved voice name is not in the list, SelectedItem stays null, so
                        // the first installed voice is chosen instead.
                        if (TTSEngV_Box.SelectedItem == null) TTSEngV_Box.SelectedIndex = 0;
                    }

                    if (TTSChnV_Box.Items.Count != 0)
                    {
                        TTSChnV_Box.SelectedItem = strArray[39];
                        if (TTSChnV_Box.SelectedItem == null) TTSChnV_Box.SelectedIndex = 0;
                    }

                    // The speed is stored as text and used both as the box selection and,
                    // converted, as the synthesizer's Rate. Rate accepts values from -10 to 10.
                    TTSSpeed_Box.SelectedItem = strArray[40];
                    TTSVoiceE = strArray[38];
                    TTSVoiceC = strArray[39];
                    TTSSpd = Convert.ToInt16(strArray[40]);
                    synth.Rate = Convert.ToInt16(strArray[40]);
                }
                catch
                {
                }
                //---------------------------------
                string Book_Dic = strArray[41];
                // TabList ends with a comma, so the split also yields an empty last entry. The
                // first entry that contains the saved dictionary name wins, and its position
                // becomes StgTab. If nothing matches, StgTab and the related fields keep their
                // earlier values.
                string[] tmatch = TabList.Split(',');
                for (int k = 0; k < tmatch.Length; k++)
                {
                    if (tmatch[k].Contains(Book_Dic))
                    {
                        StgTab = k;
                        StgDict_Box.SelectedItem = Book_Dic;
                        StgDName = StgDict_Box.SelectedItem.ToString();
                        TTdctNT = Book_Dic;
                        break;
                    }
                }

                //------------General Dictionary Name Load--------------
                GenDict = strArray[42];
                // An unknown name leaves GenDict_Box without that selection, but GenDict still
                // keeps the saved text.
                GenDict_Box.SelectedItem = GenDict;
                // TTbbl follows the first parallel version chosen above.
                TTbbl = BiblePar1.SelectedItem.ToString();

                // The hotkey is stored as a character code and shown as its character; for
                // example, 96, the fallback value, displays as "`".
                HKey = Convert.ToInt16(strArray[43]);
                HotKey_Txt.Text = Convert.ToChar(HKey).ToString();

                //Load Bookmark File
                objReader = new System.IO.StreamReader(new FileStream(cur_dir + @"\Bookmarks.ini", FileMode.OpenOrCreate));
                // Only the first line of Bookmarks.ini is read, as a comma-separated list. With
                // OpenOrCreate, a missing file is created empty and ReadLine returns null, so no
                // bookmarks are added.
                string sLine = objReader.ReadLine();
                if (sLine != null)
                {
                    // Each bookmark goes both to the menu, with a bullet image, and to MarkBox, in
                    // file order. Empty pieces between commas are dropped.
                    String[] arrText = sLine.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    for (int i = 0; i < arrText.Length; i++)
                    {
                        BookMark.DropDownItems.Add(arrText[i], imageList1.Images["bullet_blue.png"]);
                        MarkBox.Add(arrText[i]);
                    }
                }
                // The same dropdown width and opacity are set in the fallback block, so they apply
                // either way.
                BookMark.DropDown.Width = 30;
                BookMark.DropDown.Opacity = 0.95;
                objReader.Close();
                objReader.Dispose();

                //Load Songs
                try
                {
                    // Unlike the other files, Songlist.ini is opened without OpenOrCreate. A
                    // missing file throws, the empty catch swallows it, and startup continues with
                    // an empty playlist.
                    objReader = new System.IO.StreamReader(cur_dir + @"\Songlist.ini");
                    string srcIni;
                    srcIni = objReader.ReadToEnd();
                    objReader.Close();
                    objReader.Dispose();
                    string[] srcBox = srcIni.Split(new char[] { '\n', '\r' }, StringSplitOptions.RemoveEmptyEntries);

                    //Replot WMP
                    for (int i = 0; i < srcBox.Length; i++)
                    {
                        // Each non-empty line is treated as a media path and appended to the
                        // player's current playlist.
                        MusPlayer.currentPlaylist.appendItem(MusPlayer.newMedia(srcBox[i]));
                    }
                }
                catch { }

                objReader = new System.IO.StreamReader(new FileStream(cur_dir + @"\BibleVer.ini", FileMode.OpenOrCreate));
                string VerIni = objReader.ReadToEnd();
                objReader.Close();
                objReader.Dispose();

                // The current pair of versions is written only when BibleVer.ini is empty. A
                // missing file is opened as a new empty one and written the same way.
                if (VerIni == "")
                {
                    // The file gets two CRLF-terminated lines: the first parallel version, then
                    // the second.
                    string strT = "";
                    strT = strT + BiblePar1.SelectedItem + "\r\n";
                    strT = strT + BiblePar2.SelectedItem + "\r\n";
                    StreamWriter objStreamWriter = new StreamWriter(cur_dir + @"\BibleVer.ini");
                    objStreamWriter.Write(strT);
                    objStreamWriter.Close();
                    objStreamWriter.Dispose();
                }
            }

            //Fail-safing the program
            catch
            {
                // The fallback applies the defaults over whatever the try block had already set
                // before it failed.
                for (int i = 0; i < 14; i++) BibleFont.Add("Times New Roman");
                BibleFontS = 22;
                ComFontN = "Times New Roman";
                ComFontS = 22;
                DictFontN = "Times New Roman";
                DictFontS = 22;
                TTFontN = "Times New Roman";
                TTFontS = 20;
                // These file names are used as they are; the core database name is opened after
                // this block with no check that the file exists.
                CoreDb = "Default.cdb";
                B4_FFG = "FFG.4G";
                B4_OT = "OT Synopsis.OT";
                if (BiblePar1.Items.Count != 0) BiblePar1.SelectedIndex = 0;
                if (BiblePar2.Items.Count != 0) BiblePar2.SelectedIndex = 0;
                // BookIndex is the 0-based book index (39 = Mat) and Chapter the 1-based chapter.
                int BookIndex = 39;
                int Chapter = 1;
                // The defaults come from the primary screen's working area. For example, 1920×1040
                // gives iniWindow1 = 520 and iniWindow2 = iniWindow3 = 1920 - 640 = 1280.
                iniWindow1 = Screen.PrimaryScreen.WorkingArea.Height / 2;
                iniWindow2 = Screen.PrimaryScreen.WorkingArea.Width - Screen.PrimaryScreen.WorkingArea.Width / 3;
                iniWindow3 = Screen.PrimaryScreen.WorkingArea.Width - Screen.PrimaryScreen.WorkingArea.Width / 3;
                // iniBook is the default distance for splitContainer8, applied at the end of the
                // method.
                iniBook = 90;

                // "40" is the 1-based book number passed to BookName. The chapter boxes use
                // Chapter-1, which here is index 0.
                UpdateChapBox("40", Chap_Box1);
                ChapSel = Chapter - 1;
                // The fallback selects the book in Book_Box2 as well, which the normal path does
                // not do.
                Book_Box1.SelectedIndex = BookIndex;
                Chap_Box1.SelectedIndex = Chapter - 1;
                Book_Box2.SelectedIndex = BookIndex;
                // With these defaults the history entry is BookName("40") + " 1:1".
                HisBox.Add(BookName(Convert.ToString(BookIndex + 1)) + " " + Chapter + ":1");
                //---------Notes---------
                Book_Notes_Box.SelectedIndex = BookIndex;
                Chap_Notes_Box.SelectedIndex = Chapter - 1;
                Verse_Notes_Box.SelectedIndex = 0;
                //---------Book Study---------
                BookStudy_Box.SelectedIndex = 0;

                // Only the first item of this pair is ticked here; the other item's image is left
                // as it was.
                Tools_WA_I1.Image = imageList1.Images["tick.png"];

                BibTE = true;
                string BDic = "Strong Eng.dct";
                GenDict = "Strong Eng.dct";
                GenDict_Box.SelectedItem = GenDict;
                TTbbl = BiblePar1.SelectedItem.ToString();
                // 96 is the same code the normal path would read from the last entry of init.ini.
                HKey = 96;
                HotKey_Txt.Text = Convert.ToChar(HKey).ToString();

                //------------Very Important-------------
                string[] match = TabList.Split(',');
                // This uses the same first-match search over TabList as the normal path, with
                // "Strong Eng.dct" in place of the saved dictionary.
                for (int k = 0; k < match.Length; k++)
                {
                    if (match[k].Contains(BDic))
                    {
                        StgTab = k;
                        StgDict_Box.SelectedItem = BDic;
                        TTdctNT = BDic;
                        StgDName = StgDict_Box.SelectedItem.ToString();
                        break;
                    }
                }

                BookMark.DropDown.Width = 30;
                BookMark.DropDown.Opacity = 0.95;

                // A rate of 0 is the synthesizer's normal speed. The speed box is set to its first
                // item at the same time.
                TTSSpd = 0;
                TTSSpeed_Box.SelectedIndex = 0;
                synth.Rate = 0;
            }

            //Load WS/MC Tab------------------------

            //Load Table
            connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD;" +
                               @" Data Source=" + cur_dir + @"\" + CoreDb + "";

            // Only rows with a non-zero NT value and a non-empty Greek field are loaded. The SQL
            // orders them by Greek, but the view below re-sorts them.
            da = new OleDbDataAdapter("SELECT * FROM Data WHERE [NT]<>0 AND [Greek]<>'' ORDER BY [Greek]", connectionString);
            WSTab = new DataTable();
            // Columns added before Fill become columns 0 and 1. Fill then appends the query's
            // other columns, and a source column with the same name fills the existing column.
            WSTab.Columns.Add("Comment", Type.GetType("System.String"));
            // Making Strong_Gk an Int16 column makes the view sort numerically, so 2 comes before
            // 10 rather than after it as text.
            WSTab.Columns.Add("Strong_Gk", Type.GetType("System.Int16"));
            da.Fill(WSTab);
            da.Dispose();
            // Both grids are bound to this one view, so a sort or filter set on WS_View shows in
            // both.
            WS_View = WSTab.DefaultView;
            WS_View.Sort = "Strong_Gk";
            // Under Mono a grid rebuilds its bound columns, and a RichTextBox drops its text's
            // formatting, when its handle is made, so the handles come first.
            IntPtr Hnd = WS_Tab.Handle; Hnd = WS_Tab2.Handle; Hnd = dgvMC_Stat.Handle;
            Hnd = ComRTF.Handle; Hnd = VerseRTF.Handle; Hnd = WLRTF.Handle;
            // WS_Tab is bound only after the handles above exist, in keeping with the handle-first
            // order described there.
            WS_Tab.DataSource = WS_View;

            // The loop below reads WS_Tab2.Columns at the same positions as WS_Tab, so WS_Tab2 is
            // bound while Panel2 of splitContainer15 is shown, and the panel is collapsed again
            // straight after.
            splitContainer15.Panel2Collapsed = false;
            WS_Tab2.DataSource = WS_View;
            splitContainer15.Panel2Collapsed = true;
            // The loop starts at 1, so column 0 (Comment) stays editable and keeps its default
            // width. It assumes both grids have the same number of columns.
            for (int i = 1; i < WS_Tab.Columns.Count; i++)
            {
                WS_Tab.Columns[i].ReadOnly = true;
                WS_Tab2.Columns[i].ReadOnly = true;
                WS_Tab.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                WS_Tab2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
                WS_Tab.ColumnHeadersHeight = WS_Tab2.ColumnHeadersHeight = 30;

                // English widths: columns 6 and every even column from 14 to 66 get 60; columns
                // 7-11 and every odd column from 15 to 67 get 75; the rest, such as 1-5, 12 and
                // 13, get 110.
                if (EngL == true)
                {
                    switch (i)
                    {
                        case 6:
                        case 14:
                        case 16:
                        case 18:
                        case 20:
                        case 22:
                        case 24:
                        case 26:
                        case 28:
                        case 30:
                        case 32:
                        case 34:
                        case 36:
                        case 38:
                        case 40:
                        case 42:
                        case 44:
                        case 46:
                        case 48:
                        case 50:
                        case 52:
                        case 54:
                        case 56:
                        case 58:
                        case 60:
                        case 62:
                        case 64:
                        case 66: 
                            WS_Tab.Columns[i].Width = WS_Tab2.Columns[i].Width = 60;
                            break;
                        case 7:
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                        case 15:
                        case 17:
                        case 19:
                        case 21:
                        case 23:
                        case 25:
                        case 27:
                        case 29:
                        case 31:
                        case 33:
                        case 35:
                        case 37:
                        case 39:
                        case 41:
                        case 43:
                        case 45:
                        case 47:
                        case 49:
                        case 51:
                        case 53:
                        case 55:
                        case 57:
                        case 59:
                        case 61:
                        case 63:
                        case 65:
                        case 67:
                            WS_Tab.Columns[i].Width = WS_Tab2.Columns[i].Width = 75;
                            break;
                        default:
                            WS_Tab.Columns[i].Width = WS_Tab2.Columns[i].Width = 110;
                            break;
                    }
                }
                else
                {
                    // Chinese widths give some columns 120, 140 or 90. The even columns 6 and
                    // 14-66 keep 60 as in English, and any other column gets 110.
                    switch (i)
                    {
                        case 1:
                        case 7:
                        case 12:
                        case 13:
                        case 15:
                        case 17:
                        case 19:
                        case 21:
                        case 23:
                        case 25:
                        case 31:
                        case 33:
                        case 35:
                        case 37:
                        case 47:
                        case 49:
                        case 51:
                        case 53:
                        case 65:
                        case 67: 
                            WS_Tab.Columns[i].Width = WS_Tab2.Columns[i].Width = 120;
                            break;
                        case 8:
                        case 27:
                        case 29:
                        case 39:
                        case 41:
                        case 43:
                        case 45:
                        case 55:
                        case 57:
                        case 59:
                        case 61:
                        case 63: 
                            WS_Tab.Columns[i].Width = WS_Tab2.Columns[i].Width = 140;
                            break;
                        case 9:
                        case 10:
                        case 11:
                            WS_Tab.Columns[i].Width = WS_Tab2.Columns[i].Width = 90;
                            break;
                        case 6:
                        case 14:
                        case 16:
                        case 18:
                        case 20:
                        case 22:
                        case 24:
                        case 26:
                        case 28:
                        case 30:
                        case 32:
                        case 34:
                        case 36:
                        case 38:
                        case 40:
                        case 42:
                        case 44:
                        case 46:
                        case 48:
                        case 50:
                        case 52:
                        case 54:
                        case 56:
                        case 58:
                        case 60:
                        case 62:
                        case 64:
                        case 66: 
                            WS_Tab.Columns[i].Width = WS_Tab2.Columns[i].Width = 60;
                            break;
                        default:
                            WS_Tab.Columns[i].Width = WS_Tab2.Columns[i].Width = 110;
                            break;
                    }
                }
                // Columns are hidden by their header text before the Chinese headers are assigned
                // below, so the test still sees the names the grid got from the data.
                if (WS_Tab.Columns[i].HeaderText.Contains(" RC"))
                {
                    WS_Tab.Columns[i].Visible = WS_Tab2.Columns[i].Visible = false;
                }
            }

            // These columns are looked up by name and must exist in the core database's Data
            // table. Otherwise the lookup returns null and this line throws.
            WS_Tab.Columns["R(A)"].Visible = WS_Tab2.Columns["R(A)"].Visible = false;
            WS_Tab.Columns["R(R)"].Visible = WS_Tab2.Columns["R(R)"].Visible = false;
            WS_Tab.Columns["NT%"].Visible = WS_Tab2.Columns["NT%"].Visible = false;
            // This runs after the loop, so it overrides whatever width the switch gave
            // Description.
            WS_Tab.Columns["Description"].Width = WS_Tab2.Columns["Description"].Width = 120;

            // The Chinese headers are set by position for columns 0 through 67, so the view must
            // have at least 68 columns.
            if (EngL == false)
            {
                WS_Tab.Columns[00].HeaderText = WS_Tab2.Columns[00].HeaderText = "评语";
                WS_Tab.Columns[01].HeaderText = WS_Tab2.Columns[01].HeaderText = "希腊原文编号";
                WS_Tab.Columns[02].HeaderText = WS_Tab2.Columns[02].HeaderText = "希腊文";
                WS_Tab.Columns[03].HeaderText = WS_Tab2.Columns[03].HeaderText = "翻译";
                WS_Tab.Columns[04].HeaderText = WS_Tab2.Columns[04].HeaderText = "字根";
                WS_Tab.Columns[05].HeaderText = WS_Tab2.Columns[05].HeaderText = "词性";
                WS_Tab.Columns[06].HeaderText = WS_Tab2.Columns[06].HeaderText = "新约";
                WS_Tab.Columns[07].HeaderText = WS_Tab2.Columns[07].HeaderText = "新约百分比";
                WS_Tab.Columns[08].HeaderText = WS_Tab2.Columns[08].HeaderText = "福音书和使徒行传";
                WS_Tab.Columns[09].HeaderText = WS_Tab2.Columns[09].HeaderText = "保罗书信";
                WS_Tab.Columns[10].HeaderText = WS_Tab2.Columns[10].HeaderText = "约翰书信";
                WS_Tab.Columns[11].HeaderText = WS_Tab2.Columns[11].HeaderText = "其他作者";
                WS_Tab.Columns[12].HeaderText = WS_Tab2.Columns[12].HeaderText = "实际统计序列";
                WS_Tab.Columns[13].HeaderText = WS_Tab2.Columns[13].HeaderText = "相对统计序列";
                WS_Tab.Columns[14].HeaderText = WS_Tab2.Columns[14].HeaderText = "太";
                WS_Tab.Columns[15].HeaderText = WS_Tab2.Columns[15].HeaderText = "太　相对总数";
                WS_Tab.Columns[16].HeaderText = WS_Tab2.Columns[16].HeaderText = "可";
                WS_Tab.Columns[17].HeaderText = WS_Tab2.Columns[17].HeaderText = "可　相对总数";
                WS_Tab.Columns[18].HeaderText = WS_Tab2.Columns[18].HeaderText = "路";
                WS_Tab.Columns[19].HeaderText = WS_Tab2.Columns[19].HeaderText = "路　相对总数";
                WS_Tab.Columns[20].HeaderText = WS_Tab2.Columns[20].HeaderText = "约";
                WS_Tab.Columns[21].HeaderText = WS_Tab2.Columns[21].HeaderText = "约　相对总数";
                WS_Tab.Columns[22].HeaderText = WS_Tab2.Columns[22].HeaderText = "徒";
                WS_Tab.Columns[23].HeaderText = WS_Tab2.Columns[23].HeaderText = "徒　相对总数";
                WS_Tab.Columns[24].HeaderText = WS_Tab2.Columns[24].HeaderText = "罗";
                WS_Tab.Columns[25].HeaderText = WS_Tab2.Columns[25].HeaderText = "罗　相对总数";
                WS_Tab.Columns[26].HeaderText = WS_Tab2.Columns[26].HeaderText = "林前";
                WS_Tab.Columns[27].HeaderText = WS_Tab2.Columns[27].HeaderText = "林前　相对总数";
                WS_Tab.Columns[28].HeaderText = WS_Tab2.Columns[28].HeaderText = "林后";
                WS_Tab.Columns[29].HeaderText = WS_Tab2.Columns[29].HeaderText = "林后　相对总数";
                WS_Tab.Columns[30].HeaderText = WS_Tab2.Columns[30].HeaderText = "加";
                WS_Tab.Columns[31].HeaderText = WS_Tab2.Columns[31].HeaderText = "加　相对总数";
                WS_Tab.Columns[32].HeaderText = WS_Tab2.Columns[32].HeaderText = "弗";
                WS_Tab.Columns[33].HeaderText = WS_Tab2.Columns[33].HeaderText = "弗　相对总数";
                WS_Tab.Columns[34].HeaderText = WS_Tab2.Columns[34].HeaderText = "腓";
                WS_Tab.Columns[35].HeaderText = WS_Tab2.Columns[35].HeaderText = "腓　相对总数";
                WS_Tab.Columns[36].HeaderText = WS_Tab2.Columns[36].HeaderText = "西";
                WS_Tab.Columns[37].HeaderText = WS_Tab2.Columns[37].HeaderText = "西　相对总数";
                WS_Tab.Columns[38].HeaderText = WS_Tab2.Columns[38].HeaderText = "帖前";
                WS_Tab.Columns[39].HeaderText = WS_Tab2.Columns[39].HeaderText = "帖前　相对总数";
                WS_Tab.Columns[40].HeaderText = WS_Tab2.Columns[40].HeaderText = "帖后";
                WS_Tab.Columns[41].HeaderText = WS_Tab2.Columns[41].HeaderText = "帖后　相对总数";
                WS_Tab.Columns[42].HeaderText = WS_Tab2.Columns[42].HeaderText = "提前";
                WS_Tab.Columns[43].HeaderText = WS_Tab2.Columns[43].HeaderText = "提前　相对总数";
                WS_Tab.Columns[44].HeaderText = WS_Tab2.Columns[44].HeaderText = "提后";
                WS_Tab.Columns[45].HeaderText = WS_Tab2.Columns[45].HeaderText = "提后　相对总数";
                WS_Tab.Columns[46].HeaderText = WS_Tab2.Columns[46].HeaderText = "多";
                WS_Tab.Columns[47].HeaderText = WS_Tab2.Columns[47].HeaderText = "多　相对总数";
                WS_Tab.Columns[48].HeaderText = WS_Tab2.Columns[48].HeaderText = "门";
                WS_Tab.Columns[49].HeaderText = WS_Tab2.Columns[49].HeaderText = "门　相对总数";
                WS_Tab.Columns[50].HeaderText = WS_Tab2.Columns[50].HeaderText = "来";
                WS_Tab.Columns[51].HeaderText = WS_Tab2.Columns[51].HeaderText = "来　相对总数";
                WS_Tab.Columns[52].HeaderText = WS_Tab2.Columns[52].HeaderText = "雅";
                WS_Tab.Columns[53].HeaderText = WS_Tab2.Columns[53].HeaderText = "雅　相对总数";
                WS_Tab.Columns[54].HeaderText = WS_Tab2.Columns[54].HeaderText = "彼前";
                WS_Tab.Columns[55].HeaderText = WS_Tab2.Columns[55].HeaderText = "彼前　相对总数";
                WS_Tab.Columns[56].HeaderText = WS_Tab2.Columns[56].HeaderText = "彼后";
                WS_Tab.Columns[57].HeaderText = WS_Tab2.Columns[57].HeaderText = "彼后　相对总数";
                WS_Tab.Columns[58].HeaderText = WS_Tab2.Columns[58].HeaderText = "约一";
                WS_Tab.Columns[59].HeaderText = WS_Tab2.Columns[59].HeaderText = "约一　相对总数";
                WS_Tab.Columns[60].HeaderText = WS_Tab2.Columns[60].HeaderText = "约二";
                WS_Tab.Columns[61].HeaderText = WS_Tab2.Columns[61].HeaderText = "约二　相对总数";
                WS_Tab.Columns[62].HeaderText = WS_Tab2.Columns[62].HeaderText = "约三";
                WS_Tab.Columns[63].HeaderText = WS_Tab2.Columns[63].HeaderText = "约三　相对总数";
                WS_Tab.Columns[64].HeaderText = WS_Tab2.Columns[64].HeaderText = "犹";
                WS_Tab.Columns[65].HeaderText = WS_Tab2.Columns[65].HeaderText = "犹　相对总数";
                WS_Tab.Columns[66].HeaderText = WS_Tab2.Columns[66].HeaderText = "启";
                WS_Tab.Columns[67].HeaderText = WS_Tab2.Columns[67].HeaderText = "启　相对总数";
            }
            //***> MC Tab Construction..
            connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD;" +
                                       @" Data Source=" + cur_dir + @"\MC.dct" + "";
            // The statistics query name depends on EngL, so the MC grid's columns follow the
            // language chosen in the settings. strSQL is a shared field.
            if (EngL == true)
            {
                strSQL = "SELECT * FROM qryStat_Eng ";
            }
            else
            {
                strSQL = "SELECT * FROM qryStat_Chs ";
            }

            // Like the other loads, this fills a table and disposes of the adapter straight away;
            // the grid is bound to the table's DefaultView.
            daMC_Stat = new OleDbDataAdapter(strSQL, connectionString);
            dtMC_Stat = new DataTable();
            daMC_Stat.Fill(dtMC_Stat);
            daMC_Stat.Dispose();
            dvMC_Stat = dtMC_Stat.DefaultView;
            dgvMC_Stat.DataSource = dvMC_Stat;
            dgvMC_Stat.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvMC_Stat.ColumnHeadersHeight = 30;
            for (int i = 0; i < dgvMC_Stat.Columns.Count; i++)
            {
                dgvMC_Stat.Columns[i].ReadOnly = true;
                
                // Columns 0-3 are hidden in both languages; headers start at column 4.
                if (i <= 3) dgvMC_Stat.Columns[i].Visible = false;

                if (EngL)
                {
                    // English widths: column 4, column 10 and every column from 15 on get 60;
                    // columns 11-14 get 75; columns 5-9 keep their default width.
                    if (i == 4) dgvMC_Stat.Columns[i].Width = 60;
                    else if (i == 10 || i >= 15) dgvMC_Stat.Columns[i].Width = 60;
                    else if (i >= 11 && i <= 14) dgvMC_Stat.Columns[i].Width = 75;
                }
                else
                {
                    // Chinese widths also widen columns 8, 9 and 11-14. Columns 5-7 keep their
                    // default width.
                    if (i == 4) dgvMC_Stat.Columns[i].Width = 60;
                    else if (i == 8) dgvMC_Stat.Columns[i].Width = 110;
                    else if (i == 9) dgvMC_Stat.Columns[i].Width = 120;
                    else if (i == 10 || i >= 15) dgvMC_Stat.Columns[i].Width = 60;
                    else if (i == 11) dgvMC_Stat.Columns[i].Width = 130;
                    else if (i >= 12 && i <= 14) dgvMC_Stat.Columns[i].Width = 90;
                }
            }
            // In English only columns 4-9 are renamed, and later columns keep the names returned
            // by the query. The Chinese branch renames 4 through 41, so it needs at least 42
            // columns.
            if (EngL == true)
            {
                dgvMC_Stat.Columns[4].HeaderText = "Index";
                dgvMC_Stat.Columns[5].HeaderText = "Topic";
                dgvMC_Stat.Columns[6].HeaderText = "Section";
                dgvMC_Stat.Columns[7].HeaderText = "Subsection";
                dgvMC_Stat.Columns[8].HeaderText = "Strong Greek";
                dgvMC_Stat.Columns[9].HeaderText = "Eng Greek";
            }
            else
            {
                dgvMC_Stat.Columns[4].HeaderText = "索引";
                dgvMC_Stat.Columns[5].HeaderText = "主题";
                dgvMC_Stat.Columns[6].HeaderText = "主节";
                dgvMC_Stat.Columns[7].HeaderText = "分节";
                dgvMC_Stat.Columns[8].HeaderText = "希腊原文编号";
                dgvMC_Stat.Columns[9].HeaderText = "英文希腊文";
                dgvMC_Stat.Columns[10].HeaderText = "新约";
                dgvMC_Stat.Columns[11].HeaderText = "福音书和使徒行传";
                dgvMC_Stat.Columns[12].HeaderText = "保罗书信";
                dgvMC_Stat.Columns[13].HeaderText = "约翰书信";
                dgvMC_Stat.Columns[14].HeaderText = "其他作者";
                
                dgvMC_Stat.Columns[15].HeaderText = "太";
                dgvMC_Stat.Columns[16].HeaderText = "可";
                dgvMC_Stat.Columns[17].HeaderText = "路";
                dgvMC_Stat.Columns[18].HeaderText = "约";
                dgvMC_Stat.Columns[19].HeaderText = "徒";
                dgvMC_Stat.Columns[20].HeaderText = "罗";
                dgvMC_Stat.Columns[21].HeaderText = "林前";
                dgvMC_Stat.Columns[22].HeaderText = "林后";
                dgvMC_Stat.Columns[23].HeaderText = "加";
                dgvMC_Stat.Columns[24].HeaderText = "弗";
                dgvMC_Stat.Columns[25].HeaderText = "腓";
                dgvMC_Stat.Columns[26].HeaderText = "西";
                dgvMC_Stat.Columns[27].HeaderText = "帖前";
                dgvMC_Stat.Columns[28].HeaderText = "帖后";
                dgvMC_Stat.Columns[29].HeaderText = "提前";
                dgvMC_Stat.Columns[30].HeaderText = "提后";
                dgvMC_Stat.Columns[31].HeaderText = "多";
                dgvMC_Stat.Columns[32].HeaderText = "门";
                dgvMC_Stat.Columns[33].HeaderText = "来";
                dgvMC_Stat.Columns[34].HeaderText = "雅";
                dgvMC_Stat.Columns[35].HeaderText = "彼前";
                dgvMC_Stat.Columns[36].HeaderText = "彼后";
                dgvMC_Stat.Columns[37].HeaderText = "约一";
                dgvMC_Stat.Columns[38].HeaderText = "约二";
                dgvMC_Stat.Columns[39].HeaderText = "约三";
                dgvMC_Stat.Columns[40].HeaderText = "犹";
                dgvMC_Stat.Columns[41].HeaderText = "启";
            }

            //Application running state
            Rank_Box1.SelectedIndex = 0;
            RA_Sort.SelectedIndex = 0;
            // Only an item whose text is exactly "27" can be selected here.
            RR_Sort.SelectedItem = "27";
            // Word_RangeBox must hold at least three items for index 2.
            Word_RangeBox.SelectedIndex = 2;
            // Syncing is switched on only now, after the parallel-Bible step above has already
            // read Sync_Bib.Checked.
            Sync_Bib.Checked = true;
            // While syncing is on, the second Bible's own book, chapter and previous/next controls
            // are disabled.
            Book_Box2.Enabled = false;
            Chap_Box2.Enabled = false;
            PreChap2.Enabled = false;
            PostChap2.Enabled = false;
            BS_Radio.Checked = true;
            FS_But.Enabled = false;
            WFSch_But.Enabled = false;
            Word_Filter.Enabled = false;
            Word_SchBox.Enabled = false;
            Word_RangeBox.Enabled = false;

            // The window is maximized before the saved splitter distances are applied, so the
            // split containers have their full size when the distances are set.
            WindowState = FormWindowState.Maximized;

            // The first three distances come from init.ini, or from the screen-based defaults in
            // the fallback.
            splitContainer2.SplitterDistance = iniWindow1;
            splitContainer3.SplitterDistance = iniWindow2;
            splitContainer4.SplitterDistance = iniWindow3;
            // splitContainer7 is split evenly between its two panels.
            splitContainer7.SplitterDistance = splitContainer7.Width / 2;
            splitContainer8.SplitterDistance = iniBook;

            // timesup becomes true only here. An exception thrown earlier in this method leaves it
            // false.
            timesup = true;
        }
        #endregion
    }
}
