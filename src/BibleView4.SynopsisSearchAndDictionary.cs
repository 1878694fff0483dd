/*
 * Handles text clicks and side panels of a four-panel Bible view form. A click in a verse box
 * either selects the digit or letter run under the mouse (BTT) or opens a dictionary popup for the
 * text there (Dict_LookUp). CopyBib prefills a copy dialog with the book, chapter and a verse
 * range, using Find_VerseFromI to walk back to the nearest line whose start holds ":" plus digits.
 * The synopsis handlers switch between two layouts: one shows a synopsis tree loaded from an
 * Access database with all four panels unsynced, the other has panels 2 to 4 follow panel 1's book
 * and chapter. The OT_Pr and FFG_Pr flags choose which way the handlers switch, and Search_Tree
 * and Next_Sch_Click walk the tree that OT_But_Click builds.
 */
using MainForm;
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

namespace MainForm
{
    public partial class BibleView4 : Form
    {
		/// <summary>
		/// Selects the run of digits, or of ASCII letters, under the point (Mx, My) in TempRTF. A
		/// point inside a non-empty selection leaves that selection alone. A point on any other
		/// character, such as a space or punctuation, selects nothing.
		/// </summary>
		void BTT(RichTextBox TempRTF, int Mx, int My) {
			int j = TempRTF.GetCharIndexFromPosition(new Point(Mx, My));
			int k;
			int i = 0;
			int l = TempRTF.Text.Length;
			// The point counts as inside when j equals either end of the selection.
			if (TempRTF.SelectedText == "" || j < TempRTF.SelectionStart || j > TempRTF.SelectionStart + TempRTF.SelectionLength) {
				if ("01234567890".Contains(TempRTF.Text[j].ToString())) {
					Regex Reg_A = new Regex(@"[0-9]");
					// Scans left to the first non-digit. If the run reaches the start of the text,
					// i stays 0.
					for (k = j; k >= 0; k--) {
						if (!Reg_A.IsMatch(TempRTF.Text[k].ToString())) {
							i = k + 1;
							break;
						}
					}
					// Scans right to the first character past the run, or the end of the text. In
					// "Gen 3:16 And", clicking the "6" gives i = 6 and l = 8, which selects "16".
					for (k = j; k < TempRTF.Text.Length; k++) {
						if (!Reg_A.IsMatch(TempRTF.Text[k].ToString())) {
							l = k;
							break;
						}
					}
					TempRTF.Select(i, l - i);
				}
				else {
					// Only ASCII letters count, so accented or non-Latin characters end the run.
					Regex Reg_L = new Regex(@"[a-zA-Z]");
					if (Reg_L.IsMatch(TempRTF.Text[j].ToString())) {
						for (k = j; k >= 0; k--) {
							if (!Reg_L.IsMatch(TempRTF.Text[k].ToString())) {
								i = k + 1;
								break;
							}
						}
						for (k = j; k < TempRTF.Text.Length; k++) {
							if (!Reg_L.IsMatch(TempRTF.Text[k].ToString())) {
								l = k;
								break;
							}
						}
						TempRTF.Select(i, l - i);
					}
				}
			}
		}

		public int Find_VerseFromI(RichTextBox TempRTF, int Ind, int chapn) {
			int FoundVerse = 1;
			
			Regex Reg_V = new Regex(":[0-9]+");
			
			for (int i1 = TempRTF.GetLineFromCharIndex(Ind); i1 > 0; i1 --) {
				string Strr = "";
				int i2 = 0;
				
				while (i2 <= Convert.ToString(chapn).Length + 1 + TempRTF.GetLineFromCharIndex(Ind).ToString().Length ) {
					// Stops at the end of the whole text, not at the end of the line.
					if (TempRTF.Text.Length <= TempRTF.GetFirstCharIndexFromLine(i1) + i2) {
						break;
					}
					Strr = Strr + TempRTF.Text[TempRTF.GetFirstCharIndexFromLine(i1) + i2].ToString();
					i2 ++;
				}
				if (Reg_V.IsMatch(Strr)) {
					// Takes the first match in the prefix and drops its colon.
					FoundVerse = Convert.ToInt32((Reg_V.Match(Strr).ToString()).Replace(":", ""));
					break;
				}
			}
			
			return FoundVerse;
		}
		/// <summary>
		/// Opens the CopyVerse dialog prefilled from one panel: its Bible version, book and
		/// chapter, and a verse range from the line holding the caret to the last selected
		/// character. Both ends go through Find_VerseFromI. Each verse number minus 1 is used as an
		/// index into lists that hold 1 to the line count of the box.
		/// </summary>
		void CopyBib(RichTextBox TempRTF, ComboBox TempBib, ComboBox TempBook, ComboBox TempChap) {
			CopyVerse CopyVers  = new CopyVerse();
			
			int chap_p = TempRTF.GetFirstCharIndexOfCurrentLine();
			// This is the last selected character. With nothing selected it is SelectionStart.
			int bo_p = TempRTF.SelectionStart + Math.Max(TempRTF.SelectedText.Length - 1, 0);
			
			// Book IDs 1 to 66 go through Common.BookIDtoEng, so list index 0 is book ID 1.
			for (int j = 1; j < 67; j++) {
				CopyVers.Book.Items.Add(Common.BookIDtoEng(Convert.ToString(j)));
			}
			// The chapter count is taken from the copied panel's own chapter list.
			for (int j = 1; j <= TempChap.Items.Count; j++) {
				CopyVers.Chap.Items.Add(j);
			}

			// One entry per line of the box, numbered from 1; these are the choices for the first
			// and last verse.
			int Siz = TempRTF.Lines.Length;
			for (int j = 1; j <= Siz; j++) {
				CopyVers.BV.Items.Add(j);
				CopyVers.EV.Items.Add(j);
			}
			
			// The version name is passed through the static Form1.BibVerName, not through the
			// dialog's controls.
			Form1.BibVerName = TempBib.Text;
			CopyVers.Book.SelectedIndex = TempBook.SelectedIndex;
			CopyVers.Chap.SelectedIndex = TempChap.SelectedIndex;
			CopyVers.EV.SelectedIndex = CopyVers.EV.Items.Count - 1;
			CopyVers.BV.SelectedIndex = Find_VerseFromI(TempRTF, chap_p, TempChap.SelectedIndex + 1) - 1;
			CopyVers.EV.SelectedIndex = Find_VerseFromI(TempRTF, bo_p, TempChap.SelectedIndex + 1) - 1;

			CopyVers.TopMost = true;
			// ShowDialog blocks until the dialog is closed.
			CopyVers.ShowDialog();
		}
		
		#region OT	
		
		/// <summary>
		/// Shows or hides the synopsis layout, as OT_Pr says. When it is set, the handler maximizes
		/// the window and shows all four panels unsynced at the first book and chapter with panel
		/// 1's version. It then loads the synopsis table into both the flat list Synp_Box and the
		/// two-level tree Synp_List. When it is clear, the synced layout is restored.
		/// </summary>
		void OT_But_Click(object sender, EventArgs e)
		{
			Synp_Text.Text = "The Old Testament Synopsis by Dale Morgan.";
			
			if (OT_Pr) {
				Bib1.ContextMenuStrip.Items[9].Enabled = true;
				Bib2.ContextMenuStrip.Items[9].Enabled = true;
				Bib3.ContextMenuStrip.Items[9].Enabled = true;
				Bib4.ContextMenuStrip.Items[9].Enabled = true;
				// Clears FFG_Pr, so the next toolStripSplitButton1 click calls Disp_4G instead of
				// restoring the synced layout.
				FFG_Pr = false;
				
				WindowState = FormWindowState.Maximized;
				
				// The sync buttons are unchecked here and disabled below, so they cannot be turned
				// back on while the synopsis is shown.
				Sync2_But.Checked = false;
				Sync3_But.Checked = false;
				Sync4_But.Checked = false;
				BV2_But.Checked = true;
				BV3_But.Checked = true;
				BV4_But.Checked = true;
				
				splitContainer2.Panel1Collapsed = false;
				splitContainer2.Panel2Collapsed = false;
				splitContainer3.Panel2Collapsed = false;
				splitContainer4.Panel1Collapsed = false;
				splitContainer4.Panel2Collapsed = false;
				
				Adjust_Split();
				
				Bib1_Book.SelectedIndex = 0;
				Bib2_Book.SelectedIndex = 0;
				Bib3_Book.SelectedIndex = 0;
				Bib4_Book.SelectedIndex = 0;
				Bib1_Chap.SelectedIndex = 0;
				Bib2_Chap.SelectedIndex = 0;
				Bib3_Chap.SelectedIndex = 0;
				Bib4_Chap.SelectedIndex = 0;
				// Panels 2 to 4 take panel 1's version index.
				Bib2_Box.SelectedIndex = Bib1_Box.SelectedIndex;
				Bib3_Box.SelectedIndex = Bib1_Box.SelectedIndex;
				Bib4_Box.SelectedIndex = Bib1_Box.SelectedIndex;
				
				Bib1_Book.Enabled = true;
				Bib2_Book.Enabled = true;
				Bib3_Book.Enabled = true;
				Bib4_Book.Enabled = true;
				Bib2_Box.Enabled = true;
				Bib3_Box.Enabled = true;
				Bib4_Box.Enabled = true;
				Bib2_Chap.Enabled = true;
				Bib3_Chap.Enabled = true;
				Bib4_Chap.Enabled = true;
				Sync2_But.Enabled = false;
				Sync3_But.Enabled = false;
				Sync4_But.Enabled = false;
				Bib1.Enabled = true;
				Bib2.Enabled = true;
				Bib3.Enabled = true;
				Bib4.Enabled = true;
				
				string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; " + "Jet OLEDB:Database Password=DB_PASSWORD" + "; Data Source=" + Form1.cur_dir + "\\OT Synopsis.mdb";
				
				// Fill opens and closes the connection itself, because the connection starts
				// closed.
				OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter{SelectCommand = new OleDbCommand("SELECT Desc, Address FROM [Synopsis]", new OleDbConnection(connectionString))};
				
				dt1 = new System.Data.DataTable();
				Synp_Box.Items.Clear();
				Synp_List.Nodes.Clear();
				oleDbDataAdapter.Fill(dt1);
				
				// A row with an empty Address is a heading: it becomes a top-level tree node and
				// is framed by blank lines in Synp_Box. Other rows go under the last heading, so
				// the first row must be a heading, or Nodes[Count - 1] has no node to use.
				for (int j = 0; j < dt1.Rows.Count; j++) {
					if (dt1.Rows[j]["Address"].ToString() == "") {
						Synp_Box.Items.Add("");
						Synp_Box.Items.Add(dt1.Rows[j]["Desc"].ToString() + " " + dt1.Rows[j]["Address"].ToString());
						Synp_Box.Items.Add("");
						Synp_List.Nodes.Add(dt1.Rows[j]["Desc"].ToString() + " " + dt1.Rows[j]["Address"].ToString());
					}
					else {
						Synp_Box.Items.Add(dt1.Rows[j]["Desc"].ToString() + " " + dt1.Rows[j]["Address"].ToString());
						Synp_List.Nodes[Synp_List.Nodes.Count - 1].Nodes.Add(dt1.Rows[j]["Desc"].ToString() + " " + dt1.Rows[j]["Address"].ToString());
					}
				}
				// Removes the blank line added before the first heading; this needs at least one
				// heading row in the table.
				Synp_Box.Items.RemoveAt(0);
				Synp_List.ExpandAll();
				
				splitContainer13.Panel2Collapsed = false;
			}
			else {
				// Restores the synced layout: sync buttons enabled and checked, synopsis panel
				// collapsed, panels 2 to 4 set to panel 1's book and chapter, and their chapter
				// boxes disabled.
				Bib1.ContextMenuStrip.Items[9].Enabled = false;
				Bib2.ContextMenuStrip.Items[9].Enabled = false;
				Bib3.ContextMenuStrip.Items[9].Enabled = false;
				Bib4.ContextMenuStrip.Items[9].Enabled = false;
				
				Sync2_But.Enabled = true;
				Sync3_But.Enabled = true;
				Sync4_But.Enabled = true;
				
				Sync2_But.Checked = true;
				Sync3_But.Checked = true;
				Sync4_But.Checked = true;
				
				splitContainer13.Panel2Collapsed = true;
				
				Bib2_Book.SelectedIndex = Bib1_Book.SelectedIndex;
				Bib3_Book.SelectedIndex = Bib1_Book.SelectedIndex;
				Bib4_Book.SelectedIndex = Bib1_Book.SelectedIndex;
				Bib2_Chap.SelectedIndex = Bib1_Chap.SelectedIndex;
				Bib3_Chap.SelectedIndex = Bib1_Chap.SelectedIndex;
				Bib4_Chap.SelectedIndex = Bib1_Chap.SelectedIndex;
				
				Bib1.Enabled = true;
				Bib2.Enabled = true;
				Bib3.Enabled = true;
				Bib4.Enabled = true;
				
				Bib1_Book.Enabled = true;
				Bib2_Chap.Enabled = false;
				Bib3_Chap.Enabled = false;
				Bib4_Chap.Enabled = false;
			}
		}
		
		/// <summary>
		/// Sets Ti to 0 and restarts Sch_Timer on each non-empty edit. Stop followed by Start
		/// resets a Windows Forms Timer's interval, so the next tick waits until typing pauses.
		/// </summary>
		void Sch_Tree_TextChanged(object sender, EventArgs e) {
			if (Sch_Tree.Text != "") {
				Ti = 0;
				Sch_Timer.Stop();
				Sch_Timer.Start();
			}
		}
		
		/// <summary>
		/// Selects the first child node whose text matches the search box, scanning headings in
		/// order; the headings themselves are not searched. The box text is used as a regex
		/// pattern, so characters like "." or "(" keep their regex meaning. If no child matches,
		/// the selection is left unchanged.
		/// </summary>
		void Search_Tree() {
			string Fi_Sch;
			Regex Reg1 = new Regex("[a-z0-9\\s]+");
			// "\b" is prepended when the trimmed text holds a lowercase letter, digit or
			// whitespace anywhere. So "love" becomes "\blove" and matches only at a word start,
			// while "LOVE" is used as is.
			if (Reg1.IsMatch(Sch_Tree.Text.Trim())) {
				Fi_Sch = "\\b" + Sch_Tree.Text;
			}
			else {
				Fi_Sch = Sch_Tree.Text;
			}
			Reg1 = new Regex(Fi_Sch, RegexOptions.IgnoreCase);
			for (int i = 0; i < Synp_List.Nodes.Count; i++) {
				for (int j = 0; j < Synp_List.Nodes[i].Nodes.Count; j++) {
					if (Reg1.IsMatch(Synp_List.Nodes[i].Nodes[j].Text)) {
						// Collapses every group before selecting, so earlier expansions do not
						// stay open.
						Synp_List.CollapseAll();
						Synp_List.SelectedNode = Synp_List.Nodes[i].Nodes[j];
						return;
					}
				}
			}
		}
		
		/// <summary>
		/// Moves to the next matching child after the current selection, always with "\b"
		/// prepended. The search continues from the next sibling under the same heading, then from
		/// the first child of each later heading, and does not wrap. For example, with child 2 of
		/// heading 4 selected, the scan starts at child 3 of heading 4.
		/// </summary>
		void Next_Sch_Click(object sender, EventArgs e) {
			if (Sch_Tree.Text != "") {
				try {
					int i = 0;
					int j0 = -1;
					if (Synp_List.SelectedNode != null) {
						i = Synp_List.SelectedNode.Parent.Index;
						j0 = Synp_List.SelectedNode.Index;
					}
					
					Regex Reg1;
					Reg1 = new Regex("\\b" + Sch_Tree.Text, RegexOptions.IgnoreCase);
					for (int i1 = i; i1 < Synp_List.Nodes.Count; i1++) {
						for (int j = (i1 == i ? j0 + 1 : 0); j < Synp_List.Nodes[i1].Nodes.Count; j++) {
							if (Reg1.IsMatch(Synp_List.Nodes[i1].Nodes[j].Text)) {
								Synp_List.CollapseAll();
								Synp_List.SelectedNode = Synp_List.Nodes[i1].Nodes[j];
								return;
							}
						}
					}
					// With no later match the selection is cleared, so the next click starts again
					// from the first heading (i = 0, j0 = -1).
					Synp_List.SelectedNode = null;
				}
				catch {}
			}
		}
		#endregion
		
		#region Document Map
		/// <summary>
		/// When FFG_Pr is false, Disp_4G is called. Otherwise FFG_Pr is cleared and the synced
		/// layout is restored the same way as in OT_But_Click; OT_Pr is not touched here.
		/// </summary>
		void toolStripSplitButton1_ButtonClick(object sender, EventArgs e) {
			if (!FFG_Pr) {
				Disp_4G();
			}
			else {
				FFG_Pr = false;
				Bib1.ContextMenuStrip.Items[9].Enabled = false;
				Bib2.ContextMenuStrip.Items[9].Enabled = false;
				Bib3.ContextMenuStrip.Items[9].Enabled = false;
				Bib4.ContextMenuStrip.Items[9].Enabled = false;
				
				Sync2_But.Enabled = true;
				Sync3_But.Enabled = true;
				Sync4_But.Enabled = true;
				
				Sync2_But.Checked = true;
				Sync3_But.Checked = true;
				Sync4_But.Checked = true;
				
				splitContainer13.Panel2Collapsed = true;
				
				Bib2_Book.SelectedIndex = Bib1_Book.SelectedIndex;
				Bib3_Book.SelectedIndex = Bib1_Book.SelectedIndex;
				Bib4_Book.SelectedIndex = Bib1_Book.SelectedIndex;
				Bib2_Chap.SelectedIndex = Bib1_Chap.SelectedIndex;
				Bib3_Chap.SelectedIndex = Bib1_Chap.SelectedIndex;
				Bib4_Chap.SelectedIndex = Bib1_Chap.SelectedIndex;
				
				Bib1.Enabled = true;
				Bib2.Enabled = true;
				Bib3.Enabled = true;
				Bib4.Enabled = true;
				
				Bib1_Book.Enabled = true;
				Bib2_Chap.Enabled = false;
				Bib3_Chap.Enabled = false;
				Bib4_Chap.Enabled = false;
			}
		}

		/// <summary>
		/// Same switch as toolStripSplitButton1_ButtonClick, but with OT_Pr and Disp_OT; FFG_Pr is
		/// not touched here.
		/// </summary>
		void toolStripSplitButton2_ButtonClick(object sender, EventArgs e) {
			if (!OT_Pr) {
				Disp_OT();
			}
			else {
				OT_Pr = false;
				Bib1.ContextMenuStrip.Items[9].Enabled = false;
				Bib2.ContextMenuStrip.Items[9].Enabled = false;
				Bib3.ContextMenuStrip.Items[9].Enabled = false;
				Bib4.ContextMenuStrip.Items[9].Enabled = false;
				
				Sync2_But.Enabled = true;
				Sync3_But.Enabled = true;
				Sync4_But.Enabled = true;
				
				Sync2_But.Checked = true;
				Sync3_But.Checked = true;
				Sync4_But.Checked = true;
				
				splitContainer13.Panel2Collapsed = true;
				
				Bib2_Book.SelectedIndex = Bib1_Book.SelectedIndex;
				Bib3_Book.SelectedIndex = Bib1_Book.SelectedIndex;
				Bib4_Book.SelectedIndex = Bib1_Book.SelectedIndex;
				Bib2_Chap.SelectedIndex = Bib1_Chap.SelectedIndex;
				Bib3_Chap.SelectedIndex = Bib1_Chap.SelectedIndex;
				Bib4_Chap.SelectedIndex = Bib1_Chap.SelectedIndex;
				
				Bib1.Enabled = true;
				Bib2.Enabled = true;
				Bib3.Enabled = true;
				Bib4.Enabled = true;
				
				Bib1_Book.Enabled = true;
				Bib2_Chap.Enabled = false;
				Bib3_Chap.Enabled = false;
				Bib4_Chap.Enabled = false;
			}
		}
		#endregion
        
        /// <summary>
        /// Shows a dictionary popup for the text under the point, but only when DicLU is not
        /// already visible. If BE contains "134" or "136", the branch marked Strong runs; any other
        /// BE takes the word branch. Both read at most 20 rows from the Dictionary table of
        /// Form1.GenDict in Form1.cur_dir. The first row's topic and definition fill the popup, and
        /// every row's topic goes into its list.
        /// </summary>
        void Dict_LookUp(RichTextBox TempRTF, int Mx, int My, string BE) {
		
			if (! DicLU.Visible) {
				// Hides the GT tooltip on this box before any popup appears.
				GT.Hide(TempRTF);

				if (!(BE.Contains("134") || BE.Contains("136"))) {
					int j = TempRTF.GetCharIndexFromPosition(new Point(Mx, My));
					
					#region Word
					string Reg0;
					Regex Reg1 = new Regex(@"[0-9]");
					int ins = 0;
					int ide = 0;
					
					
					// The delimiter depends on the clicked character. On a digit, any non-digit
					// ends the run; otherwise only whitespace does, so punctuation stays in the
					// word.
					if (Reg1.IsMatch(TempRTF.Text[j].ToString())) {
						Reg0 = @"[\D]";
					}
					else {
						Reg0 = @"[\s]";
					}
					Reg1 = new Regex(Reg0);
					// A colon reached before a delimiter ends the method with no lookup; clicking
					// the "16" of "3:16" returns here. If the scan reaches the start of the text,
					// ins stays 0.
					for (int k = j; k >= 0; k--) {
						if (TempRTF.Text[k].ToString() == ":") {
							return;
						}
						
						if (Reg1.IsMatch(TempRTF.Text[k].ToString())) {
							ins = k + 1;
							break;
						}

					}
					// Scans right from the character after the point. At a delimiter, ide becomes
					// the last character before it and the run is also stored in the stgno field.
					// If the text ends first, ide is left at the last index.
					for (int k = j + 1; k < TempRTF.Text.Length; k++) {
						if (TempRTF.Text[k].ToString() == ":") {
							return;
						}

						if (Reg1.IsMatch(TempRTF.Text[k].ToString())) {
							ide = k - 1;
							stgno = "";
							
							for (int j0 = ins; j0 <= ide; j0++) {
								stgno += TempRTF.Text[j0].ToString();
							}
							
							break;
						}
						ide = k;
					}

					// When the point is on the last character the right scan never runs, so ide is
					// set here; otherwise it would stay 0.
					if (j + 1 == TempRTF.Text.Length) {
						ide = TempRTF.Text.Length - 1;
					}
					string whf;
					// In "he loved them", a point on "v" gives ins 3 and ide 7, so whf is "loved".
					whf = TempRTF.Text.Substring(ins, ide - ins + 1);
					
					try {
						Reg1 = new Regex(@"[0-9]+");
						whf = Reg1.Replace(whf, "").Trim();

						string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; " + "Jet OLEDB:Database Password=DB_PASSWORD" + "; Data Source=" + Form1.cur_dir + "\\" + Form1.GenDict;

						// OLE DB binds "?" parameters by position, so the "@Topic" name only
						// labels the value. Apostrophes become "_", which LIKE matches against any
						// single character. This first try has no "%", so only a topic equal to
						// the word matches.
						OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter{SelectCommand = new OleDbCommand("SELECT TOP 20 Definition, Topic " + "FROM [Dictionary] " + "WHERE Topic LIKE ?", new OleDbConnection(connectionString))};
						oleDbDataAdapter.SelectCommand.Parameters.AddWithValue("@Topic", whf.Replace("'", "_"));
						System.Data.DataTable dt = new System.Data.DataTable();
						oleDbDataAdapter.Fill(dt);
						
						// Falls back in three steps. First exact, then a prefix with 1 to 3
						// trailing characters dropped (at least one kept) plus "%", then a
						// contains match. For "loved" the tries are "love%", "lov%" and "lo%",
						// then "%loved%".
						if (dt.Rows.Count == 0) {
							for (int i = 1; i <= 3; i++) {
								OleDbDataAdapter a0 = new OleDbDataAdapter{SelectCommand = new OleDbCommand("SELECT TOP 20 Definition, Topic " + "FROM [Dictionary] " + "WHERE Topic LIKE ?", new OleDbConnection(connectionString))};
								// Math.Max keeps at least one character, so a two-letter word such
								// as "of" tries "o%" on all three passes.
								a0.SelectCommand.Parameters.AddWithValue("@Topic", whf.Replace("'", "_").Substring(0, Math.Max(whf.Length - i, 1)) + "%");
								dt = new System.Data.DataTable();
								a0.Fill(dt);
								if (dt.Rows.Count != 0) {
									break;
								}
							}
							if (dt.Rows.Count == 0) {
								OleDbDataAdapter a2 = new OleDbDataAdapter{SelectCommand = new OleDbCommand("SELECT TOP 20 Definition, Topic " + "FROM [Dictionary] " + "WHERE Topic LIKE ?", new OleDbConnection(connectionString))};
								a2.SelectCommand.Parameters.AddWithValue("@Topic", "%" + whf.Replace("'", "_") + "%");
								dt = new System.Data.DataTable();
								a2.Fill(dt);
							}
						}
						if (dt.Rows.Count != 0) {
							#region display
							int PosX = Cursor.Position.X; int PosY = Cursor.Position.Y;
							
							// Moves the popup 330 left or 160 up when the cursor is that close to
							// the right or bottom edge of the primary screen's working area.
							if (Cursor.Position.X + 330 >= Screen.PrimaryScreen.WorkingArea.Width) {
								PosX -= 330;
							}
							if (Cursor.Position.Y + 160 >= Screen.PrimaryScreen.WorkingArea.Height) {
								PosY -= 160;
							}
							// If Show throws, for instance because an earlier popup was closed and
							// disposed, a new Dictionary form replaces DicLU.
							try {
								DicLU.Location = new Point(PosX, PosY);
								DicLU.Show();
							}
							catch {
								DicLU = new Dictionary();
								DicLU.Location = new Point(PosX, PosY);
								DicLU.Show();
							}

							DicLU.DictTree.Nodes.Clear();
							// DR0 is a scratch RichTextBox. Each Topic is wrapped in an RTF
							// document with a fixed font table and read back through Text, so RTF
							// escapes stored in the topic show as plain characters.
							RichTextBox DR0 = new RichTextBox();
							if (dt.Rows.Count <= 20) {
								for (int k = 0; k < dt.Rows.Count; k++) {
									DR0.Rtf = "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0;}{\\f1\\fcharset161;}{\\f2\\fcharset177;}{\\f4\\fcharset136;}{\\f5\\fcharset238;}{\\f6\\fcharset186;}{\\f7\\fcharset134;}{\\f8\\fcharset222;}{\\f9\\fcharset129;}{\\f10\\fcharset178;}{\\f11\\fcharset162;}{\\f12\\fcharset163;}{\\f13\\fcharset128;}}{\\fs17 " + dt.Rows[k]["Topic"].ToString() + "}";
									DicLU.DictTree.Nodes.Add(DR0.Text);
								}
							}
							else {
								for (int k = 0; k <= 20; k++) {
									DR0.Rtf = "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0;}{\\f1\\fcharset161;}{\\f2\\fcharset177;}{\\f4\\fcharset136;}{\\f5\\fcharset238;}{\\f6\\fcharset186;}{\\f7\\fcharset134;}{\\f8\\fcharset222;}{\\f9\\fcharset129;}{\\f10\\fcharset178;}{\\f11\\fcharset162;}{\\f12\\fcharset163;}{\\f13\\fcharset128;}}{\\fs17 " + dt.Rows[k]["Topic"].ToString() + "}";
									DicLU.DictTree.Nodes.Add(DR0.Text);
								}
							}
							// The popup gets the whole table, and the first row is what it shows.
							DicLU.dt = dt;
							// The title is the first row's topic, bold, centered and in the green
							// from the colour table.
							DicLU.DicTitle.Rtf = @"{\rtf1\ansi\deff0{\fonttbl{\f0;}{\f1\fcharset161;}{\f2\fcharset177;}{\f4\fcharset136;}{\f5\fcharset238;}{\f6\fcharset186;}{\f7\fcharset134;}{\f8\fcharset222;}{\f9\fcharset129;}{\f10\fcharset178;}{\f11\fcharset162;}{\f12\fcharset163;}{\f13\fcharset128;}}{\colortbl;\red0\green255\blue0;}{\fs22\cf1\b\qc " + dt.Rows[0]["Topic"].ToString() + @"}}";
							DicLU.DictRTF.Rtf = "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0;}{\\f1\\fcharset161;}{\\f2\\fcharset177;}{\\f4\\fcharset136;}{\\f5\\fcharset238;}{\\f6\\fcharset186;}{\\f7\\fcharset134;}{\\f8\\fcharset222;}{\\f9\\fcharset129;}{\\f10\\fcharset178;}{\\f11\\fcharset162;}{\\f12\\fcharset163;}{\\f13\\fcharset128;}}{\\fs17 " + dt.Rows[0]["Definition"].ToString() + "}";
							DicLU.DictRTF.Select(0, 0);
							DicLU.DictRTF.ScrollToCaret();
							DicLU.DicTitle.SelectAll();
							DicLU.DicTitle.SelectionAlignment = HorizontalAlignment.Center;
							// The popup stays on top while Focus() hands keyboard focus back to
							// this form.
							DicLU.TopMost = true;
							Focus();

							#endregion
						}
					}
					catch {}
					#endregion
				}
				else {
					int j = TempRTF.GetCharIndexFromPosition(new Point(Mx, My));
					#region Strong
					string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0; " + "Jet OLEDB:Database Password=DB_PASSWORD" + "; Data Source=" + Form1.cur_dir + "\\" + Form1.GenDict;

					RichTextBox DR0 = new RichTextBox();
					
					// Tries substrings of 5 down to 1 characters starting at the point, longest
					// first. Each substring is turned into RTF and its font and paragraph control
					// words are stripped. The result is the escaped form matched against Topic.
					if (j <= TempRTF.Text.Length - 5) {
						for (int i = 5; i >= 1; i--) {
							string whf;
							whf = TempRTF.Text.Substring(j, i).Trim();
							DR0.Text = whf;
							Regex RFN = new Regex(@"\\fs[0-9]+.+\\par");
							whf = RFN.Match(DR0.Rtf).ToString();
							Regex RFS = new Regex(@"\\fs[0-9]+");
							whf = RFS.Replace(whf, "");
							whf = whf.Replace(@"\par", "");
							Regex RF = new Regex(@"\\f[0-9]+");
							whf = RF.Replace(whf, "");

							OleDbDataAdapter oleDbDataAdapter = new OleDbDataAdapter{SelectCommand = new OleDbCommand("SELECT TOP 20 Definition, Topic " + "FROM [Dictionary] " + "WHERE Topic LIKE ?", new OleDbConnection(connectionString))};
							// The pattern has no wildcard after the text, so it matches only
							// topics ending in the escaped substring followed by "}".
							oleDbDataAdapter.SelectCommand.Parameters.AddWithValue("@Topic", "%" + whf.Replace("'", "_") + "}");
							
							System.Data.DataTable dt = new System.Data.DataTable();
							oleDbDataAdapter.Fill(dt);
							if (dt.Rows.Count != 0) {
								#region display
								int PosX = Cursor.Position.X; int PosY = Cursor.Position.Y;
								
								if (Cursor.Position.X + 330 >= Screen.PrimaryScreen.WorkingArea.Width) {
									PosX -= 330;
								}
								if (Cursor.Position.Y + 160 >= Screen.PrimaryScreen.WorkingArea.Height) {
									PosY -= 160;
								}
								try {
									DicLU.Location = new Point(PosX, PosY);
									DicLU.Show();
								}
								catch {
									DicLU = new Dictionary();
									DicLU.Location = new Point(PosX, PosY);
									DicLU.Show();
								}
								DicLU.DictTree.Nodes.Clear();
								if (dt.Rows.Count <= 20) {
									for (int k = 0; k < dt.Rows.Count; k++) {
										DR0.Rtf = "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0;}{\\f1\\fcharset161;}{\\f2\\fcharset177;}{\\f4\\fcharset136;}{\\f5\\fcharset238;}{\\f6\\fcharset186;}{\\f7\\fcharset134;}{\\f8\\fcharset222;}{\\f9\\fcharset129;}{\\f10\\fcharset178;}{\\f11\\fcharset162;}{\\f12\\fcharset163;}{\\f13\\fcharset128;}}{\\fs17 " + dt.Rows[k]["Topic"].ToString() + "}";
										DicLU.DictTree.Nodes.Add(DR0.Text);
									}
								}
								else {
									for (int k = 0; k <= 20; k++) {
										DR0.Rtf = "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0;}{\\f1\\fcharset161;}{\\f2\\fcharset177;}{\\f4\\fcharset136;}{\\f5\\fcharset238;}{\\f6\\fcharset186;}{\\f7\\fcharset134;}{\\f8\\fcharset222;}{\\f9\\fcharset129;}{\\f10\\fcharset178;}{\\f11\\fcharset162;}{\\f12\\fcharset163;}{\\f13\\fcharset128;}}{\\fs17 " + dt.Rows[k]["Topic"].ToString() + "}";
										DicLU.DictTree.Nodes.Add(DR0.Text);
									}
								}
								DicLU.dt = dt;
								DicLU.DicTitle.Rtf = @"{\rtf1\ansi\deff0{\fonttbl{\f0;}{\f1\fcharset161;}{\f2\fcharset177;}{\f4\fcharset136;}{\f5\fcharset238;}{\f6\fcharset186;}{\f7\fcharset134;}{\f8\fcharset222;}{\f9\fcharset129;}{\f10\fcharset178;}{\f11\fcharset162;}{\f12\fcharset163;}{\f13\fcharset128;}}{\colortbl;\red0\green255\blue0;}{\fs22\qc\cf1\b " + dt.Rows[0]["Topic"].ToString() + @"}}";
								DicLU.DictRTF.Rtf = "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0;}{\\f1\\fcharset161;}{\\f2\\fcharset177;}{\\f4\\fcharset136;}{\\f5\\fcharset238;}{\\f6\\fcharset186;}{\\f7\\fcharset134;}{\\f8\\fcharset222;}{\\f9\\fcharset129;}{\\f10\\fcharset178;}{\\f11\\fcharset162;}{\\f12\\fcharset163;}{\\f13\\fcharset128;}}{\\fs17 " + dt.Rows[0]["Definition"].ToString() + "}";
								DicLU.DictRTF.Select(0, 0);
								DicLU.DictRTF.ScrollToCaret();
								DicLU.DicTitle.SelectAll();
								DicLU.DicTitle.SelectionAlignment = HorizontalAlignment.Center;
								DicLU.TopMost = true;
								Focus();

								#endregion
								// Stops at the longest substring that found a row; shorter ones
								// are not tried.
								break;
							}
						}
					}
					#endregion
				}
			}
		}	
    }
}
