/*
 * Builds a new word-statistics database file from a chosen Bible translation file, inside a small
 * dialog. A click on Create checks that chapter 1, verse 1 of book 40 yields numeric codes, then
 * starts a worker thread running CreateNewDb, which asks about replacing an existing file and
 * calls CreateDb. CreateDb creates the tables, pulls the numeric codes out of every verse, tallies
 * them per book and per group in an in-memory table keyed by code, writes the tallies out and
 * calls SumStat for per-book figures. The worker and the dialog share working, cancl and result.
 * Cancel or closing sets cancl, and a 500 ms UI timer shows progress and sets DialogResult once
 * working turns false.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

using ADOX;

#endregion

namespace MainForm {
	public class CreateCore : Form {
		/// <summary>
		/// Translation file name without its .bbl extension, taken from the combo box; CreateDb and
		/// the Create click both build the source path as cur_dir\Bib.bbl from it.
		/// </summary>
		public string Bib;
		/// <summary>
		/// Cancel request written on the UI thread by the Cancel button or by closing while
		/// working; the worker polls it once per verse and once more before the write-out stage.
		/// </summary>
		public bool cancl;
		public string cur_dir;
		private IContainer components;
		private Button Create_But;
		private Label Db_Lab;
		private TextBox Name_Trans;
		private Button button2;
		private Button Cancel_But;
		public ComboBox Bib_Trans;
		private Label Bib_Lab;
		private StatusStrip statusStrip1;
		private ToolStripStatusLabel Status;
		private Label Desc_Lab;
		private TextBox CoreD;
		private CheckBox OT_Check;
		private System.Windows.Forms.Timer timer1;
		/// <summary>
		/// Set true by the Create click before the worker starts and cleared by the worker on each
		/// finish path; the timer, Cancel, closing and a second Create click all branch on it.
		/// </summary>
		public bool working;
		// What the worker leaves for the timer to set as DialogResult on the dialog's thread.
		private DialogResult result;

		/// <summary>
		/// The Closing and Tick handlers are attached here; InitializeComponent only wires Load,
		/// the two buttons and the combo box.
		/// </summary>
		public CreateCore() {
			InitializeComponent();
			FormClosing += CreateCore_FormClosing;
			timer1.Tick += timer1_Tick;
		}

		/// <summary>
		/// The designer texts are English, so only the Chinese branch has to replace them.
		/// </summary>
		private void CreateCore_Load(object sender, EventArgs e) {
			if ( !Form1.EngL ) {
				Text = "创建资料库";
				Cancel_But.Text = "取消";
				Create_But.Text = "开始制作";
				Bib_Lab.Text = "可用圣经版本";
				Db_Lab.Text = "资料库名称";
				Desc_Lab.Text = "描述";
				OT_Check.Text = "包含旧约";
			}
		}

		/// <summary>
		/// Runs on the UI thread every 500 ms while the timer is started. Assigning DialogResult
		/// closes a modal dialog for OK or Cancel, but when result is still None the dialog stays
		/// open after the timer stops.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e) {
			if ( working ) {
				if ( Form1.EngL ) {
					Status.Text = "Creating database...press 'Cancel' to abort.";
				} else {
					Status.Text = "创建资料库...按 ‘取消’ 结束.";
				}
			} else {
				Status.Text = "";
				timer1.Stop();
				DialogResult = result;
			}
		}

		/// <summary>
		/// The close is not blocked; the flag only makes the worker stop at its next check, where
		/// it closes its connection and sets result to Cancel.
		/// </summary>
		private void CreateCore_FormClosing(object sender,
		                                    FormClosingEventArgs e) {
			if ( working ) {
				cancl = true;
			}
		}

		/// <summary>
		/// Runs on the worker thread, so its message boxes are shown from that thread. The target
		/// is cur_dir\name.cdb, where name is the text box value; e.g. "KJV" becomes
		/// cur_dir\KJV.cdb.
		/// </summary>
		private void CreateNewDb() {
			working = true;
			string DbFile = Form1.cur_dir + "\\" + Name_Trans.Text + ".cdb";

			if ( Name_Trans.Text != null ) {
				if ( File.Exists(DbFile) ) {
					DialogResult DbQ =
						MessageBox.Show("Replace existing database?\n",
						                "Replace Database",
						                MessageBoxButtons.YesNoCancel,
						                MessageBoxIcon.Question);

					// Only Yes rebuilds. No and Cancel just clear working, and since result stays
					// None the timer stops without closing the dialog, so the user can pick
					// another name.
					if ( DbQ != DialogResult.Cancel ) {
						if ( DbQ == DialogResult.Yes ) {
							// The catch also covers CreateDb, so any failure during the build
							// shows the replace message and clears working.
							try {
								File.Delete(DbFile);
								CreateDb();
							} catch {
								if ( Form1.EngL ) {
									MessageBox.Show(
										"Unable to replace database. Please try again later");
								} else {
									MessageBox.Show("替换数据库失败，请稍候再试。");
								}
								// result is not set on this path either, so after a failed replace
								// the dialog stays open; the partly built file may remain.
								working = false;
							}
						} else {
							working = false;
						}
					} else {
						working = false;
					}
				} else {
					try {
						// Same handling as the replace branch: any exception from the whole build,
						// including SumStat, ends here and clears working.
						CreateDb();
					} catch {
						if ( Form1.EngL ) {
							MessageBox.Show(
								"Unable to create database. Please try again later");
						} else {
							MessageBox.Show("创建数据库失败，请稍候再试。");
						}
						working = false;
					}
				}
			}
		}

		/// <summary>
		/// The build runs in stages: create the empty file and its three tables, read the Data
		/// schema into DbData as an accumulator, tally every code of every selected verse, then
		/// write DbData, the copied x/y/z rows, the description and the summary table. Every stage
		/// from the tally on is skipped once cancl is set.
		/// </summary>
		private void CreateDb() {
			string DbFile = Form1.cur_dir + "\\" + Name_Trans.Text + ".cdb";
			// The control is never shown; it only turns the plain description text into RTF
			// through its Rtf property for the Details table.
			var FormatR = new RichTextBox();
			FormatR.Text = CoreD.Text;
			// ADOX creates the empty database file; the tables are then added over the OleDb
			// connection opened below.
			var cat = new Catalog();
			cat.Create(
				"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + DbFile +
				";Jet OLEDB:Engine Type=5");
			var con =
				new OleDbConnection(
					"Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD; Data Source=" +
					DbFile);
			con.Open();
			string BookDefine = "";

			// Each book ID in range adds a count column and an " RC" column. With OT the IDs run
			// 1–66, otherwise 40–66; e.g. i = 40 appends ", [X] Number, [X RC] Number" with X =
			// BookIDtoEng("40").
			if ( OT_Check.Checked ) {
				//创建数据库表格
				for ( int i = 1; i < 67; i++ ) {
					BookDefine = BookDefine + ", [" +
					             Common.BookIDtoEng(Convert.ToString(i)) +
					             "] Number, [" +
					             Common.BookIDtoEng(Convert.ToString(i)) +
					             " RC] Number";
				}
			} else {
				for ( int i = 40; i < 67; i++ ) {
					BookDefine = BookDefine + ", [" +
					             Common.BookIDtoEng(Convert.ToString(i)) +
					             "] Number, [" +
					             Common.BookIDtoEng(Convert.ToString(i)) +
					             " RC] Number";
				}
			}

			OleDbCommand com = con.CreateCommand();

			// The fixed columns come first. In the NT-only layout they take indexes 0–13, so the
			// book pairs start at 14, the index SumStat reads from, and indexes 0 and 2–5 are the
			// Memo columns that the write-out quotes.
			if ( OT_Check.Checked ) {
				com.CommandText =
					"CREATE TABLE Data ([Comment] Memo, [Strong_Gk] Memo, Greek Memo, Description Memo, Root Memo, Mood Memo, NT Number, [NT%] Number, [G&A T] Number, [Paul T] Number, [John T] Number, [OA T] Number, [Law T] Number, [His T] Number, [Wis T] Number, [Prop T] Number, [R(A)] Number, [R(R)] Number" +
					BookDefine + ")";
			} else {
				com.CommandText =
					"CREATE TABLE Data ([Comment] Memo, [Strong_Gk] Memo, Greek Memo, Description Memo, Root Memo, Mood Memo, NT Number, [NT%] Number, [G&A T] Number, [Paul T] Number, [John T] Number, [OA T] Number, [R(A)] Number, [R(R)] Number" +
					BookDefine + ")";
			}

			com.ExecuteNonQuery();

			// Gets one row per kept code occurrence, with its book, chapter and verse, during the
			// tally loop.
			com = con.CreateCommand();
			com.CommandText =
				"CREATE TABLE [Main Search] ([Strong_Gk] Number, [Book ID] " +
				"Number, [Chapter] Number, [Verse] Number)";
			com.ExecuteNonQuery();

			com = con.CreateCommand();
			com.CommandText = "CREATE TABLE [Details] ([Description] Text)";
			com.ExecuteNonQuery();

			string ConnectionString;
			OleDbDataAdapter adapter;
			DataTable DbData;

			ConnectionString =
				"Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD; Data Source=" +
				DbFile;
			// Filling from the still empty Data table copies only its columns and types, so DbData
			// starts with no rows and can be filled in memory.
			adapter = new OleDbDataAdapter("SELECT * FROM Data",
			                               ConnectionString);
			DbData = new DataTable();

			adapter.Fill(DbData);

			ConnectionString =
				"Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD; Data Source=" +
				DbFile;
			adapter = new OleDbDataAdapter("SELECT * FROM [Main Search]",
			                               ConnectionString);
			var DbMainSearch = new DataTable();

			adapter.Fill(DbMainSearch);

			// The key on Strong_Gk lets Rows.Find locate a code's row; each code gets at most one
			// row.
			var PrimaryKey = new DataColumn[1];
			PrimaryKey[0] = DbData.Columns["Strong_Gk"];
			DbData.PrimaryKey = PrimaryKey;

			ConnectionString =
				"Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD; Data Source=" +
				Form1.cur_dir + "\\" + Bib + ".bbl";
			// The first Details row of the source file gives the Font value that picks the
			// extractor below; an empty Details table throws here, and CreateNewDb's catch handles
			// it.
			adapter =
				new OleDbDataAdapter(
					"SELECT Font FROM Details",
					ConnectionString);
			var Dt = new DataTable();
			adapter.Fill(Dt);
			string Font = Dt.Rows[0]["Font"].ToString();

			ConnectionString =
				"Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD; Data Source=" +
				Form1.cur_dir + "\\" + Bib + ".bbl";

			// The rows are ordered by Book ID only.
			if ( OT_Check.Checked ) {
				adapter =
					new OleDbDataAdapter(
						"SELECT [Book ID], Chapter, Verse, Scripture FROM Bible WHERE [Book ID] BETWEEN 1 AND 66 ORDER BY [Book ID]",
						ConnectionString);
			} else {
				adapter =
					new OleDbDataAdapter(
						"SELECT [Book ID], Chapter, Verse, Scripture FROM Bible WHERE [Book ID] BETWEEN 40 AND 66 ORDER BY [Book ID]",
						ConnectionString);
			}

			var Bibledata = new DataTable();

			adapter.Fill(Bibledata);

			// When cancl is set the remaining verses are skipped quickly, and the write-out stage
			// below is skipped too.
			for ( int i = 0; i < Bibledata.Rows.Count; i++ ) {
				if ( !cancl ) {
					string TagLess = "";

					if ( Font == "DEFAULT" ) {
						TagLess = RemoveEng_Word(
							Bibledata.Rows[i]["Scripture"].ToString());
					} else {
						TagLess = RemoveNonEng_Word(
							Bibledata.Rows[i]["Scripture"].ToString());
					}

					// The extractors pad their output with spaces, and RemoveEmptyEntries drops
					// the empty pieces this produces; a verse with no codes gives an empty array.
					string[] arr = TagLess.Split(new[] {' '},
					                             StringSplitOptions.RemoveEmptyEntries);

					for ( int j = 0; j < arr.Length; j++ ) {
						DataRow GkFind = DbData.Rows.Find(arr[j]);

						// First sighting of a code: NT, the book count and the matching group
						// counts start at 1, and the other book columns stay DBNull.
						if ( GkFind == null ) {
							//没找到
							DataRow newdr = DbData.NewRow();
							newdr["Strong_Gk"] = arr[j];
							newdr["NT"] = 1;
							newdr[
								Common.BookIDtoEng(
									Bibledata.Rows[i]["Book ID"].ToString())] =
								1;
							// RC is the book's Rel_T factor times the count, rounded by
							// Convert.ToInt32; e.g. the first word in book 41 gets 1.7127 → 2.
							newdr[
								Common.BookIDtoEng(
									Bibledata.Rows[i]["Book ID"].ToString()) +
								" RC"] = Convert.ToInt32(Rel_T(Bibledata.Rows[i]["Book ID"].ToString()));

							// Group membership is a substring test on the ID list; book 43 sits in
							// both the G&A and John lists, so its words add to both counters.
							if ( "40,41,42,43,44".Contains(Bibledata.Rows[i]["Book ID"].ToString()) ) {
								newdr["G&A T"] = 1;
							}

							if ( "45,46,47,48,49,50,51,52,53,54,55,56,57".
							     	Contains(Bibledata.Rows[i]["Book ID"].ToString()) ) {
								newdr["Paul T"] = 1;
							}

							if ( "43,62,63,64,66".Contains(Bibledata.Rows[i]["Book ID"].ToString()) ) {
								newdr["John T"] = 1;
							}

							if ( "58,59,60,61,65".Contains(Bibledata.Rows[i]["Book ID"].ToString()) ) {
								newdr["OA T"] = 1;
							}

							// Only with OT: IDs below 5 count as Law, 6–17 as His, 18–22 as Wis
							// and 23–39 as Prop.
							if ( OT_Check.Checked ) {
								if ( Convert.ToInt32(Bibledata.Rows[i]["Book ID"].ToString()) < 5 ) {
									newdr["Law T"] = 1;
								}

								if ( (Convert.ToInt32(Bibledata.Rows[i]["Book ID"].ToString()) > 5) &&
								     (Convert.ToInt32(Bibledata.Rows[i]["Book ID"].ToString()) < 18) ) {
									newdr["His T"] = 1;
								}

								if ( (Convert.ToInt32(Bibledata.Rows[i]["Book ID"].ToString()) > 17) &&
								     (Convert.ToInt32(Bibledata.Rows[i]["Book ID"].ToString()) < 23) ) {
									newdr["Wis T"] = 1;
								}

								if ( (Convert.ToInt32(Bibledata.Rows[i]["Book ID"].ToString()) > 22) &&
								     (Convert.ToInt32(Bibledata.Rows[i]["Book ID"].ToString()) < 40) ) {
									newdr["Prop T"] = 1;
								}
							}

							// Greek, Description, Root and Mood are copied from Default.cdb in
							// cur_dir, one query per new code; when Default.cdb has no row for the
							// code those fields stay DBNull.
							ConnectionString =
								"Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD; Data Source=" +
								Form1.cur_dir + "\\Default.cdb";
							adapter =
								new OleDbDataAdapter(
									"SELECT [Greek], [Description], [Root],[Mood] FROM [Data] WHERE [Strong_Gk]='" +
									arr[j] + "'", ConnectionString);
							Dt = new DataTable();
							adapter.Fill(Dt);

							if ( Dt.Rows.Count != 0 ) {
								newdr["Greek"] = Dt.Rows[0]["Greek"];
								newdr["Description"] =
									Dt.Rows[0]["Description"];
								newdr["Root"] = Dt.Rows[0]["Root"];
								newdr["Mood"] = Dt.Rows[0]["Mood"];
							}

							DbData.Rows.Add(newdr);
						} else {
							// Code seen before: NT counts every occurrence over all processed
							// books.
							GkFind["NT"] =
								(Convert.ToInt32(GkFind["NT"].ToString()) + 1);

							// A DBNull cell gives "" from ToString, meaning the code has not yet
							// appeared in this book. A set cell is incremented and RC recomputed
							// from the new count; e.g. a second use in book 41 gives count 2 and
							// RC = ToInt32(1.7127 × 2 = 3.4254) = 3.
							if ( GkFind[
								Common.BookIDtoEng(
									Bibledata.Rows[i]["Book ID"].ToString())].
							     	ToString() != "" ) {
								GkFind[
									Common.BookIDtoEng(
										Bibledata.Rows[i]["Book ID"].ToString())] =
											(Convert.ToInt32(
												GkFind[
													Common.BookIDtoEng(
														Bibledata.Rows[i]["Book ID"].
														ToString())]) + 1);
								GkFind[
									Common.BookIDtoEng(
										Bibledata.Rows[i]["Book ID"].ToString()) +
									" RC"] = Convert.ToInt32(Rel_T(Bibledata.Rows[i]["Book ID"].ToString()) *
									                         Convert.ToInt32(
									                         	GkFind[
									                         		Common.BookIDtoEng(
									                         			Bibledata.
									                         			Rows[i]["Book ID"
									                                     	].
									                         			ToString())])
									                        );
							} else {
								GkFind[
									Common.BookIDtoEng(
										Bibledata.Rows[i]["Book ID"].ToString())] =
											1;
								GkFind[
									Common.BookIDtoEng(
										Bibledata.Rows[i]["Book ID"].ToString()) +
									" RC"] = Convert.ToInt32(Rel_T(Bibledata.Rows[i]["Book ID"].ToString()));
							}

							// Each group counter follows the same rule: add 1 to a set cell,
							// otherwise start it at 1.
							if ( "40,41,42,43,44".Contains(Bibledata.Rows[i]["Book ID"].ToString()) ) {
								if ( GkFind["G&A T"].ToString() != "" ) {
									GkFind["G&A T"] =
										(Convert.ToInt32(
											GkFind["G&A T"].ToString()) + 1);
								} else {
									GkFind["G&A T"] = 1;
								}
							}

							if ( "45,46,47,48,49,50,51,52,53,54,55,56,57".
							     	Contains(Bibledata.Rows[i]["Book ID"].ToString()) ) {
								if ( GkFind["Paul T"].ToString() != "" ) {
									GkFind["Paul T"] =
										(Convert.ToInt32(
											GkFind["Paul T"].ToString()) + 1);
								} else {
									GkFind["Paul T"] = 1;
								}
							}

							if ( "43,62,63,64,66".Contains(Bibledata.Rows[i]["Book ID"].ToString()) ) {
								if ( GkFind["John T"].ToString() != "" ) {
									GkFind["John T"] =
										(Convert.ToInt32(
											GkFind["John T"].ToString()) + 1);
								} else {
									GkFind["John T"] = 1;
								}
							}

							if ( "58,59,60,61,65".Contains(Bibledata.Rows[i]["Book ID"].ToString()) ) {
								if ( GkFind["OA T"].ToString() != "" ) {
									GkFind["OA T"] =
										(Convert.ToInt32(GkFind["OA T"].ToString()) +
										 1);
								} else {
									GkFind["OA T"] = 1;
								}
							}

							if ( OT_Check.Checked ) {
								if ( Convert.ToInt32(Bibledata.Rows[i]["Book ID"].ToString()) < 5 ) {
									if ( GkFind["Law T"].ToString() != "" ) {
										GkFind["Law T"] =
											(Convert.ToInt32(
												GkFind["Law T"].ToString()) + 1);
									} else {
										GkFind["Law T"] = 1;
									}
								}

								if ( (Convert.ToInt32(Bibledata.Rows[i]["Book ID"].ToString()) > 5) &&
								     (Convert.ToInt32(Bibledata.Rows[i]["Book ID"].ToString()) < 18) ) {
									if ( GkFind["His T"].ToString() != "" ) {
										GkFind["His T"] =
											(Convert.ToInt32(
												GkFind["His T"].ToString()) + 1);
									} else {
										GkFind["His T"] = 1;
									}
								}

								if ( (Convert.ToInt32(Bibledata.Rows[i]["Book ID"].ToString()) > 17) &&
								     (Convert.ToInt32(Bibledata.Rows[i]["Book ID"].ToString()) < 23) ) {
									if ( GkFind["Wis T"].ToString() != "" ) {
										GkFind["Wis T"] =
											(Convert.ToInt32(
												GkFind["Wis T"].ToString()) + 1);
									} else {
										GkFind["Wis T"] = 1;
									}
								}

								if ( (Convert.ToInt32(Bibledata.Rows[i]["Book ID"].ToString()) > 22) &&
								     (Convert.ToInt32(Bibledata.Rows[i]["Book ID"].ToString()) < 40) ) {
									if ( GkFind["Prop T"].ToString() != "" ) {
										GkFind["Prop T"] =
											(Convert.ToInt32(
												GkFind["Prop T"].ToString()) + 1);
									} else {
										GkFind["Prop T"] = 1;
									}
								}
							}
						}

						// Only codes below 5625 get a Main Search row, and SumStat's word totals
						// count only these rows. A digit run too large for Int32 throws here and
						// ends the build in CreateNewDb's catch.
						if ( Convert.ToInt32(arr[j]) < 5625 ) {
							com.CommandText =
								"INSERT INTO [Main Search]  ([Strong_Gk]," +
								" [Book ID], [Chapter], [Verse]) VALUES (" +
								arr[j] + "," +
								Bibledata.Rows[i]["Book ID"] + "," +
								Bibledata.Rows[i]["Chapter"] + "," +
								Bibledata.Rows[i]["Verse"] +
								")";
							com.ExecuteNonQuery();
						}
					}
				}
			}

			// Writes each accumulated row with an INSERT that names every DbData column in schema
			// order.
			if ( !cancl ) {
				for ( int i = 0; i < DbData.Rows.Count; i++ ) {
					string HeadSqlStr = "INSERT INTO [Data] (";

					for ( int j = 0; j < DbData.Columns.Count; j++ ) {
						HeadSqlStr = HeadSqlStr + "[" +
						             DbData.Columns[j].ColumnName + "],";
					}

					HeadSqlStr = HeadSqlStr + ") VALUES (";
					// The column list is built with a trailing comma, which this replace drops.
					// The same is done to the value list below.
					HeadSqlStr = HeadSqlStr.Replace(",)", ")");

					string HeadSqlValues = "";

					for ( int j = 0; j < DbData.Columns.Count; j++ ) {
						// Columns 0 and 2–5 are Memo text, quoted with their apostrophes removed;
						// the rest, including Strong_Gk at index 1, go in bare or as Null when
						// empty. E.g. a row with an empty Comment and NT 3 starts VALUES
						// ('',<code>,…,3,….
						switch ( j ) {
							case 0:
							case 2:
							case 3:
							case 4:
							case 5:
								HeadSqlValues = HeadSqlValues + "'" +
								                DbData.Rows[i][j].ToString().
								                	Replace("'", "") + "',";
								break;
							default:
								if ( DbData.Rows[i][j].ToString() != "" ) {
									HeadSqlValues = HeadSqlValues +
									                DbData.Rows[i][j] + ",";
								} else {
									HeadSqlValues = HeadSqlValues + "Null" + ",";
								}
								break;
						}
					}

					HeadSqlValues = HeadSqlValues + ")";
					HeadSqlValues = HeadSqlValues.Replace(",)", ")");
					com.CommandText = HeadSqlStr + HeadSqlValues;
					com.ExecuteNonQuery();
				}

				// Default.cdb rows whose codes end in x, y or z are copied in with just these four
				// fields, in addition to the tallied rows.
				ConnectionString =
					"Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD; Data Source=" +
					Form1.cur_dir + "\\Default.cdb";
				adapter =
					new OleDbDataAdapter(
						"SELECT [Strong_Gk], [Greek], [Description], [Root] FROM [Data] WHERE [Strong_Gk] LIKE '%x' OR [Strong_Gk] LIKE '%y' OR [Strong_Gk] LIKE '%z' ",
						ConnectionString);
				Dt = new DataTable();
				adapter.Fill(Dt);

				for ( int i = 0; i < Dt.Rows.Count; i++ ) {
					com.CommandText =
						"INSERT INTO [Data]  ([Strong_Gk], [Greek], " +
						"[Description], [Root]) VALUES (?, ?, ?, ?)";
					com.Parameters.Clear();
					com.Parameters.AddWithValue("@Strong_Gk", Dt.Rows[i]["Strong_Gk"].ToString());
					com.Parameters.AddWithValue("@Greek", Dt.Rows[i]["Greek"].ToString());
					com.Parameters.AddWithValue("@Description", Dt.Rows[i]["Description"].ToString());
					com.Parameters.AddWithValue("@Root", Dt.Rows[i]["Root"].ToString());
					com.ExecuteNonQuery();
				}

				// The description goes in as RTF, with each apostrophe replaced by the marker
				// string shown.
				com.Parameters.Clear();
				com.CommandText = "INSERT INTO [Details]  ([Description]) " +
				                  "VALUES (?)";
				com.Parameters.AddWithValue("@Description",
				                            FormatR.Rtf.Replace("'",
				                                                "ZYXWVU"));
				com.ExecuteNonQuery();

				//Summary statistic   
				SumStat(DbFile);
				con.Close();
				// The timer's next tick stops it and sets the result on the dialog's thread.
				result = DialogResult.OK;
				working = false;
			} else {
				// After a cancel the file stays on disk with its tables and whatever Main Search
				// rows were already inserted.
				con.Close();
				result = DialogResult.Cancel;
				working = false;
			}
		}

		/// <summary>
		/// Picking a translation also proposes its name as the new database name, which the user
		/// can still edit.
		/// </summary>
		private void Bib_Trans_SelectedIndexChanged(object sender, EventArgs e) {
			Bib = Bib_Trans.Text;
			Name_Trans.Text = Bib_Trans.Text;
		}

		/// <summary>
		/// While idle this just closes; while working it only sets the flag, and the timer closes
		/// the dialog once the worker reports Cancel.
		/// </summary>
		private void Cancel_Click(object sender, EventArgs e) {
			if ( !working ) {
				Close();
			} else {
				cancl = true;
			}
		}

		/// <summary>
		/// Runs on the UI thread. The guard blocks a second build while one runs and rejects a
		/// blank name.
		/// </summary>
		private void Create_But_Click(object sender, EventArgs e) {
			if ( !working && (Name_Trans.Text.Trim() != "") ) {
				string ConnectionString;
				OleDbDataAdapter adapter;
				string Font;
				ConnectionString =
					"Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD; Data Source=" +
					Form1.cur_dir + "\\" + Bib + ".bbl";
				// Reads the same Font value CreateDb uses, so the check below runs the same
				// extractor the build will.
				adapter =
					new OleDbDataAdapter(
						"SELECT Font FROM Details",
						ConnectionString);
				var Dt = new DataTable();
				adapter.Fill(Dt);
				Font = Dt.Rows[0]["Font"].ToString();

				ConnectionString =
					"Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD; Data Source=" +
					Form1.cur_dir + "\\" + Bib + ".bbl";
				adapter =
					new OleDbDataAdapter(
						"SELECT [Book ID], Chapter, Verse, Scripture FROM Bible WHERE [Book ID] =40 AND Chapter=1 AND Verse=1",
						ConnectionString);
				var DtC = new DataTable();

				adapter.Fill(DtC);

				// Two checks: the source must have a non-blank book 40, chapter 1, verse 1, and
				// that verse must yield at least one numeric code.
				if ( (DtC.Rows.Count != 0) && (DtC.Rows[0]["Scripture"].ToString().Trim() != "") ) {
					string TagLess = "";

					if ( Font == "DEFAULT" ) {
						TagLess =
							RemoveEng_Word(DtC.Rows[0]["Scripture"].ToString());
					} else {
						TagLess = RemoveNonEng_Word(
							DtC.Rows[0]["Scripture"].ToString());
					}

					if ( TagLess.Trim() != "" ) {
						// The timer is started here on the UI thread. Its ticks show the status
						// while working is true and stop it once working is false. working is set
						// here too, so a second click cannot start a second build.
						working = true;
						timer1.Start();
						new Thread(CreateNewDb) {Name = "Create New Core Database"}.Start();
					} else {
						if ( Form1.EngL ) {
							MessageBox.Show(
								"Selected Bible translation does not contain any Strong's No., please choose another file. ",
								"", MessageBoxButtons.OK,
								MessageBoxIcon.Information);
						} else {
							MessageBox.Show("所选择的圣经版本不包含原文编号, 请选择其他版本. ", "",
							                MessageBoxButtons.OK,
							                MessageBoxIcon.Information);
						}
					}
				} else {
					if ( Form1.EngL ) {
						MessageBox.Show(
							"Selected Bible translation does not contain any NT texts, please choose another file. ",
							"", MessageBoxButtons.OK,
							MessageBoxIcon.Information);
					} else {
						MessageBox.Show("所选择的圣经版本不包含新约圣经, 请选择其他版本.", "",
						                MessageBoxButtons.OK,
						                MessageBoxIcon.Information);
					}
				}
			}
		}

		//计算统计数据
		private void SumStat(string DbName) {
			// Columns added by name only hold strings, so every figure in dt is stored as text. It
			// gets one row per book ID 40–66.
			var dt = new DataTable();
			dt.Columns.Add("ID");
			dt.Columns.Add("Book name");
			dt.Columns.Add("Total words");
			dt.Columns.Add("Total distinct Greek words");
			dt.Columns.Add("Mean word occurrence");
			dt.Columns.Add("Relative Ranking Ratio(Gospel of Luke)");
			dt.Columns.Add("Number of words in R(A) 1-2");
			dt.Columns.Add("Number of words in R(R) 1-2");

			string ConnectionString;
			OleDbDataAdapter adapter;
			DataTable DbData;
			//先算路加的总数
			ConnectionString =
				"Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD; Data Source=" +
				DbName;
			// The reference total is book 42's Main Search row count; each book's ratio below
			// divides it by that book's own count.
			adapter =
				new OleDbDataAdapter(
					"SELECT COUNT([Strong_Gk]) AS [Total words] FROM [Main Search] " +
					" WHERE [Book ID] =42", ConnectionString);
			DbData = new DataTable();
			adapter.Fill(DbData);
			var TotalN = (decimal) Convert.ToInt32(DbData.Rows[0]["Total words"].ToString());
			//计算总数
			for ( int i = 40; i < 67; i++ ) {
				DataRow dr = dt.NewRow();
				// ID numbers the books from 1; e.g. book ID 40 → 1 and 66 → 27.
				dr["ID"] = i - 39;
				dr["Book name"] = Common.BookIDtoEng(Convert.ToString(i));

				ConnectionString =
					"Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD; Data Source=" +
					DbName;
				//以新约范围计算
				adapter =
					new OleDbDataAdapter(
						"SELECT COUNT([Strong_Gk]) AS [Total words] FROM [Main Search] " +
						" WHERE [Book ID] =" + i, ConnectionString);
				DbData = new DataTable();

				adapter.Fill(DbData);
				dr["Total words"] = DbData.Rows[0]["Total words"];
				//相对排序率
				var TotalBookN = (decimal) Convert.ToInt32(DbData.Rows[0]["Total words"].ToString());
				// E.g. 100 rows for book 42 and 40 for this book give 2.5. A book with no Main
				// Search rows makes this decimal division throw DivideByZeroException, which
				// reaches CreateNewDb's catch.
				dr["Relative Ranking Ratio(Gospel of Luke)"] = Math.Round(TotalN/TotalBookN, 1);

				ConnectionString =
					"Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD; Data Source=" +
					DbName;
				// Keeps the Data rows whose count column for book i has a value; codes that never
				// occur in this book have Null there and are left out.
				adapter =
					new OleDbDataAdapter(
						"SELECT * FROM [Data] " +
						" WHERE [" + Common.BookIDtoEng(Convert.ToString(i)) +
						"] NOT LIKE ''", ConnectionString);
				DbData = new DataTable();

				adapter.Fill(DbData);
				dr["Total distinct Greek words"] = DbData.Rows.Count;
				// Mean occurrence = Main Search rows ÷ distinct codes; e.g. 200 rows and 80 codes
				// give 2.5. Zero distinct codes would throw as above.
				var TotalDN = (decimal) Convert.ToInt32(dr["Total words"].ToString());
				var TotalDBookN =
					(decimal) Convert.ToInt32(dr["Total distinct Greek words"].ToString());
				dr["Mean word occurrence"] = Math.Round(TotalDN/TotalDBookN, 1);

				//Calculate the Ranking number and Relative ranking ranking number for the words according to the Book. 
				int RankNo;
				for ( int j = 0; j < DbData.Rows.Count; j++ ) {
					//先获得各本书能获得统计对应数组
					var OccData = new DataTable();
					OccData.Columns.Add("Occurrence", Type.GetType("System.Int16"));
					OccData.Columns.Add("OccurrenceRel", Type.GetType("System.Int16"));

					int itrack = 0;

					// Builds one (count, RC) pair per book for this word. From index 14 each
					// non-RC column k is a book count, and column k + 1 is its RC partner;
					// stopping at Count − 1 keeps k + 1 in range.
					for ( int k = 14; k < DbData.Columns.Count - 1; k++ ) {
						if ( !DbData.Columns[k].ColumnName.Contains(" RC") ) {
							OccData.Rows.Add();
							OccData.Rows[itrack]["Occurrence"] = DbData.Rows[j][k];
							OccData.Rows[itrack]["OccurrenceRel"] = DbData.Rows[j][k + 1];
							itrack++;
						}
					}

					var ViewOccur = OccData.DefaultView;
					DataView UniqeNumberRank =
						(ViewOccur.ToTable(true, "Occurrence").DefaultView);

					// R(A) is the 1-based position of this book's count among the word's distinct
					// counts in descending order. E.g. counts 5, 3 and 5 in three books give
					// distinct values 5, 3, so the book with 3 ranks 2. R(R) below does the same
					// with the RC values.
					UniqeNumberRank.Sort = "Occurrence DESC";

					//Ranking number
					RankNo =
						UniqeNumberRank.Find(DbData.Rows[j][
							Common.BookIDtoEng(Convert.ToString(i))].ToString());

					// R(A) and R(R) are set only in this in-memory table and are never written
					// back to the file. They exist only for the counts below, and the
					// table is refetched for each book, so ranks are per book.
					DbData.Rows[j]["R(A)"] = RankNo + 1;

					//Relative ranking ranking number
					DataView UniqeNumberRankRel = ViewOccur.ToTable(true, "OccurrenceRel").DefaultView;

					UniqeNumberRankRel.Sort = "OccurrenceRel DESC";
					RankNo =
						UniqeNumberRankRel.Find(DbData.Rows[j][Common.BookIDtoEng(Convert.ToString(i)) + " RC"].
						                        	ToString());

					DbData.Rows[j]["R(R)"] = RankNo + 1;
				}

				//Count number of words R(A) and R(R) 1-2.
				var UniqeNumberRank1 = DbData.DefaultView;
				// Counts the words whose rank for this book is 2 or better; the second filter
				// replaces the first on the same view.
				UniqeNumberRank1.RowFilter = "[R(A)] <='2'";
				dr["Number of words in R(A) 1-2"] = UniqeNumberRank1.Count;

				UniqeNumberRank1.RowFilter = "[R(R)] <='2'";
				dr["Number of words in R(R) 1-2"] = UniqeNumberRank1.Count;

				dt.Rows.Add(dr);
			}
			//加入统计数
			var con =
				new OleDbConnection(
					"Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD; Data Source=" +
					DbName);
			con.Open();

			OleDbCommand com = con.CreateCommand();
			// The summary table is created in the new file, and each dt row is then inserted with
			// positional parameters.
			com.CommandText =
				"CREATE TABLE [SumStat] ([Book no] Number, [Book name] Memo, [Total words] Number,  [Total distinct Greek words] Number, [Mean word occurrence] Number, [Relative Ranking Ratio(Gospel of Luke)] Number, [Number of words in R(A) 1-2] Number, [Number of words in R(R) 1-2] Number)";
			com.ExecuteNonQuery();


			for ( int i = 0; i < dt.Rows.Count; i++ ) {
				//存入数据表格 
				com = con.CreateCommand();
				com.CommandText = "INSERT INTO [SumStat]  ([Book no], " +
				                  "[Book name], [Total words]," +
				                  "[Total distinct Greek words],[Mean word occurrence], " +
				                  "[Relative Ranking Ratio(Gospel of Luke)], [Number of words in R(A) 1-2], [Number of words in R(R) 1-2] )" +
				                  " VALUES (?, ?, ?, ?, ?, ?, ?, ?)";
				// dt holds the decimals as text in the current culture; they go in as numbers.
				com.Parameters.AddWithValue("@ID", dt.Rows[i]["ID"]);
				com.Parameters.AddWithValue("@Name", dt.Rows[i]["Book name"]);
				com.Parameters.AddWithValue("@Total", dt.Rows[i]["Total words"]);
				com.Parameters.AddWithValue("@Distinct", dt.Rows[i]["Total distinct Greek words"]);
				com.Parameters.AddWithValue("@Mean", Convert.ToDouble(dt.Rows[i]["Mean word occurrence"]));
				com.Parameters.AddWithValue("@Ratio",
				                            Convert.ToDouble(dt.Rows[i]["Relative Ranking Ratio(Gospel of Luke)"]));
				com.Parameters.AddWithValue("@RA", dt.Rows[i]["Number of words in R(A) 1-2"]);
				com.Parameters.AddWithValue("@RR", dt.Rows[i]["Number of words in R(R) 1-2"]);
				com.ExecuteNonQuery();
			}
			con.Close();
		}


		//=========以下为英文圣经关键词提取代码===============  
		public string RemoveEng_Word(string Scrip) {
			//去掉章节 
			var RegX = new Regex("[0-9]+:[0-9]+");
			// Removes chapter:verse references and "cf" numbers, keeps every remaining digit run
			// joined by single spaces, and pads with one space on each side. E.g. "In 1722 the 746
			// 3:16 cf12" → " 1722 746 ". Text with no digits gives two spaces, which the Create
			// check treats as having no codes.
			Scrip = RegX.Replace(Scrip, "");
			var RegX1 = new Regex("cf[0-9]+");
			Scrip = RegX1.Replace(Scrip, "");
			//去掉非编号的数字*1
			RegX = new Regex("[0-9]+");
			MatchCollection MatchList = RegX.Matches(Scrip);
			Scrip = "";
			for ( int i = 0; i < MatchList.Count; i++ ) {
				Scrip = Scrip + MatchList[i].ToString() + " ";
			}
			Scrip = Scrip.Trim();
			Scrip = Scrip.Insert(0, " ");
			Scrip = Scrip.Insert(Scrip.Length, " ");
			return Scrip;
		}

		/// <summary>
		/// Keeps only digit runs that follow "(", "{" or whitespace, so digits glued to letters are
		/// dropped; then removes the brackets, collapses whitespace and pads like RemoveEng_Word.
		/// </summary>
		public string RemoveNonEng_Word(string Scrip) {
			//去掉章节 
			var RegX = new Regex("[0-9]+:[0-9]+");
			Scrip = RegX.Replace(Scrip, "");
			//非编号一般会跟随大小括弧
			RegX = new Regex("[\\(\\s{][0-9]+");
			// E.g. "word{3588} text (2316) v7" matches "{3588" and "(2316" but not "7", and the
			// later steps give " 3588 2316 ".
			MatchCollection MatchList = RegX.Matches(Scrip);
			Scrip = "";
			for ( int i = 0; i < MatchList.Count; i++ ) {
				Scrip = Scrip + MatchList[i].ToString() + " ";
			}
			//去掉大小括弧
			var RegX1 = new Regex("[{}\\(\\)]");
			Scrip = RegX1.Replace(Scrip, "");
			//去多余空格
			var RegX2 = new Regex("\\s+");
			Scrip = RegX2.Replace(Scrip, " ");

			Scrip = Scrip.Trim();
			Scrip = Scrip.Insert(0, " ");
			Scrip = Scrip.Insert(Scrip.Length, " ");
			return Scrip;
		}

		/// <summary>
		/// Returns a fixed factor for book IDs "40"–"66" and 0 for any other ID, so OT books always
		/// get RC 0. Book "42" returns 1.0, so its RC equals its count.
		/// </summary>
		public double Rel_T(string book) {
			double RelTrans = 0;

			switch ( book ) {
				case "40":
					RelTrans = 1.0638;
					break;
				case "41":
					RelTrans = 1.7127;
					break;
				case "42":
					RelTrans = 1.0;
					break;
				case "43":
					RelTrans = 1.2526;
					break;
				case "44":
					RelTrans = 1.0612;
					break;
				case "45":
					RelTrans = 2.7651;
					break;
				case "46":
					RelTrans = 2.8772;
					break;
				case "47":
					RelTrans = 4.4139;
					break;
				case "48":
					RelTrans = 8.8531;
					break;
				case "49":
					RelTrans = 8.0939;
					break;
				case "50":
					RelTrans = 12.1041;
					break;
				case "51":
					RelTrans = 12.2373;
					break;
				case "52":
					RelTrans = 13.3032;
					break;
				case "53":
					RelTrans = 23.6781;
					break;
				case "54":
					RelTrans = 12.1926;
					break;
				case "55":
					RelTrans = 15.668;
					break;
				case "56":
					RelTrans = 29.4669;
					break;
				case "57":
					RelTrans = 57.1657;
					break;
				case "58":
					RelTrans = 3.9841;
					break;
				case "59":
					RelTrans = 11.2405;
					break;
				case "60":
					RelTrans = 11.5653;
					break;
				case "61":
					RelTrans = 17.9766;
					break;
				case "62":
					RelTrans = 9.1277;
					break;
				case "63":
					RelTrans = 79.7132;
					break;
				case "64":
					RelTrans = 91.3607;
					break;
				case "65":
					RelTrans = 43.9736;
					break;
				case "66":
					RelTrans = 2.0002;
					break;
			}

			return RelTrans;
		}

		protected override void Dispose(bool disposing) {
			if ( disposing && (components != null) ) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Designer layout. The timer ticks every 500 ms; OT_Check starts hidden and unchecked, so
		/// the build uses the NT-only layout unless Checked is set; button2 is hidden and disabled;
		/// and no items are added to Bib_Trans here.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof (CreateCore));
			this.Create_But = new System.Windows.Forms.Button();
			this.Db_Lab = new System.Windows.Forms.Label();
			this.Name_Trans = new System.Windows.Forms.TextBox();
			this.button2 = new System.Windows.Forms.Button();
			this.Cancel_But = new System.Windows.Forms.Button();
			this.Bib_Trans = new System.Windows.Forms.ComboBox();
			this.Bib_Lab = new System.Windows.Forms.Label();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.Status = new System.Windows.Forms.ToolStripStatusLabel();
			this.Desc_Lab = new System.Windows.Forms.Label();
			this.CoreD = new System.Windows.Forms.TextBox();
			this.OT_Check = new System.Windows.Forms.CheckBox();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// Create_But
			// 
			this.Create_But.Location = new System.Drawing.Point(242, 222);
			this.Create_But.Name = "Create_But";
			this.Create_But.Size = new System.Drawing.Size(75, 21);
			this.Create_But.TabIndex = 0;
			this.Create_But.Text = "Create";
			this.Create_But.UseVisualStyleBackColor = true;
			this.Create_But.Click += new System.EventHandler(this.Create_But_Click);
			// 
			// Db_Lab
			// 
			this.Db_Lab.AutoSize = true;
			this.Db_Lab.Location = new System.Drawing.Point(18, 60);
			this.Db_Lab.Name = "Db_Lab";
			this.Db_Lab.Size = new System.Drawing.Size(112, 12);
			this.Db_Lab.TabIndex = 2;
			this.Db_Lab.Text = "Name of new database:";
			// 
			// Name_Trans
			// 
			this.Name_Trans.Location = new System.Drawing.Point(21, 75);
			this.Name_Trans.Name = "Name_Trans";
			this.Name_Trans.Size = new System.Drawing.Size(176, 22);
			this.Name_Trans.TabIndex = 3;
			// 
			// button2
			// 
			this.button2.Enabled = false;
			this.button2.Location = new System.Drawing.Point(203, 76);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(25, 21);
			this.button2.TabIndex = 4;
			this.button2.Text = "...";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Visible = false;
			// 
			// Cancel_But
			// 
			this.Cancel_But.Location = new System.Drawing.Point(161, 222);
			this.Cancel_But.Name = "Cancel_But";
			this.Cancel_But.Size = new System.Drawing.Size(75, 21);
			this.Cancel_But.TabIndex = 5;
			this.Cancel_But.Text = "Cancel";
			this.Cancel_But.UseVisualStyleBackColor = true;
			this.Cancel_But.Click += new System.EventHandler(this.Cancel_Click);
			// 
			// Bib_Trans
			// 
			this.Bib_Trans.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Bib_Trans.FormattingEnabled = true;
			this.Bib_Trans.Location = new System.Drawing.Point(21, 26);
			this.Bib_Trans.Name = "Bib_Trans";
			this.Bib_Trans.Size = new System.Drawing.Size(176, 20);
			this.Bib_Trans.TabIndex = 6;
			this.Bib_Trans.SelectedIndexChanged += new System.EventHandler(this.Bib_Trans_SelectedIndexChanged);
			// 
			// Bib_Lab
			// 
			this.Bib_Lab.AutoSize = true;
			this.Bib_Lab.Location = new System.Drawing.Point(18, 8);
			this.Bib_Lab.Name = "Bib_Lab";
			this.Bib_Lab.Size = new System.Drawing.Size(135, 12);
			this.Bib_Lab.TabIndex = 7;
			this.Bib_Lab.Text = "Available Bible translations:";
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Status});
			this.statusStrip1.Location = new System.Drawing.Point(0, 248);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(334, 22);
			this.statusStrip1.TabIndex = 8;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// Status
			// 
			this.Status.Name = "Status";
			this.Status.Size = new System.Drawing.Size(0, 17);
			// 
			// Desc_Lab
			// 
			this.Desc_Lab.AutoSize = true;
			this.Desc_Lab.Location = new System.Drawing.Point(18, 109);
			this.Desc_Lab.Name = "Desc_Lab";
			this.Desc_Lab.Size = new System.Drawing.Size(129, 12);
			this.Desc_Lab.TabIndex = 10;
			this.Desc_Lab.Text = "Enter database description:";
			// 
			// CoreD
			// 
			this.CoreD.Location = new System.Drawing.Point(21, 124);
			this.CoreD.Multiline = true;
			this.CoreD.Name = "CoreD";
			this.CoreD.Size = new System.Drawing.Size(296, 94);
			this.CoreD.TabIndex = 11;
			// 
			// OT_Check
			// 
			this.OT_Check.AutoSize = true;
			this.OT_Check.Location = new System.Drawing.Point(21, 228);
			this.OT_Check.Name = "OT_Check";
			this.OT_Check.Size = new System.Drawing.Size(77, 16);
			this.OT_Check.TabIndex = 12;
			this.OT_Check.Text = "Include OT";
			this.OT_Check.UseVisualStyleBackColor = true;
			this.OT_Check.Visible = false;
			// 
			// timer1
			// 
			this.timer1.Interval = 500;
			// 
			// CreateCore
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(334, 270);
			this.Controls.Add(this.OT_Check);
			this.Controls.Add(this.CoreD);
			this.Controls.Add(this.Desc_Lab);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.Bib_Lab);
			this.Controls.Add(this.Bib_Trans);
			this.Controls.Add(this.Cancel_But);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.Name_Trans);
			this.Controls.Add(this.Db_Lab);
			this.Controls.Add(this.Create_But);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "CreateCore";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Create Core Database";
			this.Load += new System.EventHandler(this.CreateCore_Load);
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
