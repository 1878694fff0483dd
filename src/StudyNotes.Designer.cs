using System;
using System.Drawing;
using System.Windows.Forms;

namespace MainForm
{
	public class StudyNotes : System.Windows.Forms.Form
	{
		public string running;
		public int BI;
		public int VI;
		public int CI;
		
		public static ToolT TT = new ToolT();
				private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.Button OK_But;
		private System.Windows.Forms.Button Cancel_But;
		public RichTextBoxLinks.RichTextBoxEx StudyRTF;		private System.Windows.Forms.ToolStripButton ChangeFont;
		private System.Windows.Forms.ToolStripButton ChangeColor;
		private System.Windows.Forms.ToolStripButton Bullet;
		private System.Windows.Forms.ToolStripButton Indent;
		private System.Windows.Forms.ToolStripButton Save;
		private System.Windows.Forms.FontDialog fontDialog1;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton AlignLeft;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripButton Opac;
		private System.Windows.Forms.ToolStripButton Export;
		private System.Windows.Forms.ToolStripButton Import;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripButton On_Top_But;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripButton Stud_Bold_But;
		private System.Windows.Forms.ToolStripButton Stud_Italic_But;
		private System.Windows.Forms.ToolStripButton Undo_But;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripButton Redo_But;
		private System.Windows.Forms.ToolStripButton Study_Und_But;
		private System.Windows.Forms.ToolStripButton Study_Link;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		public StudyNotes()
		{
			InitializeComponent();
			
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StudyNotes_FormClosing);
			this.StudyRTF.MouseEnter += new System.EventHandler(StudyRTF_MouseEnter);
			this.StudyRTF.MouseClick += new System.Windows.Forms.MouseEventHandler(StudyRTF_MouseClick);
		}
		
		void StudyRTF_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			string verseLink ="";
			if(StudyRTF.Text != "")
			{
				int VerseIndexStart=0;
				int VerseIndexEnd=0;
				
				System.Text.RegularExpressions.Regex VerseNumberChecker =new System.Text.RegularExpressions.Regex(@"[\s\(\)\\;\,\.\?\!]");
				
				int clickIndex = Math.Min(StudyRTF.GetCharIndexFromPosition(new Point(e.X,e.Y)), StudyRTF.Text.Length - 1);
				
				
				for (int i = clickIndex; i>=0; i--)
				{
					if (VerseNumberChecker.IsMatch(StudyRTF.Text[i].ToString()) | i==0)
					{
						if (i==0)
						{
							VerseIndexStart=0;
							break;
						}
						else
						{
							VerseIndexStart = i+1;
							break;
						}
					}
				}
				
				for(int i=clickIndex+1; i<StudyRTF.Text.Length; i++)
				{
					if (VerseNumberChecker.IsMatch(StudyRTF.Text[i].ToString()) | i==StudyRTF.Text.Length-1)
					{
						if (i == StudyRTF.Text.Length-1)
						{
							VerseIndexEnd = i;
						}
						else
						{
							VerseIndexEnd = i-1;
						}
						verseLink ="";
						
						for (int j=VerseIndexStart; j<=VerseIndexEnd; j++)
						{
							verseLink += StudyRTF.Text[j].ToString();
						}
						break;
					}
				}
					
					VerseNumberChecker = new System.Text.RegularExpressions.Regex(@"[\w]+_[\d]+[:∶][-\d]+",System.Text.RegularExpressions.RegexOptions.IgnoreCase);
					

					if (verseLink!= null && VerseNumberChecker.IsMatch(verseLink))
					{
						if (!TT.Move_But.Checked)
						{
							TT.Close();
							Form1.TTip =".bbl";
							Form1.TTcontent = verseLink.Replace("_"," ");
							TT = new ToolT();
							TT.Move_But.Checked = true;
							TT.TopMost = true;
							TT.Show();
						}
						else
						{
							Form1.TTip =".bbl";
							Form1.TTcontent = verseLink.Replace("_"," ");
							TT.Update_Tip();
						}
					}
			}
		}
		
		void StudyRTF_MouseEnter(object sender, System.EventArgs e)
		{
		}
		
		void OK_But_Click(object sender, System.EventArgs e)
		{
			running="Close";
			Close();
		}
		
		
		private void Save_Click(object sender, System.EventArgs e)
		{
			string ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + Form1.cur_dir + "\\NASB.bbl";
			
			System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter("SELECT ID FROM Bible WHERE [Book ID]="+BI+" AND Chapter ="+CI+" AND Verse ="+VI, ConnectionString);
			System.Data.DataTable dt = new System.Data.DataTable();
			da.Fill(dt);
			
			
			string ConnectionString2 = "Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=YOUR_DB_PASSWORD; Data Source=" + Form1.cur_dir + "\\Study.Not";
			
			System.Data.OleDb.OleDbConnection _oleConnection = new System.Data.OleDb.OleDbConnection(ConnectionString2);
			
			_oleConnection.Open();
			
			System.Data.OleDb.OleDbCommand _oleCommand = _oleConnection.CreateCommand();
			
			if(StudyRTF.Text != "")
			{
				_oleCommand.CommandText = "UPDATE [Verse Notes] SET Comments = ? WHERE ID="+dt.Rows[0]["ID"];
				_oleCommand.Parameters.AddWithValue("@Comments", StudyRTF.Rtf.Replace("'","ZYX"));
			}
			else{
				_oleCommand.CommandText = "UPDATE [Verse Notes] SET Comments = '' WHERE ID="+dt.Rows[0]["ID"];
			}
			
			_oleCommand.ExecuteNonQuery();
			
			_oleConnection.Close();
		}

		void ChangeFont_Click(object sender, System.EventArgs e)
		{
			if (fontDialog1.ShowDialog() == DialogResult.OK)
				this.StudyRTF.SelectionFont = fontDialog1.Font;
		}
		
		
		void ChangeColor_Click(object sender, EventArgs e)
		{
			if (colorDialog1.ShowDialog() == DialogResult.OK)
				StudyRTF.SelectionColor = colorDialog1.Color;
		}
		
		void Indent_Click(object sender, EventArgs e)
		{
			if (Indent.Checked)
				StudyRTF.SelectionIndent = 20;
			else
				StudyRTF.SelectionIndent = 0;
		}
		
		void Bullet_Click(object sender, EventArgs e)
		{
			if (Bullet.Checked)
				StudyRTF.SelectionBullet = true;
			else
				StudyRTF.SelectionBullet = false;
		}
		
		void Cancel_But_Click(object sender, EventArgs e)
		{
			running="Cancel";
			Close();
		}
		
		
		void StudyNotes_Load(object sender, EventArgs e)
		{
			this.Text = "Study Notes (Extended View) for "+Common.BookIDtoEng(Convert.ToString(BI))+" "+CI+":"+VI;
			this.CenterToScreen();
			
			if (! Form1.EngL)
			{
				this.Text="笔记（扩展显示）";
				System.Collections.Specialized.StringCollection _toolTips = new System.Collections.Specialized.StringCollection();
				_toolTips.Add("视窗置顶");
				_toolTips.Add("");
				_toolTips.Add("储存");
				_toolTips.Add("");
				_toolTips.Add("输出文档");
				_toolTips.Add("从文档输入");
				_toolTips.Add("");
				_toolTips.Add("字体");
				_toolTips.Add("粗体");
				_toolTips.Add("斜体");
				_toolTips.Add("下划线");
				_toolTips.Add("字体颜色");
				_toolTips.Add("");
				_toolTips.Add("缩排");
				_toolTips.Add("记号");
				_toolTips.Add("");
				_toolTips.Add("排左");
				_toolTips.Add("排中");
				_toolTips.Add("排右");
				_toolTips.Add("");
				_toolTips.Add("半透明");
				_toolTips.Add("撤消");
				_toolTips.Add("重做");
				_toolTips.Add("");
				_toolTips.Add("经文链接");
				_toolTips.Add("");
				
				for (int i=0; i<this.toolStrip1.Items.Count; i++)
				{
					this.toolStrip1.Items[i].ToolTipText = _toolTips[i] ;
				}
				
				this.Cancel_But.Text = "取消";
				this.OK_But.Text = "确定";
			}
		}
		
		

		
		void StudyNotes_FormClosing(object sender, FormClosingEventArgs e)
		{
			try
			{TT.Close();}
			catch
			{}
			if (running != "Cancel") running = "Close";
		}
		
		void AlignLeft_Click(object sender, EventArgs e)
		{
			StudyRTF.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Left;
		}
		
		void toolStripButton2_Click(object sender, EventArgs e)
		{
			StudyRTF.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Center;
		}
		
		
		
		void toolStripButton3_Click(object sender, EventArgs e)
		{
			StudyRTF.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Right;
		}
		
		void Opacity_Click(object sender, EventArgs e)
		{
			if (Opac.Checked)
			{
				this.Opacity = .95;
			}
			else
			{
				this.Opacity = 1;
			}
		}
		
		void Export_Click(object sender, EventArgs e)
		{
			saveFileDialog1.Filter = "Rich Text File|*.rtf";
			saveFileDialog1.DefaultExt = "rtf";
			string filename = openFileDialog1.FileName;
			if (filename == "")
			{
				if (saveFileDialog1.ShowDialog() == DialogResult.OK)
				{
					filename = saveFileDialog1.FileName;
					StudyRTF.SaveFile(filename);
				}
			}
			else
			{
				StudyRTF.SaveFile(filename);
			}
		}
		
		void Import_Click(object sender, EventArgs e)
		{
			openFileDialog1.DefaultExt = "rtf";
			openFileDialog1.Filter = "Rich Text File|*.rtf";
			openFileDialog1.FileName = "";
			
			if (openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				StudyRTF.LoadFile(openFileDialog1.FileName);
			}
		}
		
		void On_Top_But_Click(object sender, EventArgs e)
		{
			if (On_Top_But.Checked)
			{
				TopMost = true;
			}
			else
			{
				TopMost = false;
			}
			
		}
		
		void Stud_Bold_But_Click(object sender, EventArgs e)
		{
			

			try
			{
				if (!StudyRTF.SelectionFont.Bold)
				{
					this.StudyRTF.SelectionFont = new System.Drawing.Font(StudyRTF.SelectionFont.FontFamily, StudyRTF.SelectionFont.Size, StudyRTF.SelectionFont.Style | System.Drawing.FontStyle.Bold);
				}
				else
				{
					this.StudyRTF.SelectionFont = new System.Drawing.Font(StudyRTF.SelectionFont.FontFamily, StudyRTF.SelectionFont.Size, StudyRTF.SelectionFont.Style & ~System.Drawing.FontStyle.Bold);
				}
			}
			catch
			{}
		}
		
		void Stud_Italic_But_Click(object sender, EventArgs e)
		{
			try
			{
				if (!StudyRTF.SelectionFont.Italic)
				{
					this.StudyRTF.SelectionFont = new System.Drawing.Font(StudyRTF.SelectionFont.FontFamily, StudyRTF.SelectionFont.Size, StudyRTF.SelectionFont.Style | System.Drawing.FontStyle.Italic);
				}
				else
				{
					this.StudyRTF.SelectionFont = new System.Drawing.Font(StudyRTF.SelectionFont.FontFamily, StudyRTF.SelectionFont.Size, StudyRTF.SelectionFont.Style & ~System.Drawing.FontStyle.Italic);
				}
			}
			catch
			{}

		}
		
		void Undo_But_Click(object sender, EventArgs e)
		{
			StudyRTF.Undo();
		}
		
		void Redo_But_Click(object sender, EventArgs e)
		{
			StudyRTF.Redo();
		}
		
		void Study_Und_But_Click(object sender, EventArgs e)
		{
			try
			{
				if (!StudyRTF.SelectionFont.Underline)
				{
					this.StudyRTF.SelectionFont = new System.Drawing.Font(StudyRTF.SelectionFont.FontFamily, StudyRTF.SelectionFont.Size, StudyRTF.SelectionFont.Style | System.Drawing.FontStyle.Underline);
				}
				else
				{
					this.StudyRTF.SelectionFont = new System.Drawing.Font(StudyRTF.SelectionFont.FontFamily, StudyRTF.SelectionFont.Size, StudyRTF.SelectionFont.Style & ~System.Drawing.FontStyle.Underline);
				}
			}
			catch
			{}

		}
		
		void Study_Link_Click(object sender, EventArgs e)
		{
			Color tmpCol = StudyRTF.ForeColor;
			
			string newTxt = StudyRTF.SelectedText;
			int newTxtInd = StudyRTF.SelectionStart;
			
			if (newTxt.Trim() != "")
			{
				System.Text.RegularExpressions.Regex reg=new System.Text.RegularExpressions.Regex(@"([A-Z1-3][a-z]{1,2})[ ]*([0-9]+[:∶][0-9\-]+)");
				if(reg.IsMatch(newTxt))
				{
					StudyRTF.Cut();
					
					newTxt = reg.Replace(newTxt.Trim(),"$1_$2");
					System.Windows.Forms.Clipboard.SetText(newTxt);
					StudyRTF.Paste();
					StudyRTF.Select(newTxtInd,newTxt.Length);
					
					StudyRTF.SelectionColor = Color.Red;
					Font currentFont = StudyRTF.SelectionFont;
					
					
					System.Drawing.FontStyle newFontStyle = System.Drawing.FontStyle.Underline;
					
					
					this.StudyRTF.SelectionFont = new System.Drawing.Font(
						currentFont.FontFamily,
						currentFont.Size,
						newFontStyle);
					
					StudyRTF.SelectionColor = Color.Green;
					StudyRTF.Select(newTxtInd+newTxt.Length, 0);
					StudyRTF.SelectionColor = tmpCol;
					
					
					
					newFontStyle = System.Drawing.FontStyle.Regular;
					
					
					this.StudyRTF.SelectionFont = new System.Drawing.Font(
						currentFont.FontFamily,
						currentFont.Size,
						newFontStyle);
					
					
				}
				else
				{
					if (Form1.EngL)
					{
						MessageBox.Show("Invalid verse link e.g. Mat 1:11 or Mat 1:11-20");
					}
					else
					{
						MessageBox.Show("链接格式错误，例: Mat 1:11 or Mat 1:11-20");
					}
				}
			}
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StudyNotes));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.On_Top_But = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.Save = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.Export = new System.Windows.Forms.ToolStripButton();
			this.Import = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.ChangeFont = new System.Windows.Forms.ToolStripButton();
			this.Stud_Bold_But = new System.Windows.Forms.ToolStripButton();
			this.Stud_Italic_But = new System.Windows.Forms.ToolStripButton();
			this.ChangeColor = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.Indent = new System.Windows.Forms.ToolStripButton();
			this.Bullet = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.AlignLeft = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.Opac = new System.Windows.Forms.ToolStripButton();
			this.Undo_But = new System.Windows.Forms.ToolStripButton();
			this.Redo_But = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.OK_But = new System.Windows.Forms.Button();
			this.Cancel_But = new System.Windows.Forms.Button();
			this.fontDialog1 = new System.Windows.Forms.FontDialog();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.StudyRTF = new RichTextBoxLinks.RichTextBoxEx();
			this.Study_Und_But = new System.Windows.Forms.ToolStripButton();
			this.Study_Link = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStrip1.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.BackColor = System.Drawing.Color.Lavender;
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.On_Top_But,
				this.toolStripSeparator6,
				this.Save,
				this.toolStripSeparator5,
				this.Export,
				this.Import,
				this.toolStripSeparator1,
				this.ChangeFont,
				this.Stud_Bold_But,
				this.Stud_Italic_But,
				this.Study_Und_But,
				this.ChangeColor,
				this.toolStripSeparator2,
				this.Indent,
				this.Bullet,
				this.toolStripSeparator3,
				this.AlignLeft,
				this.toolStripButton2,
				this.toolStripButton3,
				this.toolStripSeparator4,
				this.Opac,
				this.Undo_But,
				this.Redo_But,
				this.toolStripSeparator7,
				this.Study_Link,
				this.toolStripSeparator8});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip1.Size = new System.Drawing.Size(599, 25);
			this.toolStrip1.TabIndex = 0;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// On_Top_But
			// 
			this.On_Top_But.Checked = true;
			this.On_Top_But.CheckOnClick = true;
			this.On_Top_But.CheckState = System.Windows.Forms.CheckState.Checked;
			this.On_Top_But.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.On_Top_But.Image = ((System.Drawing.Image)(resources.GetObject("On_Top_But.Image")));
			this.On_Top_But.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.On_Top_But.Name = "On_Top_But";
			this.On_Top_But.Size = new System.Drawing.Size(23, 22);
			this.On_Top_But.Text = "Stay on top";
			this.On_Top_But.Click += new System.EventHandler(this.On_Top_But_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
			// 
			// Save
			// 
			this.Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Save.Image = ((System.Drawing.Image)(resources.GetObject("Save.Image")));
			this.Save.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Save.Name = "Save";
			this.Save.Size = new System.Drawing.Size(23, 22);
			this.Save.Text = "Save notes";
			this.Save.Click += new System.EventHandler(this.Save_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
			// 
			// Export
			// 
			this.Export.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Export.Image = ((System.Drawing.Image)(resources.GetObject("Export.Image")));
			this.Export.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Export.Name = "Export";
			this.Export.Size = new System.Drawing.Size(23, 22);
			this.Export.Text = "Export to RTF";
			this.Export.Click += new System.EventHandler(this.Export_Click);
			// 
			// Import
			// 
			this.Import.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Import.Image = ((System.Drawing.Image)(resources.GetObject("Import.Image")));
			this.Import.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Import.Name = "Import";
			this.Import.Size = new System.Drawing.Size(23, 22);
			this.Import.Text = "Import from RTF";
			this.Import.Click += new System.EventHandler(this.Import_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// ChangeFont
			// 
			this.ChangeFont.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ChangeFont.Image = ((System.Drawing.Image)(resources.GetObject("ChangeFont.Image")));
			this.ChangeFont.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ChangeFont.Name = "ChangeFont";
			this.ChangeFont.Size = new System.Drawing.Size(23, 22);
			this.ChangeFont.Text = "Font";
			this.ChangeFont.Click += new System.EventHandler(this.ChangeFont_Click);
			// 
			// Stud_Bold_But
			// 
			this.Stud_Bold_But.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Stud_Bold_But.Image = ((System.Drawing.Image)(resources.GetObject("Stud_Bold_But.Image")));
			this.Stud_Bold_But.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Stud_Bold_But.Name = "Stud_Bold_But";
			this.Stud_Bold_But.Size = new System.Drawing.Size(23, 22);
			this.Stud_Bold_But.Text = "Bold";
			this.Stud_Bold_But.Click += new System.EventHandler(this.Stud_Bold_But_Click);
			// 
			// Stud_Italic_But
			// 
			this.Stud_Italic_But.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Stud_Italic_But.Image = ((System.Drawing.Image)(resources.GetObject("Stud_Italic_But.Image")));
			this.Stud_Italic_But.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Stud_Italic_But.Name = "Stud_Italic_But";
			this.Stud_Italic_But.Size = new System.Drawing.Size(23, 22);
			this.Stud_Italic_But.Text = "Italic";
			this.Stud_Italic_But.Click += new System.EventHandler(this.Stud_Italic_But_Click);
			// 
			// ChangeColor
			// 
			this.ChangeColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ChangeColor.Image = ((System.Drawing.Image)(resources.GetObject("ChangeColor.Image")));
			this.ChangeColor.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ChangeColor.Name = "ChangeColor";
			this.ChangeColor.Size = new System.Drawing.Size(23, 22);
			this.ChangeColor.Text = "Color";
			this.ChangeColor.Click += new System.EventHandler(this.ChangeColor_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// Indent
			// 
			this.Indent.CheckOnClick = true;
			this.Indent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Indent.Image = ((System.Drawing.Image)(resources.GetObject("Indent.Image")));
			this.Indent.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Indent.Name = "Indent";
			this.Indent.Size = new System.Drawing.Size(23, 22);
			this.Indent.Text = "Indents";
			this.Indent.Click += new System.EventHandler(this.Indent_Click);
			// 
			// Bullet
			// 
			this.Bullet.CheckOnClick = true;
			this.Bullet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Bullet.Image = ((System.Drawing.Image)(resources.GetObject("Bullet.Image")));
			this.Bullet.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Bullet.Name = "Bullet";
			this.Bullet.Size = new System.Drawing.Size(23, 22);
			this.Bullet.Text = "Bullets";
			this.Bullet.Click += new System.EventHandler(this.Bullet_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			// 
			// AlignLeft
			// 
			this.AlignLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.AlignLeft.Image = ((System.Drawing.Image)(resources.GetObject("AlignLeft.Image")));
			this.AlignLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.AlignLeft.Name = "AlignLeft";
			this.AlignLeft.Size = new System.Drawing.Size(23, 22);
			this.AlignLeft.Text = "Align left";
			this.AlignLeft.Click += new System.EventHandler(this.AlignLeft_Click);
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton2.Text = "Center";
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
			this.toolStripButton3.Text = "Align right";
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
			// 
			// Opac
			// 
			this.Opac.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.Opac.CheckOnClick = true;
			this.Opac.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Opac.Image = ((System.Drawing.Image)(resources.GetObject("Opac.Image")));
			this.Opac.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Opac.Name = "Opac";
			this.Opac.Size = new System.Drawing.Size(23, 22);
			this.Opac.Text = "toolStripButton1";
			this.Opac.ToolTipText = "Opacity";
			this.Opac.Click += new System.EventHandler(this.Opacity_Click);
			// 
			// Undo_But
			// 
			this.Undo_But.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Undo_But.Image = ((System.Drawing.Image)(resources.GetObject("Undo_But.Image")));
			this.Undo_But.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Undo_But.Name = "Undo_But";
			this.Undo_But.Size = new System.Drawing.Size(23, 22);
			this.Undo_But.ToolTipText = "Undo";
			this.Undo_But.Click += new System.EventHandler(this.Undo_But_Click);
			// 
			// Redo_But
			// 
			this.Redo_But.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Redo_But.Image = ((System.Drawing.Image)(resources.GetObject("Redo_But.Image")));
			this.Redo_But.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Redo_But.Name = "Redo_But";
			this.Redo_But.Size = new System.Drawing.Size(23, 22);
			this.Redo_But.Text = "redo";
			this.Redo_But.ToolTipText = "Redo";
			this.Redo_But.Click += new System.EventHandler(this.Redo_But_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
			this.splitContainer1.IsSplitterFixed = true;
			this.splitContainer1.Location = new System.Drawing.Point(0, 25);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.StudyRTF);
			this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(4);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.OK_But);
			this.splitContainer1.Panel2.Controls.Add(this.Cancel_But);
			this.splitContainer1.Size = new System.Drawing.Size(599, 430);
			this.splitContainer1.SplitterDistance = 393;
			this.splitContainer1.TabIndex = 1;
			// 
			// OK_But
			// 
			this.OK_But.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.OK_But.Location = new System.Drawing.Point(512, 6);
			this.OK_But.Name = "OK_But";
			this.OK_But.Size = new System.Drawing.Size(75, 23);
			this.OK_But.TabIndex = 1;
			this.OK_But.Text = "OK";
			this.OK_But.UseVisualStyleBackColor = true;
			this.OK_But.Click += new System.EventHandler(this.OK_But_Click);
			// 
			// Cancel_But
			// 
			this.Cancel_But.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.Cancel_But.Location = new System.Drawing.Point(431, 6);
			this.Cancel_But.Name = "Cancel_But";
			this.Cancel_But.Size = new System.Drawing.Size(75, 23);
			this.Cancel_But.TabIndex = 0;
			this.Cancel_But.Text = "Cancel";
			this.Cancel_But.UseVisualStyleBackColor = true;
			this.Cancel_But.Click += new System.EventHandler(this.Cancel_But_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "";
			// 
			// StudyRTF
			// 
			this.StudyRTF.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.StudyRTF.DetectUrls = true;
			this.StudyRTF.Dock = System.Windows.Forms.DockStyle.Fill;
			this.StudyRTF.Location = new System.Drawing.Point(4, 4);
			this.StudyRTF.Name = "StudyRTF";
			this.StudyRTF.Size = new System.Drawing.Size(591, 385);
			this.StudyRTF.TabIndex = 0;
			this.StudyRTF.Text = "";
			// 
			// Study_Und_But
			// 
			this.Study_Und_But.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Study_Und_But.Image = ((System.Drawing.Image)(resources.GetObject("Study_Und_But.Image")));
			this.Study_Und_But.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Study_Und_But.Name = "Study_Und_But";
			this.Study_Und_But.Size = new System.Drawing.Size(23, 22);
			this.Study_Und_But.Text = "Underline";
			this.Study_Und_But.Click += new System.EventHandler(this.Study_Und_But_Click);
			// 
			// Study_Link
			// 
			this.Study_Link.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.Study_Link.Image = ((System.Drawing.Image)(resources.GetObject("Study_Link.Image")));
			this.Study_Link.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.Study_Link.Name = "Study_Link";
			this.Study_Link.Size = new System.Drawing.Size(23, 22);
			this.Study_Link.Text = "Add verse link";
			this.Study_Link.Click += new System.EventHandler(this.Study_Link_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
			// 
			// StudyNotes
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(599, 455);
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.toolStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "StudyNotes";
			this.Text = "Study Notes (Extended View)";
			this.Load += new System.EventHandler(this.StudyNotes_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
