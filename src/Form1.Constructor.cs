/*
 * Sets up the main form's wiring. One method builds seven right-click menus and attaches them to
 * the four data grids, the two Bible text controls and the commentary tree. The constructor
 * creates the designer controls, positions two helper windows, and subscribes handlers on many
 * controls, timers and the speech synthesizer. Field initializers create the state those handlers
 * share, such as the current book, chapter and verse, the history and bookmark lists and the saved
 * flags, and they run before the constructor body. InitializeComponent must come first in the
 * constructor, because the subscriptions after it use designer-created controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Speech.Synthesis;
using ADOX;

namespace MainForm {
    public partial class Form1 {

        /// <summary>
        /// Builds one ContextMenuStrip per control and assigns it through that control's
        /// ContextMenuStrip property, so WinForms shows it on right-click with no extra handler.
        /// Each ToolStripMenuItem uses the (text, image, onClick) constructor, which hooks the
        /// handler to the item's Click event. Images are fetched by key from imageList1, and a key
        /// that is not in the list yields null, so that item appears without an icon. Calling this
        /// method again builds fresh menus and replaces the ones already assigned.
        /// </summary>
        private void InitializeContextMenu() {
            #region ContextMenu
            //Defining the Item for the DataGridView for the StatsTable (concordance)
            ContextMenuStrip Tab_Text_Menu = new ContextMenuStrip();
            // The four grid menus share one layout: Hide Column, separator, Mark Row(s) and
            // Un-mark Row(s), separator, Clear Cell(s), separator, Display Array Map. Only the
            // handlers differ, so an item added to one grid's menu has to be added to the other
            // three by hand if they are to stay alike.
            ToolStripMenuItem Tab_Item6 = new ToolStripMenuItem("Hide Column",
                    imageList1.Images["hide.png"], new EventHandler(Tab_HideCol));
            Tab_Text_Menu.Items.Add(Tab_Item6);
            Tab_Text_Menu.Items.Add(new ToolStripSeparator());
            // Mark and Un-mark are created together and added in that order, so Mark sits above
            // Un-mark. Menu order follows the Add calls, not the order in which the items are
            // created.
            ToolStripMenuItem Tab_Item = new ToolStripMenuItem("Mark Row(s)",
                    imageList1.Images["comment_add.png"], new EventHandler(Tab_MarkRow));
            ToolStripMenuItem Tab_Item2 = new ToolStripMenuItem("Un-mark Row(s)",
                    imageList1.Images["comment_delete.png"], new EventHandler(Tab_UnMarkRow));
            Tab_Text_Menu.Items.Add(Tab_Item);
            Tab_Text_Menu.Items.Add(Tab_Item2);
            // Clear Cell(s) is created here but added after the separator below. This puts it
            // in a group of its own between the mark items and Display Array Map.
            ToolStripMenuItem Tab_Item4 = new ToolStripMenuItem("Clear Cell(s)",
                    imageList1.Images["delete.png"], new EventHandler(Tab_ClrCell));
            Tab_Text_Menu.Items.Add(new ToolStripSeparator());
            Tab_Text_Menu.Items.Add(Tab_Item4);
            Tab_Text_Menu.Items.Add(new ToolStripSeparator());
            // Display Array Map maps to STab_ArrayStg and STab_ArrayStg2 in the Stats_Table menus,
            // while the WS_Tab menus below use Tab_ArrayStg and Tab_ArrayStg2. Keep this mapping
            // when renaming handlers.
            ToolStripMenuItem Tab_Item5 = new ToolStripMenuItem("Display Array Map",
                    imageList1.Images["color.ico"], new EventHandler(STab_ArrayStg));
            Tab_Text_Menu.Items.Add(Tab_Item5);
            // The menu only appears once this assignment is made; before this line it is built but
            // attached to nothing.
            Stats_Table.ContextMenuStrip = Tab_Text_Menu;
            //The ContextMenu for the NoStrongTable
            ContextMenuStrip Tab_Text_Menu2 = new ContextMenuStrip();
            ToolStripMenuItem Tab_Item16 = new ToolStripMenuItem("Hide Column",
                    imageList1.Images["hide.png"], new EventHandler(Tab_HideCol2));
            Tab_Text_Menu2.Items.Add(Tab_Item16);
            Tab_Text_Menu2.Items.Add(new ToolStripSeparator());
            ToolStripMenuItem Tab_Item12 = new ToolStripMenuItem("Mark Row(s)",
                    imageList1.Images["comment_add.png"], new EventHandler(Tab_MarkRow2));
            ToolStripMenuItem Tab_Item13 = new ToolStripMenuItem("Un-mark Row(s)",
                    imageList1.Images["comment_delete.png"], new EventHandler(Tab_UnMarkRow2));
            Tab_Text_Menu2.Items.Add(Tab_Item12);
            Tab_Text_Menu2.Items.Add(Tab_Item13);
            ToolStripMenuItem Tab_Item14 = new ToolStripMenuItem("Clear Cell(s)",
                    imageList1.Images["delete.png"], new EventHandler(Tab_ClrCell2));
            Tab_Text_Menu2.Items.Add(new ToolStripSeparator());
            Tab_Text_Menu2.Items.Add(Tab_Item14);
            Tab_Text_Menu2.Items.Add(new ToolStripSeparator());
            ToolStripMenuItem Tab_Item15 = new ToolStripMenuItem("Display Array Map",
                    imageList1.Images["color.ico"], new EventHandler(STab_ArrayStg2));
            Tab_Text_Menu2.Items.Add(Tab_Item15);
            Stats_Table2.ContextMenuStrip = Tab_Text_Menu2;
            //Defining and adding the items for the DataGridView for the WS_Tab
            //for concordance words and references
            ContextMenuStrip Tab_Text_Menu3 = new ContextMenuStrip();
            ToolStripMenuItem Tab_Item26 = new ToolStripMenuItem("Hide Column",
                    imageList1.Images["hide.png"], new EventHandler(Tab_HideColW));
            Tab_Text_Menu3.Items.Add(Tab_Item26);
            Tab_Text_Menu3.Items.Add(new ToolStripSeparator());
            ToolStripMenuItem Tab_Item22 = new ToolStripMenuItem("Mark Row(s)",
                    imageList1.Images["comment_add.png"], new EventHandler(Tab_MarkRowW));
            ToolStripMenuItem Tab_Item23 = new ToolStripMenuItem("Un-mark Row(s)",
                    imageList1.Images["comment_delete.png"], new EventHandler(Tab_UnMarkRowW));
            Tab_Text_Menu3.Items.Add(Tab_Item22);
            Tab_Text_Menu3.Items.Add(Tab_Item23);
            ToolStripMenuItem Tab_Item24 = new ToolStripMenuItem("Clear Cell(s)",
                    imageList1.Images["delete.png"], new EventHandler(Tab_ClrCellW));
            Tab_Text_Menu3.Items.Add(new ToolStripSeparator());
            Tab_Text_Menu3.Items.Add(Tab_Item24);
            Tab_Text_Menu3.Items.Add(new ToolStripSeparator());
            ToolStripMenuItem Tab_Item25 = new ToolStripMenuItem("Display Array Map",
                    imageList1.Images["color.ico"], new EventHandler(Tab_ArrayStg));
            Tab_Text_Menu3.Items.Add(Tab_Item25);
            WS_Tab.ContextMenuStrip = Tab_Text_Menu3;
            //Defining and adding the items for the DataGridView for the WS_Tab2
            //for other verses tab
            ContextMenuStrip Tab_Text_Menu4 = new ContextMenuStrip();
            ToolStripMenuItem Tab_Item36 = new ToolStripMenuItem("Hide Column",
                    imageList1.Images["hide.png"], new EventHandler(Tab_HideColW2));
            Tab_Text_Menu4.Items.Add(Tab_Item36);
            Tab_Text_Menu4.Items.Add(new ToolStripSeparator());
            ToolStripMenuItem Tab_Item32 = new ToolStripMenuItem("Mark Row(s)",
                     imageList1.Images["comment_add.png"], new EventHandler(Tab_MarkRowW2));
            ToolStripMenuItem Tab_Item33 = new ToolStripMenuItem("Un-mark Row(s)",
                    imageList1.Images["comment_delete.png"], new EventHandler(Tab_UnMarkRowW2));
            Tab_Text_Menu4.Items.Add(Tab_Item32);
            Tab_Text_Menu4.Items.Add(Tab_Item33);
            ToolStripMenuItem Tab_Item34 = new ToolStripMenuItem("Clear Cell(s)",
                    imageList1.Images["delete.png"], new EventHandler(Tab_ClrCellW2));
            Tab_Text_Menu4.Items.Add(new ToolStripSeparator());
            Tab_Text_Menu4.Items.Add(Tab_Item34);
            Tab_Text_Menu4.Items.Add(new ToolStripSeparator());
            ToolStripMenuItem Tab_Item35 = new ToolStripMenuItem("Display Array Map",
                    imageList1.Images["color.ico"], new EventHandler(Tab_ArrayStg2));
            Tab_Text_Menu4.Items.Add(Tab_Item35);
            WS_Tab2.ContextMenuStrip = Tab_Text_Menu4;
            // The BibleRTF menu has seven groups: bookmarks, reference search, place search,
            // copying, study notes, reading aloud and highlighting. That takes six separators, so
            // adding a group means adding one more separator in the matching place.
            ContextMenuStrip RTF_Menu = new ContextMenuStrip();
            ToolStripMenuItem RTF_Menu_Item4 = new ToolStripMenuItem("Add Bookmark",
                    imageList1.Images["tag_blue_add.png"], new EventHandler(Bib_MarkBib));
            ToolStripMenuItem RTF_Menu_Item5 = new ToolStripMenuItem("Remove Bookmark",
                    imageList1.Images["tag_blue_delete.png"], new EventHandler(Bib_RemMarkBib));
            RTF_Menu.Items.Add(RTF_Menu_Item4);
            RTF_Menu.Items.Add(RTF_Menu_Item5);
            RTF_Menu.Items.Add(new ToolStripSeparator());
            ToolStripMenuItem RTF_Menu_Item7 = new ToolStripMenuItem("Search References",
                    imageList1.Images["book.png"], new EventHandler(Bib_SchRef));
            RTF_Menu.Items.Add(RTF_Menu_Item7);
            RTF_Menu.Items.Add(new ToolStripSeparator());
            ToolStripMenuItem RTF_Menu_Item9 = new ToolStripMenuItem("Search Places",
                    imageList1.Images["color.ico"], new EventHandler(Bib_SchPlaces));
            RTF_Menu.Items.Add(RTF_Menu_Item9);
            RTF_Menu.Items.Add(new ToolStripSeparator());
            ToolStripMenuItem RTF_Menu_Item6 = new ToolStripMenuItem("Copy to Search Box",
                    imageList1.Images["search2.ico"], new EventHandler(Bib_CopySch));
            ToolStripMenuItem RTF_Menu_Item8 = new ToolStripMenuItem("Copy Verse(s)",
                    imageList1.Images["page_paste.png"], new EventHandler(Bib_CopyBib));
            RTF_Menu.Items.Add(RTF_Menu_Item6);
            RTF_Menu.Items.Add(RTF_Menu_Item8);
            RTF_Menu.Items.Add(new ToolStripSeparator());
            ToolStripMenuItem RTF_Menu_Item13 = new ToolStripMenuItem("Go to Study Notes",
                    imageList1.Images["script_edit.png"], new EventHandler(Bib_NotesBib));
            RTF_Menu.Items.Add(RTF_Menu_Item13);
            RTF_Menu.Items.Add(new ToolStripSeparator());
            ToolStripMenuItem RTF_Menu_Item24 = new ToolStripMenuItem("Read selected text",
                    imageList1.Images["user_comment.png"], new EventHandler(Bib_ReadSel));
            RTF_Menu.Items.Add(RTF_Menu_Item24);
            RTF_Menu.Items.Add(new ToolStripSeparator());
            // Highlight text 1 to 3 use the yellow, green and blue pencil images and map to
            // Bib_HighBib1 to Bib_HighBib3. Remove highlight maps to Bib_HighBib4, so the fourth
            // numbered handler is the removal, not a fourth colour.
            ToolStripMenuItem RTF_Menu_Item10 = new ToolStripMenuItem("Highlight text 1",
                    imageList1.Images["pencil yellow.png"], new EventHandler(Bib_HighBib1));
            ToolStripMenuItem RTF_Menu_Item11 = new ToolStripMenuItem("Highlight text 2",
                    imageList1.Images["pencil green.png"], new EventHandler(Bib_HighBib2));
            ToolStripMenuItem RTF_Menu_Item12 = new ToolStripMenuItem("Highlight text 3",
                    imageList1.Images["pencil blue.png"], new EventHandler(Bib_HighBib3));
            ToolStripMenuItem RTF_Menu_Item23 = new ToolStripMenuItem("Remove highlight",
                    imageList1.Images["pencil_delete.png"], new EventHandler(Bib_HighBib4));
            RTF_Menu.Items.Add(RTF_Menu_Item10);
            RTF_Menu.Items.Add(RTF_Menu_Item11);
            RTF_Menu.Items.Add(RTF_Menu_Item12);
            RTF_Menu.Items.Add(RTF_Menu_Item23);
            BibleRTF.ContextMenuStrip = RTF_Menu;
            // Par_Menu matches RTF_Menu item for item and separator for separator, for
            // BibleRTFPar, with handlers that have Par in their names. One difference: Add
            // Bookmark here uses the tag_blue.png image key, where RTF_Menu uses tag_blue_add.png.
            ContextMenuStrip Par_Menu = new ContextMenuStrip();
            ToolStripMenuItem Par_Menu_Item4 = new ToolStripMenuItem("Add Bookmark",
                    imageList1.Images["tag_blue.png"], new EventHandler(Bib_MarkParBib));
            ToolStripMenuItem Par_Menu_Item5 = new ToolStripMenuItem("Remove Bookmark",
                    imageList1.Images["tag_blue_delete.png"], new EventHandler(Bib_RemMarkParBib));
            Par_Menu.Items.Add(Par_Menu_Item4);
            Par_Menu.Items.Add(Par_Menu_Item5);
            Par_Menu.Items.Add(new ToolStripSeparator());
            ToolStripMenuItem Par_Menu_Item7 = new ToolStripMenuItem("Search References",
                    imageList1.Images["book.png"], new EventHandler(BibPar_SchRef));
            Par_Menu.Items.Add(Par_Menu_Item7);
            Par_Menu.Items.Add(new ToolStripSeparator());
            ToolStripMenuItem Par_Menu_Item9 = new ToolStripMenuItem("Search Places",
                    imageList1.Images["color.ico"], new EventHandler(Bib_SchPlacesPar));
            Par_Menu.Items.Add(Par_Menu_Item9);
            Par_Menu.Items.Add(new ToolStripSeparator());
            ToolStripMenuItem Par_Menu_Item6 = new ToolStripMenuItem("Copy to Search Box",
                    imageList1.Images["search2.ico"], new EventHandler(BibPar_CopySch));
            ToolStripMenuItem Par_Menu_Item8 = new ToolStripMenuItem("Copy Verse(s)",
                    imageList1.Images["page_paste.png"], new EventHandler(Bib_CopyParBib));
            Par_Menu.Items.Add(Par_Menu_Item6);
            Par_Menu.Items.Add(Par_Menu_Item8);
            Par_Menu.Items.Add(new ToolStripSeparator());
            ToolStripMenuItem Par_Menu_Item13 = new ToolStripMenuItem("Go to Study Notes",
                    imageList1.Images["script_edit.png"], new EventHandler(Bib_NotesParBib));
            Par_Menu.Items.Add(Par_Menu_Item13);
            Par_Menu.Items.Add(new ToolStripSeparator());
            ToolStripMenuItem Par_Menu_Item24 = new ToolStripMenuItem("Read selected text",
                    imageList1.Images["user_comment.png"], new EventHandler(Bib_ReadSelPar));
            Par_Menu.Items.Add(Par_Menu_Item24);
            Par_Menu.Items.Add(new ToolStripSeparator());
            ToolStripMenuItem Par_Menu_Item10 = new ToolStripMenuItem("Highlight text 1",
                    imageList1.Images["pencil yellow.png"], new EventHandler(Bib_HighBibPar1));
            ToolStripMenuItem Par_Menu_Item11 = new ToolStripMenuItem("Highlight text 2",
                    imageList1.Images["pencil green.png"], new EventHandler(Bib_HighBibPar2));
            ToolStripMenuItem Par_Menu_Item12 = new ToolStripMenuItem("Highlight text 3",
                    imageList1.Images["pencil blue.png"], new EventHandler(Bib_HighBibPar3));
            // As in RTF_Menu, the fourth numbered highlight handler, Bib_HighBibPar4, is the one
            // behind Remove highlight.
            ToolStripMenuItem Par_Menu_Item23 = new ToolStripMenuItem("Remove highlight",
                    imageList1.Images["pencil_delete.png"], new EventHandler(Bib_HighBibPar4));
            Par_Menu.Items.Add(Par_Menu_Item10);
            Par_Menu.Items.Add(Par_Menu_Item11);
            Par_Menu.Items.Add(Par_Menu_Item12);
            Par_Menu.Items.Add(Par_Menu_Item23);
            BibleRTFPar.ContextMenuStrip = Par_Menu;
            // The commentary tree menu has three items and no separators. A right-click on a
            // TreeView does not change SelectedNode by itself, so Remove selected node works on
            // whichever node was last selected by other means.
            ContextMenuStrip Com_Menu = new ContextMenuStrip();
            ToolStripMenuItem Com_Menu_Item2 = new ToolStripMenuItem("Copy Strong's No. to Search Box",
                    imageList1.Images["search2.ico"], new EventHandler(Com_CopyNode));
            ToolStripMenuItem Com_Menu_Item3 = new ToolStripMenuItem("Copy List to Study Notes",
                    imageList1.Images["script_edit.png"], new EventHandler(Com_ListNode));
            ToolStripMenuItem Com_Menu_Item4 = new ToolStripMenuItem("Remove selected node",
                    imageList1.Images["delete.png"], new EventHandler(Com_DelNode));
            Com_Menu.Items.Add(Com_Menu_Item2);
            Com_Menu.Items.Add(Com_Menu_Item3);
            Com_Menu.Items.Add(Com_Menu_Item4);
            Com_Tree.ContextMenuStrip = Com_Menu;
            #endregion
        }

        /// <summary>
        /// This field initializer runs before the constructor body, so the box exists before
        /// InitializeComponent. Nothing in this file adds it to the form's Controls.
        /// </summary>
        public System.Windows.Forms.RichTextBox Verse_NoStrong = new System.Windows.Forms.RichTextBox();
        /// <summary>
        /// All three flags start true, and so does SyncStudy. They are public, so other classes can
        /// read and change them.
        /// </summary>
        public Boolean BSSaved = true, SNSaved = true, WSSaved = true;
        public Boolean SyncStudy = true;
        /// <summary>
        /// Starts as an empty DataTable with no columns, so whatever fills it must define the
        /// columns first.
        /// </summary>
        public DataTable StudyTab = new DataTable();

        public RichTextBox ComOldRTF = new RichTextBox();

        /// <summary>
        /// Both lists start empty, so code that indexes into them needs to check Count first.
        /// </summary>
        private List<String> HisBox = new List<String>();
        private List<String> MarkBox = new List<String>();

        /// <summary>
        /// The starting position is verse 1 of chapter 1 of the book keyed Mat. The verse is an int
        /// but the book and chapter are strings, so the chapter must be converted before any
        /// numeric comparison or increment.
        /// </summary>
        public int CurVerse = 1;
        public String CurBook = "Mat", CurChap = "1";
        public Boolean MainTabup = true;
        private List<String> ReadCh = new List<String>();
        /// <summary>
        /// One synthesizer serves the whole form. Its SpeakCompleted event is subscribed at the end
        /// of the constructor and is raised when asynchronous speech finishes or is cancelled.
        /// SpeakFin starts true.
        /// </summary>
        private SpeechSynthesizer synth = new SpeechSynthesizer();
        /// <summary>
        /// WInd and DicLU are separate windows created along with the form but not shown here; the
        /// constructor only sets where they will open.
        /// </summary>
        private WIndex WInd = new WIndex();
        private Places BibPl = new Places("");
        private Dictionary DicLU = new Dictionary();
        private ToolTip GT = new System.Windows.Forms.ToolTip();
        private StudyNotes St = new StudyNotes();

        public Boolean SpeakFin = true;
        private String NextLang = "";

        /// <summary>
        /// The trial argument is only stored in is_trial here. The constructor runs once per form
        /// instance, so each handler below is subscribed once. Repeating any += line elsewhere
        /// would make that handler run twice for each event.
        /// </summary>
        public Form1(String trial) {
            InitializeComponent();
            //intialize the Index windows.
            //Windows will display at the current cursor position.
            WInd.StartPosition = FormStartPosition.Manual;
            // With StartPosition set to Manual, Location is used as given instead of being
            // centred. The cursor point is read only once, when the form is constructed. The
            // windows therefore open where the cursor was at startup, not where it is when they
            // are shown, unless their Location is set again.
            WInd.Location = new System.Drawing.Point(Cursor.Position.X,
                    Cursor.Position.Y);
            DicLU.StartPosition = FormStartPosition.Manual;
            DicLU.Location = new System.Drawing.Point(Cursor.Position.X, Cursor.Position.Y);
            is_trial = trial;

            #region MouseClickEvents

            //Adds the form closing event for the Form
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(Form1_Closing);
            // BibleRTF and BibleRTFPar get the same four subscriptions, MouseDown, MouseMove,
            // MouseLeave and KeyPress, and the two sets match one to one, with Par-suffixed
            // handlers for the second box.
            BibleRTF.MouseDown += new System.Windows.Forms.MouseEventHandler
                (BibleRTF_MouseDown);
            BibleRTF.MouseMove += new System.Windows.Forms.MouseEventHandler
                (BibleRTF_MouseMove);
            BibleRTF.MouseLeave += new EventHandler(BibleRTF_MouseLeave);
            BibleRTF.KeyPress += new System.Windows.Forms.KeyPressEventHandler
                (BibleRTF_KeyPress);
            // Subscribing to Tick does not start a timer. BibleLinkTimer_Tick runs only while
            // BibleLinkTimer is enabled, and the same holds for AudioTimer, StudyNotesTimer,
            // ParBibTimer and IndexTimer below.
            BibleLinkTimer.Tick += new EventHandler(BibleLinkTimer_Tick);
            BibleRTFPar.MouseDown += new System.Windows.Forms.MouseEventHandler
                (BibleRTFPar_MouseDown);
            BibleRTFPar.MouseMove += new System.Windows.Forms.MouseEventHandler
                (BibleRTFPar_MouseMove);
            BibleRTFPar.MouseLeave += new EventHandler(BibleRTFPar_MouseLeave);
            BibleRTFPar.KeyPress += new System.Windows.Forms.KeyPressEventHandler
                    (BibleRTFPar_KeyPress);
            // TextChanged fires on every change to Text, including each keystroke and assignments
            // made from code. This handler, and the other TextChanged handlers in this
            // constructor, can therefore run many times in quick succession.
            RefSch_Box.TextChanged += new EventHandler(RefSch_Box_TextChanged);
            Ref_Tab.SelectedIndexChanged += new EventHandler(Ref_Tab_SelectedIndexChanged);

            // Only Stats_Table gets a RowPostPaint handler, which runs after each row has painted.
            // Stats_Table2 has none, so drawing done there shows in the first grid only.
            Stats_Table.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler
                    (Stats_Table_RowPostPaint);
            Stats_Table.MouseMove += new System.Windows.Forms.MouseEventHandler
                    (Stats_Table_MouseMove);
            Stats_Table.MouseDown += new System.Windows.Forms.MouseEventHandler
                    (Stats_Table_MouseDown);
            // CellMouseLeave is raised per cell as the pointer leaves it, not once for the whole
            // grid, so this handler runs repeatedly while the mouse crosses the table.
            Stats_Table.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler
                    (Stats_Table_CellMouseLeave);
            Stats_Table.KeyDown += new System.Windows.Forms.KeyEventHandler
                    (Stats_Table_KeyDown);
            Stats_Table.Scroll += new System.Windows.Forms.ScrollEventHandler
                    (Stats_Table_Scroll);
            Stats_Table2.MouseDown += new System.Windows.Forms.MouseEventHandler
                    (Stats_Table2_MouseDown);
            Stats_Table2.MouseMove += new System.Windows.Forms.MouseEventHandler
                    (Stats_Table2_MouseMove);
            Stats_Table2.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler
                    (Stats_Table2_CellMouseLeave);
            Stats_Table2.KeyDown += new System.Windows.Forms.KeyEventHandler
                    (Stats_Table2_KeyDown);
            Stats_Table2.Scroll += new System.Windows.Forms.ScrollEventHandler
                    (Stats_Table2_Scroll);
            //Triggers the event "ComRTF_LinkClicked" that waits for a click on text containing hyperlinks
            ComRTF.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler
                (ComRTF_LinkClicked);
            //Triggers the event ComRTF_MouseClick that allows the RichTextBox to be focused upon when clicked
            ComRTF.MouseClick += new System.Windows.Forms.MouseEventHandler
                    (ComRTF_MouseClick);
            // Besides LinkClicked and MouseClick, ComRTF gets MouseMove, MouseLeave and KeyPress.
            // That matches the set on the two Bible boxes, except that MouseClick takes the place
            // of MouseDown.
            ComRTF.MouseMove += new System.Windows.Forms.MouseEventHandler
                    (ComRTF_MouseMove);
            ComRTF.MouseLeave += new System.EventHandler
                    (ComRTF_MouseLeave);

            ComRTF.KeyPress += new KeyPressEventHandler
                (ComRTF_KeyPress);

            WS_Tab.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler
                    (WS_Tab_RowPostPaint);
            // WS_Tab and WS_Tab2 share KeyDown, MouseDown, MouseMove, Scroll, MouseEnter and
            // CellMouseLeave handlers in pairs. Only WS_Tab also gets RowPostPaint and, further
            // down, CellValueChanged.
            WS_Tab.KeyDown += new System.Windows.Forms.KeyEventHandler(WS_Tab_KeyDown);
            WS_Tab2.KeyDown += new System.Windows.Forms.KeyEventHandler(WS_Tab2_KeyDown);
            WS_Tab.MouseDown += new System.Windows.Forms.MouseEventHandler
                    (WS_Tab_MouseDown);
            WS_Tab2.MouseDown += new System.Windows.Forms.MouseEventHandler
                    (WS_Tab2_MouseDown);
            WS_Tab.MouseMove += new System.Windows.Forms.MouseEventHandler
                    (WS_Tab_MouseMove);
            WS_Tab2.MouseMove += new System.Windows.Forms.MouseEventHandler
                    (WS_Tab2_MouseMove);
            WS_Tab.Scroll += new System.Windows.Forms.ScrollEventHandler
                    (WS_Tab_Scroll);
            WS_Tab2.Scroll += new System.Windows.Forms.ScrollEventHandler
                    (WS_Tab2_Scroll);
            WS_Tab.MouseEnter += new System.EventHandler(WS_Tab_MouseEnter);
            WS_Tab.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler
                    (WS_Tab_CellMouseLeave);
            WS_Tab2.MouseEnter += new System.EventHandler(WS_Tab2_MouseEnter);
            WS_Tab2.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler
                    (WS_Tab2_CellMouseLeave);

            // DropDownOpening is raised just before each drop-down shows, so its handler can
            // rebuild the item list every time. DropDownItemClicked then reports the chosen item
            // through e.ClickedItem.
            His_Back.DropDownOpening += new System.EventHandler(His_Back_DropDownOpening);
            His_Back.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler
                    (His_Back_DropDownItemClicked);
            His_For.DropDownOpening += new System.EventHandler(His_For_DropDownOpening);
            His_For.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler
                    (His_For_DropDownItemClicked);

            SchBible_Box.KeyDown += new System.Windows.Forms.KeyEventHandler
                    (SchBible_Box_KeyDown);
            Sch_Res_Box.MouseEnter += new System.EventHandler
                (Sch_Res_Box_MouseEnter);
            Sort_Sch_WS_Box.TextChanged += new System.EventHandler(Sort_Sch_WS_Box_TextChanged);
            // Raised when the selected tab changes.
            MainTab.SelectedIndexChanged += new EventHandler(MainTab_SelectedIndexChanged);

            #endregion

            #region MouseEnterEvents

            // StudyNotesRTF gets MouseLeave here, and MouseEnter and MouseClick further down.
            StudyNotesRTF.MouseLeave += new EventHandler(StudyNotesRTF_MouseLeave);
            His_Back.MouseEnter += new EventHandler(His_Back_MouseEnter);

            #endregion

            #region TextChangedEvents

            Word_SchBox.TextChanged += new EventHandler(Word_SchBox_TextChanged);

            #endregion

            #region MouseHoverEvents

            // These hover-named handlers are attached to MouseEnter, so they run as soon as the
            // pointer enters the control, without the delay of the MouseHover event. Every control
            // here has a matching MouseLeave handler.
            Word_SchBox.MouseEnter += new EventHandler(Word_SchBox_MouseHover);
            Word_SchBox.MouseLeave += new EventHandler(Word_SchBox_MouseLeave);
            // WordN_I4, WordN_I5, WordN_I2 and WordN_I6 are wired to handlers whose names do not
            // follow the control names, for example Phr_Sch_MouseHover for WordN_I4, so trace
            // their behaviour by handler name.
            WordN_I4.MouseEnter += new EventHandler(Phr_Sch_MouseHover);
            WordN_I4.MouseLeave += new EventHandler(Phr_Sch_MouseLeave);
            WordN_I5.MouseEnter += new EventHandler(Par_Sch_MouseHover);
            WordN_I5.MouseLeave += new EventHandler(Par_Sch_MouseLeave);
            WordN_I2.MouseEnter += new EventHandler(Word_Filter2_MouseEnter);
            WordN_I2.MouseLeave += new EventHandler(Word_Filter2_MouseLeave);
            WordN_I6.MouseEnter += new EventHandler(Col_Box_MouseHover);
            WordN_I6.MouseLeave += new EventHandler(Col_Box_MouseLeave);
            FS_But.MouseEnter += new EventHandler(FS_But_MouseHover);
            FS_But.MouseLeave += new EventHandler(FS_But_MouseLeave);
            Search_but.MouseEnter += new EventHandler(Search_but_MouseEnter);
            Search_but.MouseLeave += new EventHandler(Search_but_MouseLeave);

            #endregion

            #region DGVEvents

            //This is added in order for the DataGridView with the concordance table to be updated
            //when the cells are edited by the user
            WS_Tab.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler
            (WS_Tab_CellValueChanged);

            #endregion

            // KeyPreview makes the form receive key events before the focused control. That lets
            // Form1_KeyPress and Form1_KeyUp see keys typed into any child control; without it,
            // they would get only keys pressed while the form itself has focus.
            KeyPreview = true;
            this.KeyPress += new KeyPressEventHandler(this.Form1_KeyPress);
            // SplitterMoved is raised after the splitter has moved, not continuously while it is
            // being dragged.
            splitContainer3.SplitterMoved += new SplitterEventHandler(splitContainer3_SplitterMoved);
            AudioTimer.Tick += new EventHandler(AudioTimer_Tick);
            StudyNotesTimer.Tick += new EventHandler(StudyNotesTimer_Tick);

            // Unlike His_Back and His_For, BookMark gets only DropDownItemClicked here, with no
            // DropDownOpening handler.
            BookMark.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler
                (BookMark_DropDownItemClicked);

            //Commentary tabs
            this.Com_Tree.MouseEnter += new System.EventHandler(this.Com_Tree_MouseEnter);
            Com_Tree.KeyPress += new KeyPressEventHandler(Com_Tree_KeyPress);
            Com_Tree.MouseClick += new MouseEventHandler(Com_Tree_MouseClick);

            //gendict
            this.StgDict_Box.SelectedIndexChanged += new System.EventHandler(this.StgDict_Box_SelectedIndexChanged);

            //LiveBibleLink
            ParBibTimer.Tick += new EventHandler(ParBibTimer_Tick);

            IndexTimer.Tick += new EventHandler(IndexTimer_Tick);

            //GenDict
            Outline_Drop.DropDownItemClicked +=
            new ToolStripItemClickedEventHandler(Outline_Drop_DropDownItemClicked);
            // As with the history buttons, this pair lets the Outline drop-down be filled just
            // before it opens and then report the clicked item.
            Outline_Drop.DropDownOpening += new EventHandler(Outline_Drop_DropDownOpening);

            // AfterCheck is raised after a node's check box changes, including when code sets
            // Checked. A handler that sets Checked on other nodes therefore raises AfterCheck
            // again for each of them.
            Com_Tree.AfterCheck += new TreeViewEventHandler(Com_Tree_AfterCheck);
            Search_Tab.SelectedIndexChanged += new EventHandler(Search_Tab_SelectedIndexChanged);

            //save word search and return to Bible Tab
            splitContainer20.Leave += new EventHandler(splitContainer20_Leave);
            // The splitContainer20 Leave handler above runs only when focus moves from inside the
            // container to a control outside it, not when focus moves between its own children.
            StudyT_Box.MouseEnter += new EventHandler(StudyT_Box_MouseEnter);
            BookN_Box.MouseEnter += new EventHandler(BookN_Box_MouseEnter);
            StudyNotesRTF.MouseEnter += new EventHandler(StudyNotesRTF_MouseEnter);
            StudyNotesRTF.MouseClick += new MouseEventHandler(StudyNotesRTF_MouseClick);
            LogoBox.MouseEnter += new EventHandler(LogoBox_MouseEnter);

            Stats_Table.MouseEnter += new EventHandler(Stats_Table_MouseEnter);
            Stats_Table2.MouseEnter += new EventHandler(Stats_Table2_MouseEnter);

            TTSChnV_Box.SelectedIndexChanged += new EventHandler(TTSChnV_Box_SelectedIndexChanged);
            TTSEngV_Box.SelectedIndexChanged += new EventHandler(TTSEngV_Box_SelectedIndexChanged);
            TTSSpeed_Box.SelectedIndexChanged += new EventHandler(TTSSpeed_Box_SelectedIndexChanged);
            // KeyPress carries only a typed character, while KeyUp carries the key code and
            // modifiers. Keys that produce no character, such as function keys, therefore reach
            // Form1_KeyUp but not Form1_KeyPress.
            this.KeyUp += new KeyEventHandler(Form1_KeyUp);
            GenDict_Box.SelectedIndexChanged += new EventHandler(GenDict_Box_SelectedIndexChanged);

            HotKey_Txt.TextChanged += new EventHandler(HotKey_Txt_TextChanged);
            // DropDownClosed is raised whenever the Tools drop-down closes, whether an item was
            // clicked or the menu was dismissed.
            Tools_ToolStripI.DropDownClosed += new EventHandler(Tools_ToolStripI_DropDownClosed);
            // Subscribed last, after every control is wired. The handler runs once for each
            // asynchronous speak operation, whether it completes or is cancelled.
            synth.SpeakCompleted += new EventHandler<SpeakCompletedEventArgs>(synth_SpeakCompleted);
        }
    }
}
