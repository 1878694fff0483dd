/*
 * Gives Form1 its pop-up dictionary lookup, the hover tips of the search controls, index
 * suggestions for the search box, the splash screen and click handling in the comparison text.
 * Dict_LookUp turns a click position in a rich text box into a search term. It queries the
 * Dictionary table of the GenDict database with looser and looser LIKE patterns, then fills the
 * DicLU window's tree, title and body from the rows found. Both lookup paths and the search-box
 * handler share the form fields connectionString, stgno and TTSSpd. The click handlers set TTip
 * and TTcontent before they create or refresh the TT tip window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Speech.Synthesis;
using RichTextBoxLinks;
using System.Text.RegularExpressions;

namespace MainForm
{
	//各項Classes
	public partial class Form1 : System.Windows.Forms.Form
	{
		//小辭典查考Function
		private void Dict_LookUp(RichTextBox TempRTF, int Mx, int My, string BE)
		{
			//假如字典尚未開啟
			if(DicLU.Visible==false)
			{
				//取消Gtip視窗(註解)
				GT.Hide(TempRTF);
				//假如查考的段落是章或節
				if(BE.Contains(@"\f0") || BE.Contains(@"\f1") || BE.Contains(@"\f2") || BE.Contains(@"\f5") || BE.Contains(@"\f6") || BE.Contains(@"\f9") || BE.Contains(@"\f10") || BE.Contains(@"\f11") || BE.Contains(@"\f12") || !BE.Contains(@"\f"))
				{//查考章節Function－小辭典
					//捉取當前滑鼠點選的位置
					int FPos=TempRTF.GetCharIndexFromPosition(new System.Drawing.Point(Mx,My));
					//設置Regular Expressio,章為數字,節為非數字之字元
					string RegEx=@"[0-9]";
					// A digit under the cursor means a number is being looked up; any other
					// character means a word.
					Regex R=new Regex(RegEx);
					int SPos=0;
					int EPos=0;
					//判斷目前位置是否「章」(數字)或是「節」(非數字之字元)
					if(R.IsMatch(TempRTF.Text[FPos].ToString()))
					{
						// Inside a number the span ends at the first non-digit; inside a word it
						// ends only at whitespace, so punctuation stays part of the term.
						RegEx=@"[\D]";
					}
					else
					{
						RegEx=@"[\s]";
					}
					R=new Regex(RegEx);
					//往前取出目前章/節的開始位置
					for(int i=FPos;i>=0;i--)
					{
						//若第一個非數字之字元為「:」,就跳離
						if(TempRTF.Text[i].ToString()==":")
						{
							// Reaching ':' before a boundary ends the lookup and shows nothing. In
							// the number case ':' is also a non-digit, but this check comes first,
							// so it wins.
							return;
						}
						//若第一個非數字之字元不為「:」,就記錄現時位置
						if(R.IsMatch(TempRTF.Text[i].ToString()))
						{
							// With no boundary before the click, SPos stays 0 and the span starts
							// at the beginning of the text.
							SPos=i+1;
							break;
						}
					}
					//往後取出目前章/節的結束位置
					for(int i=FPos+1;i<TempRTF.Text.Length;i++)
					{
						//若第一個非數字之字元為「:」,就跳離
						if(TempRTF.Text[i].ToString()==":")
						{
							return;
						}
						//若第一個數字為「:」,就記錄現時位置
						if(R.IsMatch(TempRTF.Text[i].ToString()))
						{
							EPos=i-1;
							// stgno is a form field and is reset only when the forward scan meets
							// a boundary; otherwise it keeps its earlier value.
							stgno="";
							//取章為stgno
							for(int j=SPos;j<=EPos;j++)
							{
								stgno=stgno+TempRTF.Text[j].ToString();
							}
							break;
						}
						// EPos follows the scan, so running off the end leaves it on the last
						// character.
						EPos=i;
					}
					if(FPos+1==TempRTF.Text.Length)
					{
						// Clicking the last character skips the forward loop, so the end is set
						// here instead.
						EPos=TempRTF.Text.Length-1;
					}
					//Search Term轉存
					string SchTerm=TempRTF.Text.Substring(SPos,EPos-SPos+1);
					try
					{
						//去掉節號
						R=new Regex(@"[0-9]+");
						// Digits are removed, so a span such as "16For" is searched as "For".
						SchTerm=R.Replace(SchTerm,"").Trim();
						//連結小辭典資料表
						connectionString="Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER; Data Source="+cur_dir+"\\"+GenDict;
						//關鍵字查詢小辭典資料表
						OleDbDataAdapter da=new OleDbDataAdapter("SELECT TOP 20 Definition, Topic FROM [Dictionary] WHERE Topic LIKE ?",connectionString);
						// A single quote becomes _, the one-character wildcard, so a term like
						// Lord's still matches through the same parameter.
						da.SelectCommand.Parameters.AddWithValue("@Topic",SchTerm.Replace("'","_"));
						DataTable dt=new DataTable();
						da.Fill(dt);
						//若此関鍵字不存在,則把尾部逐字移除以作搜尋
						if(dt.Rows.Count==0)
						{
							//先進行左邊之搜尋
							for(int i=1;i<=3;i++)
							{
								OleDbDataAdapter da2=new OleDbDataAdapter("SELECT TOP 20 Definition, Topic FROM [Dictionary] WHERE Topic LIKE ?",connectionString);
								// Prefix fallback. For "loved" it tries "love%", then "lov%", then
								// "lo%", and stops at the first that returns rows. A term shorter
								// than i characters makes Substring throw; the outer catch
								// swallows that and no window appears.
								da2.SelectCommand.Parameters.AddWithValue("@Topic",SchTerm.Replace("'","_").Substring(0,SchTerm.Length-i)+"%");
								dt=new DataTable();
								da2.Fill(dt);
								if(dt.Rows.Count!=0)
								{
									break;
								}
							}
							//若左邊落減3字元也找不到,就作中間字的搜尋
							if(dt.Rows.Count==0)
							{
								OleDbDataAdapter da3=new OleDbDataAdapter("SELECT TOP 20 Definition, Topic FROM [Dictionary] WHERE Topic LIKE ?",connectionString);
								// Last resort: the term anywhere inside a topic, e.g. "%loved%".
								da3.SelectCommand.Parameters.AddWithValue("@Topic","%"+SchTerm.Replace("'","_")+"%");
								dt=new DataTable();
								da3.Fill(dt);
							}
						}
						//若搜尋資料存在
						if(dt.Rows.Count!=0)
						{
							// The window is placed at the cursor, taken as 330×160. Example: with
							// a 1920-pixel working width and the cursor at x=1700, 1700+330≥1920,
							// so the window opens at x=1370.
							int PosX=System.Windows.Forms.Cursor.Position.X;
							int PosY=System.Windows.Forms.Cursor.Position.Y;
							//調整視窗位置
							if(System.Windows.Forms.Cursor.Position.X+330>=System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width)
							{
								PosX=PosX-330;
							}
							
							if(System.Windows.Forms.Cursor.Position.Y+160>=System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height)
							{
								PosY=PosY-160;
							}
							try
							{
								// If the existing window can't be positioned or shown, e.g. after
								// it was closed and disposed, a new Dictionary window replaces it.
								DicLU.Location=new System.Drawing.Point(PosX,PosY);
								DicLU.Show();
							}
							catch
							{
								DicLU=new Dictionary();
								DicLU.Location=new System.Drawing.Point(PosX,PosY);
								DicLU.Show();
							}
							//設定朗讀速度
							TTSSpd=System.Convert.ToInt16(TTSSpeed_Box.SelectedItem.ToString());
							//小辭典清空tree nodes
							DicLU.DictTree.Nodes.Clear();
							//小辭典直選條件
							RichTextBox Temp=new RichTextBox();
							if(dt.Rows.Count<=20)
							{
								for(int i=0;i<dt.Rows.Count;i++)
								{
									// Each Topic is wrapped in an RTF document with the shared
									// font table and read back through Text, so the tree shows
									// plain text rather than markup. Nodes are added in row order,
									// so node i matches row i of the table handed to DicLU.
									Temp.Rtf=@"{\rtf1\ansi\deff0{\fonttbl{\f0;}{\f1\fcharset161;}{\f2\fcharset177;}{\f4\fcharset136;}{\f5\fcharset238;}{\f6\fcharset186;}{\f7\fcharset134;}{\f8\fcharset222;}{\f9\fcharset129;}{\f10\fcharset178;}{\f11\fcharset162;}{\f12\fcharset163;}{\f13\fcharset128;}}{\fs17 "+dt.Rows[i]["Topic"].ToString()+@"}";
									DicLU.DictTree.Nodes.Add(Temp.Text);
								}
							}
							else
							{
								for(int i=0;i<=20;i++)
								{
									Temp.Rtf=@"{\rtf1\ansi\deff0{\fonttbl{\f0;}{\f1\fcharset161;}{\f2\fcharset177;}{\f4\fcharset136;}{\f5\fcharset238;}{\f6\fcharset186;}{\f7\fcharset134;}{\f8\fcharset222;}{\f9\fcharset129;}{\f10\fcharset178;}{\f11\fcharset162;}{\f12\fcharset163;}{\f13\fcharset128;}}{\fs17 "+dt.Rows[i]["Topic"].ToString()+@"}";
									DicLU.DictTree.Nodes.Add(Temp.Text);
								}

							}
							// The scratch control is only a converter and is released once the
							// nodes exist.
							Temp.Dispose();
							//dtc儲存小辭典搜尋所得資料
							DicLU.dt=dt;
							//設置小辭典標題
							DicLU.DicTitle.Rtf=@"{\rtf1\ansi\deff0{\fonttbl{\f0;}{\f1\fcharset161;}{\f2\fcharset177;}{\f4\fcharset136;}{\f5\fcharset238;}{\f6\fcharset186;}{\f7\fcharset134;}{\f8\fcharset222;}{\f9\fcharset129;}{\f10\fcharset178;}{\f11\fcharset162;}{\f12\fcharset163;}{\f13\fcharset128;}}{\colortbl;\red0\green255\blue0;}"+@"{\fs22\cf1\b\qc "+dt.Rows[0]["Topic"].ToString()+"}}";
							//設置小辭典內容
							DicLU.DictRTF.Rtf=@"{\rtf1\ansi\deff0{\fonttbl{\f0;}{\f1\fcharset161;}{\f2\fcharset177;}{\f4\fcharset136;}{\f5\fcharset238;}{\f6\fcharset186;}{\f7\fcharset134;}{\f8\fcharset222;}{\f9\fcharset129;}{\f10\fcharset178;}{\f11\fcharset162;}{\f12\fcharset163;}{\f13\fcharset128;}}"+@"{\fs17 "+dt.Rows[0]["Definition"].ToString()+"}";
							// Putting the caret at the start and scrolling to it makes a long
							// definition open at its top.
							DicLU.DictRTF.Select(0,0);
							DicLU.DictRTF.ScrollToCaret();
							//小辭典標題置中
							DicLU.DicTitle.SelectAll();
							DicLU.DicTitle.SelectionAlignment=HorizontalAlignment.Center;
							// The dictionary stays above other windows while focus goes back to
							// the main form.
							DicLU.TopMost=true;
							this.Focus();
						}
					}
					catch
					{
					}
				}
				else //查詢字句Function
				{
					int FPos=TempRTF.GetCharIndexFromPosition(new System.Drawing.Point(Mx,My));
					//連結小辭典資料表
					connectionString="Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER; Data Source="+cur_dir+"\\"+GenDict;
					RichTextBox TTemp=new RichTextBox();
					// Requiring five characters after FPos keeps Substring(FPos,5) inside the
					// text; closer to the end nothing is looked up.
					if(FPos<=TempRTF.Text.Length-5)
					{
						//逐字增加六次(查詢字句最多6字)
						for(int i=5;i>=0;i--)
						{
							// Lengths are tried longest first (5, 4, … 0), so the longest phrase
							// with a match wins and the loop returns at once.
							string SchTerm=TempRTF.Text.Substring(FPos,i).Trim();
							TTemp.Text=SchTerm;
							//取出第一個字以及最後一字間純文字查詢,去掉文字標籤
							Regex R=new Regex(@"\\fs[0-9]+.+\\par");
							Match M=R.Match(TTemp.Rtf);
							R=new Regex(@"\\fs[0-9]+");
							SchTerm=R.Replace(M.ToString(),"");
							SchTerm=SchTerm.Replace(@"\par","");
							R=new Regex(@"\\f[0-9]+");
							SchTerm=R.Replace(SchTerm,"");
							//原始文句Select statement
							OleDbDataAdapter da=new OleDbDataAdapter("SELECT TOP 20 Definition, Topic FROM [Dictionary] WHERE Topic LIKE ?",connectionString);
							// The pattern has a leading % and a literal closing brace after the
							// term, so only topics ending in the term followed by "}" match.
							da.SelectCommand.Parameters.AddWithValue("@Topic","%"+SchTerm.Replace("'","_")+"}");
							DataTable dt=new DataTable();
							da.Fill(dt);
							//若資料存在
							if(dt.Rows.Count!=0)
							{
								// Same placement rule as the first branch: shift left by 330 or up
								// by 160 near the screen's edge.
								int PosX=System.Windows.Forms.Cursor.Position.X;
								int PosY=System.Windows.Forms.Cursor.Position.Y;
								//調整小辭典視窗位置
								if(System.Windows.Forms.Cursor.Position.X+330>=System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width)
								{
									PosX=PosX-330;
								}
								
								if(System.Windows.Forms.Cursor.Position.Y+160>=System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height)
								{
									PosY=PosY-160;
								}
								try
								{
									DicLU.Location=new System.Drawing.Point(PosX,PosY);
									DicLU.Show();
								}
								catch
								{
									DicLU=new Dictionary();
									DicLU.Location=new System.Drawing.Point(PosX,PosY);
									DicLU.Show();
								}
								//設置小辭典tree view
								DicLU.DictTree.Nodes.Clear();
								if(dt.Rows.Count<=20)
								{
									for(int k=0;k<dt.Rows.Count;k++)
									{
										TTemp.Rtf=@"{\rtf1\ansi\deff0{\fonttbl{\f0;}{\f1\fcharset161;}{\f2\fcharset177;}{\f4\fcharset136;}{\f5\fcharset238;}{\f6\fcharset186;}{\f7\fcharset134;}{\f8\fcharset222;}{\f9\fcharset129;}{\f10\fcharset178;}{\f11\fcharset162;}{\f12\fcharset163;}{\f13\fcharset128;}}{\fs17 "+dt.Rows[k]["Topic"].ToString()+@"}";
										DicLU.DictTree.Nodes.Add(TTemp.Text);
									}
								}
								else
								{
									for(int k=0;k<=20;k++)
									{
										TTemp.Rtf=@"{\rtf1\ansi\deff0{\fonttbl{\f0;}{\f1\fcharset161;}{\f2\fcharset177;}{\f4\fcharset136;}{\f5\fcharset238;}{\f6\fcharset186;}{\f7\fcharset134;}{\f8\fcharset222;}{\f9\fcharset129;}{\f10\fcharset178;}{\f11\fcharset162;}{\f12\fcharset163;}{\f13\fcharset128;}}{\fs17 "+dt.Rows[k]["Topic"].ToString()+@"}";
										DicLU.DictTree.Nodes.Add(TTemp.Text);
									}
								}
								//設定給朗讀速度
								TTSSpd=System.Convert.ToInt16(TTSSpeed_Box.SelectedItem.ToString());
								//表單容器
								DicLU.dt=dt;
								//設置小辭典標
								DicLU.DicTitle.Rtf=@"{\rtf1\ansi\deff0{\fonttbl{\f0;}{\f1\fcharset161;}{\f2\fcharset177;}{\f4\fcharset136;}{\f5\fcharset238;}{\f6\fcharset186;}{\f7\fcharset134;}{\f8\fcharset222;}{\f9\fcharset129;}{\f10\fcharset178;}{\f11\fcharset162;}{\f12\fcharset163;}{\f13\fcharset128;}}{\colortbl;\red0\green255\blue0;}"+@"{\fs22\qc\cf1\b "+dt.Rows[0]["Topic"].ToString()+"}}";
								//設置小辭典內容
								DicLU.DictRTF.Rtf=@"{\rtf1\ansi\deff0{\fonttbl{\f0;}{\f1\fcharset161;}{\f2\fcharset177;}{\f4\fcharset136;}{\f5\fcharset238;}{\f6\fcharset186;}{\f7\fcharset134;}{\f8\fcharset222;}{\f9\fcharset129;}{\f10\fcharset178;}{\f11\fcharset162;}{\f12\fcharset163;}{\f13\fcharset128;}}{\fs17 "+dt.Rows[0]["Definition"].ToString()+"}";
								DicLU.DictRTF.Select(0,0);
								DicLU.DictRTF.ScrollToCaret();
								DicLU.DicTitle.SelectAll();
								//小辭典標題置中
								DicLU.DicTitle.SelectionAlignment=HorizontalAlignment.Center;
								DicLU.TopMost=true;
								this.Focus();
								// Released here because the early return skips the Dispose after
								// the loop.
								TTemp.Dispose();
								return;
							}
						}
					}
					// Reached when no length matched or the click was too near the end.
					TTemp.Dispose();
				}
			}
		}
		//Search_but游標進入事件
		private void Search_but_MouseEnter(object sender, System.EventArgs e)
		{
			// EngL picks the English or Chinese text; each tip lasts 1000 ms.
			if(EngL)
			{BibleTool.Show("Perform search",Search_but,1000);}else{BibleTool.Show("开始搜寻",Search_but,1000);}
		}
		//離開Word Box事件
		private void Word_SchBox_MouseLeave(object sender, System.EventArgs e)
		{
			// Hides any tip left on the search box when the mouse leaves it.
			BibleTool.Hide(Word_SchBox);
		}
		//Strong Tool游標進入事件
		private void FS_But_MouseHover(object sender, System.EventArgs e)
		{
			if(EngL)
			{BibleTool.Show("Search for relevant Greek Strong's No.",FS_But,1000);}else{BibleTool.Show("寻找相关意思的希腊原文编号",FS_But,1000);}
		}
		//Word Column Tool游標進入事件
		private void Col_Box_MouseHover(object sender, System.EventArgs e)
		{
			// The tip is shown on WordN_I6 rather than on the hovered box.
			if(EngL)
			{BibleTool.Show("Neighbouring Strong's No./ word search within the specified range",WordN_I6,1000);}else{BibleTool.Show("寻找指定范围内付近的原文编号或翻译文字",WordN_I6 ,1000);}
		}
		//Partial search 游標進入事件
		private void Par_Sch_MouseHover(object sender, System.EventArgs e)
		{
			if(EngL)
			{BibleTool.Show("Partial text search e.g. Eternal Life vs Eter.. L...",WordN_I5,1000);}else{BibleTool.Show("部分查考。 例：Eternal Life vs Eter.. L...",WordN_I5,1000);}
		}
		//Phrase search 游標進入事件
		private void Phr_Sch_MouseHover(object sender, System.EventArgs e)
		{
			if(EngL)
			{BibleTool.Show("Phrase search e.g. Eternal life vs Eternal...life",WordN_I4,1000);}else{BibleTool.Show("片语查考。例: Eternal life vs Eternal...life",WordN_I4 ,1000);}
		}
		//Word Box 游標進入事件
		private void Word_SchBox_MouseHover(object sender, System.EventArgs e)
		{
			if(EngL)
			{BibleTool.Show("Word/ Strong's No. search e.g. Eternal life, G166 G2222", Word_SchBox,1000);}else{BibleTool.Show("文字/ 原文编号查考。例: Eternal life, G166 G2222", Word_SchBox,1000);}
		}
		//Word Box 文字變更事件
		private void Word_SchBox_TextChanged(object sender, System.EventArgs e)
		{
			//限制若搜尋為Strong's Number 則自動除去 Partial及 Word Neightbour
			if(Word_SchBox.Text!="")
			{
				// The lazy {1,4}? still needs one digit after the letter: "G166" and "h7" match,
				// "God" does not. A Strong's number turns off partial search.
				Regex R=new Regex(@"^[HhGg][0-9]{1,4}?");
				if(R.IsMatch(Word_SchBox.Text))
				{
					WordN_I5.Checked=false;
					WordN_I5.Enabled=false;
				}
				else
				{
					// Partial search comes back only while WordN_I7 is unchecked.
					if(!WordN_I7.Checked)
					{WordN_I5.Enabled=true;}
				}
			}
			//若關鍵字搜尋，註銷"CREDENTIAL"
			WordN_I2.Checked=false;

			//關鍵字提示視窗開啟
			if(Tools_WA_I1.Image!=null)
			{
				// Suggestions are looked up only while Tools_WA_I1 shows an image and the box is
				// not empty.
				if(Word_SchBox.Text!="")
				{
					connectionString="Provider=Microsoft.Jet.OLEDB.4.0; Jet OLEDB:Database Password=DB_PASSWORD_PLACEHOLDER; Data Source="+cur_dir+"\\Index.mdb";
					// da and dt here are the form's fields, not locals, so this replaces whatever
					// they held.
					da=new OleDbDataAdapter("SELECT Words FROM [Index] WHERE Words LIKE ?",connectionString);
					// Quotes and square brackets become # and a trailing % makes it a prefix
					// match: "eter" looks up "eter%".
					da.SelectCommand.Parameters.AddWithValue("@Words",Word_SchBox.Text.Replace("'","#").Replace("[","#").Replace("]","#")+"%");
					dt=new DataTable();
					da.Fill(dt);
					WInd.List_Box.Items.Clear();
					//若搜尋資料存在
					if(dt.Rows.Count!=0)
					{
						for(int i=0;i<dt.Rows.Count;i++)
						{
							WInd.List_Box.Items.Add(dt.Rows[i]["Words"]);
						}
						// The list opens over the search box, in screen coordinates.
						WInd.Location=Word_SchBox.PointToScreen(Word_SchBox.Location);
						WInd.TopMost=true;
						WInd.Show();
						// Stopping before starting restarts IndexTimer's interval on every
						// keystroke that finds matches.
						IndexTimer.Stop();
						IndexTimer.Start();
						//typing goes on in the search box (under Mono the form's own Focus stops at a SplitContainer)
						Word_SchBox.Focus();
						Word_SchBox.Select(Word_SchBox.Text.Length,0);
					}
					else
					{
						// No matching words, so the suggestion list is closed.
						WInd.Hide();
						//確保有反白的存在
						WInd.IndexOn=false;
					}
				}
				else
				{
					WInd.Hide();
					//確保有反白的存在
					WInd.IndexOn=false;
				}
			}
		}
		//主程式啟動時的開啟佈景
		private void StartSplash()
		{
			// Application.Run blocks the calling thread until the splash form closes.
			SplashScreen Welcome=new SplashScreen();
			Welcome.TopMost=true;
			// Its own message loop, not a modal one: under Mono a modal window disables Form1 too, which
			// then loses the keyboard, so a click in a Bible pane no longer gives it the hot key.
			Application.Run(Welcome);
		}
		//比較章節文字游標點擊事件
		private void ComRTF_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			//StudyNotesRTF_MouseClick也用此Function,故取被點擊的文本
			RichTextBox ComRTF=(RichTextBox)sender;
			// Cleared first, so a click that finds no token leaves stgno empty.
			stgno="";
			//如果文本存在
			if(ComRTF.Text!="")
			{
				int Mx=e.X;
				int My=e.Y;
				int SPos=0;
				int EPos=0;
				// Tokens end at whitespace, parentheses, backslash, ';', ',', '.', '?' or '!'.
				// ':', '_' and '-' are not separators, so a reference stays one token.
				Regex R=new Regex(@"[\s\(\)\\;\,\.\?\!]");
				// Clamped so a click past the end still indexes the last character.
				int FPos=Math.Min(ComRTF.GetCharIndexFromPosition(new System.Drawing.Point(Mx,My)),ComRTF.Text.Length-1);
				//往前取出最主要之keyword
				for(int i=FPos;i>=0;i--)
				{
					//若文字到空白字元
					if(R.IsMatch(ComRTF.Text[i].ToString()) || i==0)
					{
						//若為開始
						if (i==0)
						{
							SPos=0;
							break;
						}
						
						// The separator itself is excluded from the token.
						SPos=i+1;
						break;
					}
				}				
				//往後取出最主要之keyword
				for(int i=FPos+1;i<ComRTF.Text.Length;i++)
				{
					//若文字到空白字元/結束
					if(R.IsMatch(ComRTF.Text[i].ToString()) || i==ComRTF.Text.Length-1)
					{
						// At the last character EPos takes it even if it is a separator, so a
						// trailing '.' stays in the token; the unanchored match below still
						// succeeds. Clicking the last character skips this loop and stgno stays
						// empty.
						if(i==ComRTF.Text.Length-1)
						{
							EPos=i;
						}
						else
						{
							EPos=i-1;
						}
						stgno="";

						for(int j=SPos;j<=EPos;j++)
						{
							stgno=stgno+ComRTF.Text[j].ToString();
						}
						break;
					}
				}

				// Accepts tokens such as "Jn_3:16" or "Mt_5:3-12"; underscores become spaces, so
				// TTcontent gets "Jn 3:16".
				R=new Regex(@"[\w]+_[\d]+:[-\d]+",RegexOptions.IgnoreCase);
				//Holy Bible:_Jb_21:_1-34?
				if (stgno!=null && R.IsMatch(stgno))
				{
					//如果游標已經在提示泡泡裡 只要update泡泡內容
					if(TT.Move_But.Checked==false)
					{
						// A tip that isn't pinned by Move_But is closed and rebuilt after the new
						// TTip and TTcontent are set; a pinned one keeps its window and only
						// refreshes its content.
						TT.Close();
						TTip=".bbl";
						TTcontent=stgno.Replace("_"," ");
						TT=new ToolT();
						TT.Show();
						
					}
					else
					{
						TTip=".bbl";
						TTcontent=stgno.Replace("_"," ");
						TT.Update_Tip();
					}
				}
			}
		}

		private void ComRTF_LinkClicked(object sender, System.Windows.Forms.LinkClickedEventArgs e)
		{
			// A clicked link always replaces the tip, whether pinned or not, and shows the link
			// text.
			TT.Close();
			TTcontent=e.LinkText;
			TTip=".bbl";
			TT=new ToolT();
			TT.Show();
		}
	}
}
