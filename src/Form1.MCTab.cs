/*
 * Drives a statistics grid on the main form and the reference panes it feeds. Hovering the grid
 * hides pop-up tips, each row paints its own 1-based number, and a chosen cell runs MC_Stat_Table.
 * MC_Stat_Table reads that cell's row and makes a chain of database queries to fill the root-word
 * tree, the verse-list tree, the commentary tree and several RTF panes. The shared fields da, dt
 * and connectionString are overwritten by each query in turn, so each step must set them before
 * use, and static Form1 fields carry the chosen Strong number, passage text and lookup topic to
 * other code. MC_Stat_Search reloads the grid from one of two stored queries, picked by EngL, and
 * the form's Dispose override closes the section.
 */
namespace MainForm
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Drawing;
	using System.Drawing.Drawing2D;
	using System.Data;
	using System.Data.OleDb;
	using System.Text.RegularExpressions;
	using System.Resources;
	using System.Windows.Forms;
	using System.Speech.Synthesis;

	public partial class Form1 : Form
	{
		#region -- Misc. Control methods

		/// <summary>
		/// Hides the tips shown over both BibleRTF panes and empties GramT whenever the pointer
		/// reaches the grid.
		/// </summary>
		private void dgvMC_Stat_MouseEnter(Object sender,EventArgs e)
		{
			// closes pop-open windows
			this.GT.Hide(this.BibleRTF); this.GT.Hide(this.BibleRTFPar);GramT="";
		}

		private void dgvMC_Stat_MouseMove(Object sender,EventArgs e)
		{
			// The cast only works when the handler is wired to a mouse event; a plain EventArgs
			// would throw InvalidCastException.
			MouseEventArgs me=(MouseEventArgs)e;
			// X and Y are relative to the grid's client area, not to the screen.
			Hand_Cursor(this.dgvMC_Stat,me.X,me.Y);
		}

		private void dgvMC_Stat_RowPostPaint(object sender,DataGridViewRowPostPaintEventArgs e)
		{
			// Runs after the row's default painting, so the number is drawn over the left edge of
			// the row, 5 pixels in and 2 down; row index 0 shows "1".
			e.Graphics.DrawString((e.RowIndex+1).ToString(),
			e.InheritedRowStyle.Font,Brushes.Black,
			new PointF(e.RowBounds.X+5,e.RowBounds.Y+2));
		}

		/// <summary>
		/// Needs a current cell and the columns StrongGk, TopicID, SectionID, SubsectionID and
		/// PartID. The column name of the current cell picks the mode: a single book, a chapter of
		/// a book, a named group of books, or the StrongGk column.
		/// </summary>
		private void MC_Stat_Table(DataGridView TempTab)
		{
			this.Pars_An_But.Checked=false;
			this.Pars_An_But.CheckOnClick=true;
			Form1.ParsAdd="";
			string StudyTopic=TempTab.Columns[TempTab.CurrentCell.ColumnIndex].Name;
			// VL_All is cleared before the topic check, so a column that matches no mode leaves
			// the verse tree empty.
			VL_All.Nodes.Clear();
			if (AllNTBooks.Contains(StudyTopic)||StudyTopic=="NT" || StudyTopic.Contains("Ch ") || StudyTopic.Contains(" T") || StudyTopic.Contains("StrongGk"))
			{
				Form1.VLBook=BookName((Form1.Book_Study+1).ToString());
				// The cell holds the number without its "G" prefix; later queries and headings add
				// the "G" themselves.
				Form1.Strong=Convert.ToString(TempTab.Rows[TempTab.CurrentCell.RowIndex].Cells["StrongGk"].Value);
				string TopicID=Convert.ToString(TempTab.Rows[TempTab.CurrentCell.RowIndex].Cells["TopicID"].Value);
				string SectionID=Convert.ToString(TempTab.Rows[TempTab.CurrentCell.RowIndex].Cells["SectionID"].Value);
				string SubSectionID=Convert.ToString(TempTab.Rows[TempTab.CurrentCell.RowIndex].Cells["SubsectionID"].Value);
				string PartID=Convert.ToString(TempTab.Rows[TempTab.CurrentCell.RowIndex].Cells["PartID"].Value);
				// For group columns such as "NT", BookID gets a group name, and the "=nil" check
				// further down repairs the condition from the tree.
				string BookCond="="+BookID(TempTab.Columns[TempTab.CurrentCell.ColumnIndex].Name);
				string strChapter="";
				if (StudyTopic.Contains("Ch "))
				{
					// "Ch 3" gives " AND Chapter =3 ".
					strChapter=" AND Chapter ="+StudyTopic.Replace("Ch ","")+" ";
					// now must change the Book ID accordingly
					int StudyTopicIndx=TempTab.Columns["Ch 1"].Index;
					// The book is read from the column two places left of "Ch 1", whatever chapter
					// was clicked. For example, if "Ch 1" is column 7, column 5 must hold the book
					// name.
					BookCond="="+BookID(TempTab.Columns[StudyTopicIndx-2].Name);
				}
				// generate all related roots
				WL_Tree.Nodes.Clear();
				// k indexes WL_Tree's top-level nodes and must rise once per added root so
				// WL_Tree.Nodes[k] is the node just added.
				int k=0;
				connectionString="Provider=Microsoft.Jet.OLEDB.4.0; "+ "Jet OLEDB:Database Password=<db-password>; "+ "Data Source="+MainForm.Form1.cur_dir+"\\"+MainForm.Form1.CoreDb;
				da=new OleDbDataAdapter("SELECT Root FROM [Data] WHERE [Strong_Gk] = '"+Form1.Strong+"'",connectionString);
				dt=new DataTable();
				da.Fill(dt);
				string strGks="";
				// Expects a row for Strong; Root holds a comma list, so "A,B" becomes "'A','B',"
				// after the loop, and the trailing comma is trimmed below.
				string[] Roots=dt.Rows[0]["Root"].ToString().Split(',');
				for (int i=0;i<Roots.Length;i++)
				{
					strGks=strGks+"'"+Roots[i]+"',";
				}
				da=new OleDbDataAdapter("SELECT [Strong_Gk], Description, Greek FROM [Data] WHERE [Strong_Gk] IN ("+strGks.TrimEnd(',')+")",connectionString);
				dt=new DataTable();
				da.Fill(dt);
				if (dt.Rows.Count!=0)
				{
					// ImageIndex 1 marks a reference tab as having content and -1 clears the mark;
					// the same convention is used for every tab below.
					this.Ref_Tab.TabPages[1].ImageIndex=1;
					// rtf collects only the body; the full RTF header is wrapped around it once
					// all roots are done.
					string rtf="{\\pard\\cf6\\qc\\b G"+Form1.Strong+"\\par}{\\qc\\b Number of root(s): "+dt.Rows.Count+"\\par}";
					foreach (DataRow dr in dt.Rows)
					{
						WL_Tree.Nodes.Add("R"+(k+1).ToString()+": G"+dr["Strong_Gk"]+" "+dr["Greek"]);
						rtf=rtf+"{\\b\\ul Root "+(k+1)+"\\par}{\\b G"+dr["Strong_Gk"]+" "+dr["Description"]+"\\par}";
						// Switches connectionString to the word-family file for the inner query;
						// later steps set it again before their own queries.
						connectionString="Provider=Microsoft.Jet.OLEDB.4.0; "+ "Jet OLEDB:Database Password=<db-password>; "+ "Data Source="+MainForm.Form1.cur_dir+"\\WordFam.mdb";
						// Finds every word that lists this root in any of Root1 to Root4, sorted
						// by its Greek form.
						OleDbDataAdapter daWord=new OleDbDataAdapter("SELECT [Strong_Gk], Greek, Description FROM [WordFam] "+
						"WHERE [Strong_Gk] IN (SELECT [Strong_Gk] FROM [WordFam] WHERE Root1 = '"+dr["Strong_Gk"]+
						"' OR Root2='"+dr["Strong_Gk"]+"' OR Root3='"+dr["Strong_Gk"]+"' OR Root4='"+
						dr["Strong_Gk"]+"') ORDER BY [Greek]"						,connectionString);
						DataTable dtWord=new DataTable();
						daWord.Fill(dtWord);
						if (dtWord.Rows.Count!=0)
						{
							foreach (DataRow drWord in dtWord.Rows)
							{
								// Skips the root itself, so only derived words become children of
								// the root's node.
								if (drWord["Strong_Gk"].ToString()!=dr["Strong_Gk"].ToString())
								{
									WL_Tree.Nodes[k].Nodes.Add("G"+drWord["Strong_Gk"]+" "+drWord["Greek"]);
									rtf=rtf+"{G"+drWord["Strong_Gk"]+" "+drWord["Description"]+"\\par}";
								}
							}
						}
						k++;
					}
					WL_Tree.ExpandAll();
					// The font table uses BibleFont entries 0 to 2 and 4 to 13, and \cf6 in the
					// body selects the sixth colour entry, red 200. \fs takes DictFontS in
					// half-points.
					WLRTF.Rtf="{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 "+MainForm.Form1.BibleFont[0]+";}{\\f1\\fcharset161 "+MainForm.Form1.BibleFont[1]+
					";}{\\f2\\fcharset177 "+MainForm.Form1.BibleFont[2]+";}{\\f4\\fcharset136 "+MainForm.Form1.BibleFont[4]+";}{\\f5\\fcharset238 "+MainForm.Form1.BibleFont[5]+
					";}{\\f6\\fcharset186 "+MainForm.Form1.BibleFont[6]+";}{\\f7\\fcharset134 "+MainForm.Form1.BibleFont[7]+";}{\\f8\\fcharset222 "+MainForm.Form1.BibleFont[8]+
					";}{\\f9\\fcharset129 "+MainForm.Form1.BibleFont[9]+";}{\\f10\\fcharset178 "+MainForm.Form1.BibleFont[10]+";}{\\f11\\fcharset162 "+MainForm.Form1.BibleFont[11]+
					";}{\\f12\\fcharset163 "+MainForm.Form1.BibleFont[12]+";}{\\f13\\fcharset128 "+MainForm.Form1.BibleFont[13]+";}}\r\n{\\colortbl;\\red0\\green0\\blue100;\\red0\\green0\\blue255;\\red0\\green200\\blue0;\\red100\\green100\\blue0;"+
					"\r\n\\red200\\green0\\blue0;\\red200\\green0\\blue0;\\red255\\green255\\blue255;\\red0\\green0\\blue50;"+
					"\r\n\\red0\\green0\\blue200;\\red0\\green100\\blue0;\\red0\\green100\\blue0;}"+"{\\fs"+MainForm.Form1.DictFontS+" "+rtf+"}}";
				}
				else
				{
					// No root rows were found, so the mark and both root views are cleared.
					this.Ref_Tab.TabPages[1].ImageIndex=-1;
					WL_Tree.Nodes.Clear();WLRTF.Clear();
				}
				string OldVerse="";
				// tn is attached to VL_All only in the single-book branch; in the group branch it
				// stays a node outside the tree.
				TreeNode tn=new TreeNode();
				// BackBook keeps the single-book condition because the switch below overwrites
				// BookCond for groups.
				string BackBook=BookCond;
				if (StudyTopic=="NT" || StudyTopic.Contains(" T") || StudyTopic=="StrongGk")
				{
					// Maps each group column to a BookID range or list; a name not listed keeps
					// its "=" condition.
					switch(StudyTopic)
					{
					case "G&A T":BookCond=" IN (40,41,42,43,44)";break;
					case "Paul T":BookCond=" IN (45,46,47,48,49,50,51,52,53,54,55,56,57)";break;
					case "John T":BookCond=" IN (43,62,63,64,66)";break;
					case "OA T":BookCond=" IN (58,59,60,61,65)";break;
					case "NT":BookCond="BETWEEN 40 AND 66";break;
					case "StrongGk":BookCond="BETWEEN 40 AND 66";break;
					case "Law T":BookCond=" BETWEEN 1 AND 5";break;
					case "His T":BookCond=" BETWEEN 6 AND 17";break;
					case "Wis T":BookCond=" BETWEEN 18 AND 22";break;
					case "Prop T":BookCond=" BETWEEN 23 AND 39";break;
					}
					//Run Reference checking for Grammars
					connectionString="Provider=Microsoft.Jet.OLEDB.4.0; "+ "Jet OLEDB:Database Password=<db-password>; "+ "Data Source="+MainForm.Form1.cur_dir+"\\MC.dct";
					// Lists every verse in the chosen books with the same topic, section,
					// subsection, part and Strong number, sorted so each book's rows are adjacent.
					Form1.strSQL="SELECT BookID, Chapter, Verse ";
					Form1.strSQL+="FROM tblVerse ";
					Form1.strSQL = Form1.strSQL + "WHERE (TopicID = " + TopicID + ") ";
					Form1.strSQL = Form1.strSQL + "AND (SectionID = " + SectionID + ") ";
					Form1.strSQL = Form1.strSQL + "AND (SubsectionID = " + SubSectionID + ") ";
					Form1.strSQL = Form1.strSQL + "AND (PartID = " + PartID + ") ";
					Form1.strSQL = Form1.strSQL + "AND (StrongGk = 'G" + Form1.Strong + "') ";
					Form1.strSQL = Form1.strSQL + "AND (BookID "+BookCond+") ";
					Form1.strSQL+="ORDER BY BookID, Chapter, Verse ";
					da=new OleDbDataAdapter(Form1.strSQL,connectionString);
					dt=new DataTable();
					da.Fill(dt);
					int k1=0;int keepIndex=0;
					// The verse-list tab mark is only set, never cleared, in this step.
					if (dt.Rows.Count!=0 && this.Ref_Tab.TabPages[0].ImageIndex==-1)
					{
						this.Ref_Tab.TabPages[0].ImageIndex=1;
					}
					this.PgBar.Maximum=dt.Rows.Count;
					this.PgBar.Value=0;
					this.PgBar.Visible=true;
					// Builds one node per book with chapter:verse children, and k1 counts the book
					// nodes. Rows (B1,1:1),(B1,1:1),(B1,1:2),(B2,3:4) give B1 with 1:1 and 1:2,
					// and B2 with 3:4. A repeat is dropped only when it equals the book's last
					// child.
					for (int i=0;i<dt.Rows.Count;i++)
					{
						this.PgBar.Value=i;
						if (i>0)
						{
							if (VL_All.Nodes[k1-1].Text!=BookName(dt.Rows[i]["BookID"].ToString()))
							{
								VL_All.Nodes.Add(BookName(dt.Rows[i]["BookID"].ToString()));
								VL_All.Nodes[k1].Nodes.Add(dt.Rows[i]["Chapter"]+":"+dt.Rows[i]["Verse"]);
								k1++;
								if (dt.Rows[i]["BookID"].ToString()==(Form1.Book_Study+1).ToString())
								{
									// keepIndex remembers the study book's node; if that book
									// comes first, the default 0 already points to it.
									keepIndex=k1-1;
								}
							}
							else
							{
								OldVerse=VL_All.Nodes[k1-1].LastNode.Text;
								if (OldVerse!=dt.Rows[i]["Chapter"]+":"+dt.Rows[i]["Verse"])
								{
									OldVerse=dt.Rows[i]["Chapter"]+":"+dt.Rows[i]["Verse"];
									VL_All.Nodes[k1-1].Nodes.Add(OldVerse);
								}
							}
						}
						else
						{
							VL_All.Nodes.Add(BookName(dt.Rows[0]["BookID"].ToString()));
							VL_All.Nodes[0].Nodes.Add(dt.Rows[0]["Chapter"]+":"+dt.Rows[0]["Verse"]);
							k1++;
						}
					}
					if (VL_All.Nodes.Count>0)
						VL_All.Nodes[keepIndex].Expand();
				}
				else
				{
					// Single-book mode: one node named by the book ID with "=" stripped; verse
					// children are added to it in the verse loop.
					tn=VL_All.Nodes.Add(BookName(BookCond.Replace("=","")));tn.Expand();
				}
				// ParsBook gets the condition now in force, which is the group range for group
				// topics.
				Form1.ParsBook=BookCond;
				// "=nil" takes the book from the first tree node if it is expanded, else from
				// Book_Study+1. Any other value restores the single-book condition, so the verse
				// text below always comes from one book.
				if (BackBook=="=nil")
				{
					if (VL_All.Nodes[0].IsExpanded)
					{
						BookCond="="+BookID(VL_All.Nodes[0].Text);
					}
					else
					{
						BookCond="="+(Form1.Book_Study+1).ToString();
					}
				}
				else
				{
					BookCond=BackBook;
				}
				if (BookCond!="IN ()")
				{
					//Get Verse for this item
					connectionString="Provider=Microsoft.Jet.OLEDB.4.0; "+ "Jet OLEDB:Database Password=<db-password>; "+ "Data Source="+MainForm.Form1.cur_dir+"\\MC.dct";
					Form1.strSQL="SELECT Chapter, Verse ";
					Form1.strSQL+="FROM tblVerse ";
					Form1.strSQL = Form1.strSQL + "WHERE (TopicID = "+TopicID+") ";
					Form1.strSQL = Form1.strSQL + "AND (SectionID = "+SectionID+") ";
					Form1.strSQL = Form1.strSQL + "AND (SubsectionID = "+SubSectionID+") ";
					Form1.strSQL = Form1.strSQL + "AND (PartID = "+PartID+") ";
					Form1.strSQL = Form1.strSQL + "AND (BookID"+BookCond+") ";
					// for Grammars, the strong must also advise as well
					Form1.strSQL = Form1.strSQL + "AND (StrongGk = 'G"+Form1.Strong+"') "+strChapter;
					Form1.strSQL+="ORDER BY BookID, Chapter, Verse ";
					da=new OleDbDataAdapter(Form1.strSQL,connectionString);dt=new DataTable();da.Fill(dt);
					// When the first query returns nothing, it retries with the first book node's
					// ID, which needs VL_All to have at least one node.
					if (dt.Rows.Count==0)
					{
						Form1.strSQL="SELECT Chapter, Verse ";
						Form1.strSQL+="FROM tblVerse ";
						Form1.strSQL = Form1.strSQL + "WHERE (TopicID = "+TopicID+") ";
						Form1.strSQL = Form1.strSQL + "AND (SectionID = "+SectionID+") ";
						Form1.strSQL = Form1.strSQL + "AND (SubsectionID = "+SubSectionID+") ";
						Form1.strSQL = Form1.strSQL + "AND (PartID = "+PartID+") ";
						Form1.strSQL = Form1.strSQL + "AND (BookID = "+BookID(VL_All.Nodes[0].Text)+") ";
						Form1.strSQL = Form1.strSQL + "AND (StrongGk = 'G"+Form1.Strong+"') "+strChapter;
						Form1.strSQL+="ORDER BY BookID, Chapter, Verse ";
						da=new OleDbDataAdapter(Form1.strSQL,connectionString);dt=new DataTable();da.Fill(dt);
					}
					// replace the original Strong
					Form1.bpassage="{\\pard\\cf6\\qc\\b G"+Form1.Strong+"\\par}";
					// BiblePar1's text names the .bbl file each verse is read from.
					string FullBook=this.BiblePar1.Text;
					OldVerse="";
					int y=0;
					this.PgBar.Maximum=dt.Rows.Count;
					this.PgBar.Value=0;
					this.PgBar.Visible=true;
					// Fetches text once per verse; repeats are skipped only when they follow each
					// other, which the ORDER BY ensures.
					foreach (DataRow dr2 in dt.Rows)
					{
						this.PgBar.Value=y;
						y++;
						if (OldVerse!=dr2["Chapter"]+":"+dr2["Verse"])
						{
							OldVerse=dr2["Chapter"]+":"+dr2["Verse"];
							// Verse nodes are added to tn except for "NT" and " T" groups; for
							// StrongGk, tn is the unattached node.
							if (StudyTopic!="NT" && !StudyTopic.Contains(" T"))
							tn.Nodes.Add(OldVerse);
							// get the actual verse
							Form1.bpassage=Form1.bpassage+"{\\b "+OldVerse+"} ";

							connectionString="Provider=Microsoft.Jet.OLEDB.4.0; "+ "Jet OLEDB:Database Password=<db-password>; "+ "Data Source="+MainForm.Form1.cur_dir+"\\"+FullBook+".bbl";
							Form1.strSQL="SELECT Scripture FROM Bible WHERE [Book ID] "+BookCond+
							" AND Chapter= "+dr2["Chapter"]+" AND Verse="+dr2["Verse"];
							da=new OleDbDataAdapter(Form1.strSQL,connectionString);
							// Reassigning dt here does not affect the loop, since foreach already
							// holds the enumerator of the earlier table.
							dt=new DataTable();da.Fill(dt);
							foreach (DataRow dr3 in dt.Rows)
							{
								// Each scripture row is followed by two paragraph breaks.
								Form1.bpassage=Form1.bpassage+dr3["Scripture"]+"\\par\\par ";
							}
						}
					}
					this.PgBar.Visible=false;
					if (StudyTopic!="NT" && VL_All.SelectedNode!=null)
					{
						VL_All.SelectedNode=tn;
						VL_All.SelectedNode.Expand();
					}
					this.splitContainer3.Panel2Collapsed=false;
					AdjustRef();
					// Parentheses are removed from the whole passage, heading included, before
					// highlighting.
					Form1.bpassage=Form1.bpassage.Replace("(","");
					Form1.bpassage=Form1.bpassage.Replace(")","");
					// Matches the number after a space or '(' and before '}', a space, ',', '.' or
					// ')'. " 25, x" becomes " {\cf6\b 25\b0}, x", and the heading's "G25" is left
					// alone because 'G' precedes it.
					Regex rx=new Regex(@"([\s\(])"+Form1.Strong+@"([\}\s,\.\)])");
					Form1.bpassage=rx.Replace(Form1.bpassage,@"$1{\cf6\b "+Form1.Strong+@"\b0}$2");
					// Same RTF header as the root pane, but sized by BibleFontS.
					VerseRTF.Rtf="{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 "+MainForm.Form1.BibleFont[0]+";}{\\f1\\fcharset161 "+MainForm.Form1.BibleFont[1]+
					";}{\\f2\\fcharset177 "+MainForm.Form1.BibleFont[2]+";}{\\f4\\fcharset136 "+MainForm.Form1.BibleFont[4]+";}{\\f5\\fcharset238 "+MainForm.Form1.BibleFont[5]+
					";}{\\f6\\fcharset186 "+MainForm.Form1.BibleFont[6]+";}{\\f7\\fcharset134 "+MainForm.Form1.BibleFont[7]+";}{\\f8\\fcharset222 "+MainForm.Form1.BibleFont[8]+
					";}{\\f9\\fcharset129 "+MainForm.Form1.BibleFont[9]+";}{\\f10\\fcharset178 "+MainForm.Form1.BibleFont[10]+";}{\\f11\\fcharset162 "+MainForm.Form1.BibleFont[11]+
					";}{\\f12\\fcharset163 "+MainForm.Form1.BibleFont[12]+";}{\\f13\\fcharset128 "+MainForm.Form1.BibleFont[13]+";}}\r\n{\\colortbl;\\red0\\green0\\blue100;\\red0\\green0\\blue255;\\red0\\green200\\blue0;\\red100\\green100\\blue0;"+
					"\r\n\\red200\\green0\\blue0;\\red200\\green0\\blue0;\\red255\\green255\\blue255;\\red0\\green0\\blue50;"+
					"\r\n\\red0\\green0\\blue200;\\red0\\green100\\blue0;\\red0\\green100\\blue0;}"+"{\\fs"+MainForm.Form1.BibleFontS+" "+Form1.bpassage+"}}";
					Disp_Stg_VL=true;
					Rem_Stg_VL=false;
				}
				else
				{
					VerseRTF.Clear();
				}
				// Copies VL_All's text and expansion, level by level, into Com_Tree, so both trees
				// keep the same top-level indexes.
				Com_Tree.Nodes.Clear();
				// Now to copy the nodes over
				for (int i=0;i<VL_All.Nodes.Count;i++)
				{
					Com_Tree.Nodes.Add(VL_All.Nodes[i].Text);
					for (int j=0;j<VL_All.Nodes[i].Nodes.Count;j++)
					{
						Com_Tree.Nodes[i].Nodes.Add(VL_All.Nodes[i].Nodes[j].Text);
					}
					if (VL_All.Nodes[i].IsExpanded)
					{
						Com_Tree.Nodes[i].Expand();
					}
				}
				if (VL_All.SelectedNode!=null)
				{
					// Relies on that index match to expand the same node in Com_Tree.
					Com_Tree.Nodes[VL_All.SelectedNode.Index].Expand();
				}
				// Move the Text box to the top
				this.ComRTF.Rtf=VerseRTF.Rtf;
				// Moves the caret to the start and scrolls there, so the commentary pane shows the
				// passage from its top.
				this.ComRTF.Select(0,0);this.ComRTF.ScrollToCaret();
				//Now to look up the dictionary if any
				for (int i=2;i<this.Ref_Tab.TabCount;i++)
				{
					string[] TList=Form1.TabList.Split(',');
					this.Ref_Tab.TabPages[i].ImageIndex=-1;
					connectionString="Provider=Microsoft.Jet.OLEDB.4.0; "+ "Jet OLEDB:Database Password=<db-password>; "+ "Data Source="+MainForm.Form1.cur_dir+"\\"+TList[i];
					if (TList[i].Contains(".dct"))
					{
						da=new OleDbDataAdapter("SELECT Definition FROM Dictionary WHERE Topic ='G"+Form1.Strong+"'",connectionString);dt=new DataTable();
						da.Fill(dt);
						if (dt.Rows.Count!=0)
						{
							this.Ref_Tab.TabPages[i].ImageIndex=1;
						}
					}
				}
				AdjustRef();
				// For the StrongGk column, the StgTab tab is used when it is set and marked;
				// otherwise the first marked dictionary tab from index 2 is used.
				if (StudyTopic=="StrongGk")
				{
					// Sept 2006, to default to Lexicon tab
					string[] TList=Form1.TabList.Split(new char[1]{','},StringSplitOptions.RemoveEmptyEntries);
					Form1.REFLookup="G"+Form1.Strong;
					if (Form1.StgTab!=0 && this.Ref_Tab.TabPages[Form1.StgTab].ImageIndex==1)
					{
						this.Ref_Tab.SelectTab(Form1.StgTab);
						// The dictionary file name is the selected tab's caption plus ".dct".
						connectionString="Provider=Microsoft.Jet.OLEDB.4.0; "+ "Jet OLEDB:Database Password=<db-password>; "+ "Data Source="+MainForm.Form1.cur_dir+"\\"+this.Ref_Tab.SelectedTab.Text+".dct";
						da=new OleDbDataAdapter("SELECT ID, Definition FROM Dictionary WHERE Topic ='"+Form1.REFLookup+"'",connectionString);dt=new DataTable();
						da.Fill(dt);
						// Shows the first matching row's Definition under a centred, red heading
						// of the lookup topic.
						this.ComRTF.Rtf="{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 "+MainForm.Form1.BibleFont[0]+";}{\\f1\\fcharset161 "+MainForm.Form1.BibleFont[1]+
						";}{\\f2\\fcharset177 "+MainForm.Form1.BibleFont[2]+";}{\\f4\\fcharset136 "+MainForm.Form1.BibleFont[4]+";}{\\f5\\fcharset238 "+MainForm.Form1.BibleFont[5]+
						";}{\\f6\\fcharset186 "+MainForm.Form1.BibleFont[6]+";}{\\f7\\fcharset134 "+MainForm.Form1.BibleFont[7]+";}{\\f8\\fcharset222 "+MainForm.Form1.BibleFont[8]+
						";}{\\f9\\fcharset129 "+MainForm.Form1.BibleFont[9]+";}{\\f10\\fcharset178 "+MainForm.Form1.BibleFont[10]+";}{\\f11\\fcharset162 "+MainForm.Form1.BibleFont[11]+
						";}{\\f12\\fcharset163 "+MainForm.Form1.BibleFont[12]+";}{\\f13\\fcharset128 "+MainForm.Form1.BibleFont[13]+";}}\r\n{\\colortbl;\\red0\\green0\\blue100;\\red0\\green0\\blue255;\\red0\\green200\\blue0;\\red100\\green100\\blue0;"+
						"\r\n\\red200\\green0\\blue0;\\red200\\green0\\blue0;\\red255\\green255\\blue255;\\red0\\green0\\blue50;"+
						"\r\n\\red0\\green0\\blue200;\\red0\\green100\\blue0;\\red0\\green100\\blue0;}"+
						"{\\pard\\fs"+MainForm.Form1.DictFontS+"{\\cf6\\qc\\b "+Form1.REFLookup+"\\par}"+dt.Rows[0]["Definition"]+"}}";
						connectionString="Provider=Microsoft.Jet.OLEDB.4.0; "+ "Jet OLEDB:Database Password=<db-password>; "+ "Data Source="+MainForm.Form1.cur_dir+"\\"+this.Ref_Tab.SelectedTab.Text+".dct";
						// Lists up to 31 topics by ID from the match onward; ID 100 gives IDs 100
						// to 130 inclusive.
						int FirstID=Convert.ToInt32(dt.Rows[0]["ID"].ToString()), LastID=Convert.ToInt32(dt.Rows[0]["ID"].ToString())+30;
						da=new OleDbDataAdapter("SELECT Topic FROM Dictionary WHERE ID BETWEEN "+FirstID+" AND "+LastID+" ",connectionString);dt=new DataTable();
						da.Fill(dt);
						this.Com_Tree.Nodes.Clear();
						foreach (DataRow dr1 in dt.Rows)
						{
							Com_Tree.Nodes.Add(dr1["Topic"].ToString());
						}
						this.splitContainer3.Panel2Collapsed=false;
						AdjustRef();
					}
					else
					{
						for (int i=2;i<TList.Length;i++)
						{
							if (this.Ref_Tab.TabPages[i].ImageIndex==1 && TList[i].Contains(".dct"))
							{
								Form1.REFLookup="G"+Form1.Strong;
								// When the found tab is not already selected, only the selection
								// changes and no lookup runs here.
								if (i==this.Ref_Tab.SelectedIndex)
								{
									connectionString="Provider=Microsoft.Jet.OLEDB.4.0; "+ "Jet OLEDB:Database Password=<db-password>; "+ "Data Source="+MainForm.Form1.cur_dir+"\\"+this.Ref_Tab.SelectedTab.Text+".dct";
									da=new OleDbDataAdapter("SELECT ID, Definition FROM Dictionary WHERE Topic ='"+Form1.REFLookup+"'",connectionString);dt=new DataTable();
									da.Fill(dt);
									this.ComRTF.Rtf="{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 "+MainForm.Form1.BibleFont[0]+";}{\\f1\\fcharset161 "+MainForm.Form1.BibleFont[1]+
									";}{\\f2\\fcharset177 "+MainForm.Form1.BibleFont[2]+";}{\\f4\\fcharset136 "+MainForm.Form1.BibleFont[4]+";}{\\f5\\fcharset238 "+MainForm.Form1.BibleFont[5]+
									";}{\\f6\\fcharset186 "+MainForm.Form1.BibleFont[6]+";}{\\f7\\fcharset134 "+MainForm.Form1.BibleFont[7]+";}{\\f8\\fcharset222 "+MainForm.Form1.BibleFont[8]+
									";}{\\f9\\fcharset129 "+MainForm.Form1.BibleFont[9]+";}{\\f10\\fcharset178 "+MainForm.Form1.BibleFont[10]+";}{\\f11\\fcharset162 "+MainForm.Form1.BibleFont[11]+
									";}{\\f12\\fcharset163 "+MainForm.Form1.BibleFont[12]+";}{\\f13\\fcharset128 "+MainForm.Form1.BibleFont[13]+";}}\r\n                        {\\colortbl;\\red0\\green0\\blue100;\\red0\\green0\\blue255;\\red0\\green200\\blue0;\\red100\\green100\\blue0;"+
									"\r\n                        \\red200\\green0\\blue0;\\red200\\green0\\blue0;\\red255\\green255\\blue255;\\red0\\green0\\blue50;"+
									"\r\n                        \\red0\\green0\\blue200;\\red0\\green100\\blue0;\\red0\\green100\\blue0;}"+
									"{\\pard\\fs"+MainForm.Form1.DictFontS+"{\\cf6\\qc\\b "+Form1.REFLookup+"\\par}"+dt.Rows[0]["Definition"]+"}}";
									connectionString="Provider=Microsoft.Jet.OLEDB.4.0; "+ "Jet OLEDB:Database Password=<db-password>; "+ "Data Source="+MainForm.Form1.cur_dir+"\\"+this.Ref_Tab.SelectedTab.Text+".dct";
									int FirstID=Convert.ToInt32(dt.Rows[0]["ID"].ToString()), LastID=Convert.ToInt32(dt.Rows[0]["ID"].ToString())+30;
									da=new OleDbDataAdapter("SELECT Topic FROM Dictionary WHERE ID BETWEEN "+FirstID+" AND "+LastID+" ",connectionString);dt=new DataTable();
									da.Fill(dt);
									this.Com_Tree.Nodes.Clear();
									foreach (DataRow dr1 in dt.Rows)
									{
										Com_Tree.Nodes.Add(dr1["Topic"].ToString());
									}
								}
								else
								{
									this.Ref_Tab.SelectedIndex=i;
								}
								this.splitContainer3.Panel2Collapsed=false;
								AdjustRef();
								// Stops at the first marked dictionary tab.
								break;
							}
						}
					}
				}
				else
					this.Ref_Tab.SelectedTab=this.VerseListTab;
				// Every handled topic ends with REFLookup set to the "G"-prefixed number.
				Form1.REFLookup="G"+Form1.Strong;
			}
		}

		private void tsbMC_SwapWindows_Click(object sender,EventArgs e)
		{
			SwapWindows();
		}

		private void tsbMC_Search_Click(object sender,EventArgs e)
		{
			// Trims the box text so spaces alone count as empty and load every row.
			MC_Stat_Search(this.tscbMC_SearchBox.Text.Trim());
		}

		/// <summary>
		/// Empty text or "*" loads the whole stored query for the current language. Other text must
		/// equal one of three description fields or EngGk, and numeric text may also match
		/// StrongGk.
		/// </summary>
		private void MC_Stat_Search(string tmpSearchTxt)
		{
			// Search for the text
			connectionString="Provider=Microsoft.Jet.OLEDB.4.0; "+ "Jet OLEDB:Database Password=<db-password>; "+ "Data Source="+MainForm.Form1.cur_dir+"\\MC.dct";
			if (tmpSearchTxt=="" || tmpSearchTxt=="*")
			{
				tscbMC_SearchBox.Text="";
				if (Form1.EngL)
				{
					Form1.strSQL="SELECT * FROM qryStat_Eng ";
				}
				else
				{
					Form1.strSQL="SELECT * FROM qryStat_Chs ";
				}
			}
			else
			{
				int test;
				if (Form1.EngL)
				{
					Form1.strSQL="SELECT * FROM qryStat_Eng ";
					Form1.strSQL=Form1.strSQL+"WHERE (TopicDesc_Eng = ?) ";
					Form1.strSQL=Form1.strSQL+"OR (SectionDesc_Eng = ?) ";
					Form1.strSQL=Form1.strSQL+"OR (SubsectionDesc_Eng = ?) ";
					Form1.strSQL=Form1.strSQL+"OR (EngGk = ?) ";
					if (int.TryParse(tmpSearchTxt,out test))
						Form1.strSQL=Form1.strSQL+"OR (StrongGk = CStr(?)) ";
				}
				else
				{
					Form1.strSQL="SELECT * FROM qryStat_Chs ";
					Form1.strSQL=Form1.strSQL+"WHERE (TopicDesc_Chs = ?) ";
					Form1.strSQL=Form1.strSQL+"OR (SectionDesc_Chs = ?) ";
					Form1.strSQL=Form1.strSQL+"OR (SubsectionDesc_Chs = ?) ";
					Form1.strSQL=Form1.strSQL+"OR (EngGk = ?) ";
					if (int.TryParse(tmpSearchTxt,out test))
						Form1.strSQL=Form1.strSQL+"OR (StrongGk = CStr(?)) ";
				}
			}
			Form1.daMC_Stat=new OleDbDataAdapter(Form1.strSQL,connectionString);
			if (tmpSearchTxt!="" && tmpSearchTxt!="*")
			{
				int number;
				// OleDb parameters are positional, so the count must equal the '?' marks: "123"
				// gives 5 and "abc" gives 4. Both TryParse calls read the same text, so they
				// always agree.
				int paramCount=int.TryParse(tmpSearchTxt,out number)?5:4;
				for (int p=0;p<paramCount;p++)
					Form1.daMC_Stat.SelectCommand.Parameters.AddWithValue("?",tmpSearchTxt);
			}
			Form1.dtMC_Stat=new DataTable();
			// Fill opens the connection itself and closes it again afterward.
			Form1.daMC_Stat.Fill(Form1.dtMC_Stat);
			Form1.daMC_Stat.Dispose();
			// Binding to the DefaultView lets grid sorting work on dvMC_Stat rather than the raw
			// table.
			Form1.dvMC_Stat=Form1.dtMC_Stat.DefaultView;
			this.dgvMC_Stat.DataSource=Form1.dvMC_Stat;
			// Each query site sets connectionString again before its next use.
			connectionString=null;
		}

		private void tscbMC_SearchBox_KeyPress(Object sender,KeyPressEventArgs e)
		{
			// Enter starts the search; Handled stops the box from processing the key further.
			if (e.KeyChar=='\r')
			{
				e.Handled=true;MC_Stat_Search(this.tscbMC_SearchBox.Text.Trim());
			}
		}

		private void tsbMC_Copyright_Click(object sender,EventArgs e)
		{
			// Opens the info window without waiting for it to close, kept above other windows.
			MCInfo mf=new MCInfo();mf.TopMost=true;mf.Show();
		}
		#endregion

		#region -- General form destroy --
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer's components only on an explicit dispose, then lets the base
			// form release its own resources.
			if (disposing)
				if (components!=null)
				{
					components.Dispose();
				}
			base.Dispose(disposing);
		}
		#endregion
	}   // Form1
}   // namespace MainForm
