using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Speech.Synthesis;

namespace MainForm
{
	public partial class Form1 : Form
	{
		private void LookUpStrong(System.Windows.Forms.RichTextBox TempRTF, int BookI, int Mx, int My)
		{
			//lock up Strong concordance number
			int c = TempRTF.GetCharIndexFromPosition(new System.Drawing.Point(Mx, My));
			int NumStart = 0;
			int NumEnd = TempRTF.Text.Length;
			bool text_from_select = false;
			//check for an already highted Strong so don't cancel it
			if (TempRTF.SelectedText == "")
			{
				// Selecting one character lets SelectionColor report the colour under the mouse.
				// The flag records that this selection was made here, so it can be cleared later.
				TempRTF.Select(c, 1);
				text_from_select = true;
			}
			// Blue text is never looked up. Red text is looked up only when the hovered character
			// is a digit, while DarkGreen text is always looked up.
			if (TempRTF.SelectionColor.ToArgb() == Color.Blue.ToArgb())
			{ //deselect word
				TempRTF.DeselectAll();
			}
			else if (TempRTF.SelectionColor.ToArgb() == Color.DarkGreen.ToArgb() ||
				(TempRTF.SelectionColor.ToArgb() == Color.Red.ToArgb() &&
				"01234567890".Contains(TempRTF.GetCharFromPosition(new System.Drawing.Point(Mx, My)).ToString())))
			{
				Regex r = new Regex("[0-9]");
				//go backward to find the first non-digit
				for (int i = c; i >= 0; i--)
				{
					// Scanning back from the hovered character, NumStart lands one past the first
					// non-digit. If the digits reach index 0 the loop ends without a break and NumStart
					// stays 0.
					if (!r.IsMatch(TempRTF.Text[i].ToString()))
					{
						NumStart = i + 1;
						break;
					}
				}
				//go forward to find the next non-digit
				for (int i = c; i < TempRTF.Text.Length; i++)
				{
					// If the digits run to the end of the text, NumEnd stays at the text's length.
					if (!r.IsMatch(TempRTF.Text[i].ToString()))
					{
						NumEnd = i;
						break;
					}
				}
				//NumStart is the marker for the number if there is one
				// Mono's Select takes no negative length (.NET selects backwards): same characters.
				TempRTF.Select(Math.Min(NumStart, NumEnd), Math.Abs(NumEnd - NumStart));
				stgno = TempRTF.SelectedText.Trim();
				if (stgno != "")
				{
					if (TempRTF.SelectionColor.ToArgb() == Color.DarkGreen.ToArgb() || TempRTF.SelectionColor.ToArgb() == Color.Red.ToArgb())
					{
						string lang = "G";
						// Book indexes below 39 use the Hebrew prefix unless the RTF declares
						// charset 161, in which case the Greek prefix is kept. For example, book 5
						// with number 430 gives "H430".
						if (BookI < 39 && !TempRTF.Rtf.Contains("fcharset161"))  //Old Testament and not Greek
							lang = "H";
						// When Move_But is checked, the open tooltip window is refreshed in place.
						// Otherwise it is closed and a new one is shown.
						if (!TT.Move_But.Checked)
						{
							TT.Close();
							TTip = ".dct";
							TTcontent = lang + stgno;
							TT = new ToolT();
							TT.Show();
						}
						else
						{
							TTip = ".dct";
							TTcontent = lang + stgno;
							TT.Update_Tip();
						}
					}
				}
				else
				{
					TempRTF.Select(c, 0);
				}
			}
			else
			{
				//turn off text selection from simple mouseover
				if (text_from_select)
					TempRTF.Select(c, 0);
			}
		} //end LookUpStrong
		private void BTT(System.Windows.Forms.RichTextBox TempRTF, string Book, int Mx, int My)
		{
			//Chart TT
			int c = TempRTF.GetCharIndexFromPosition(new System.Drawing.Point(Mx, My));
			int NumStart = 0;
			int NumEnd = TempRTF.Text.Length;

			// The tooltip is skipped only when the mouse is inside a selection that already
			// exists.
			if (TempRTF.SelectedText == "" || 
				c < TempRTF.SelectionStart || 
				c > (TempRTF.SelectionStart + TempRTF.SelectionLength)) //dont disturb a selection
			{
				//Chart TOOLTIP HERE
				if ("01234567890".Contains(TempRTF.Text[c].ToString()))
				{
					Regex r = new Regex("[0-9]");
					//go backward to find the first element counting them
					for (int i = c; i >= 0; i--)
					{
						if (!r.IsMatch(TempRTF.Text[i].ToString()))
						{
							NumStart = i + 1;
							break;
						}
					}
					//go forward to find the second element counting them
					for (int i = c; i < TempRTF.Text.Length; i++)
					{
						if (!r.IsMatch(TempRTF.Text[i].ToString()))
						{
							NumEnd = i;
							break;
						}
					}
					//NumStart is the marker for the number if there is one
					TempRTF.Select(Math.Min(NumStart, NumEnd), Math.Abs(NumEnd - NumStart));
				}
				else if (Regex.IsMatch(TempRTF.Text[c].ToString(), "[a-zA-Z]"))
				{
					Regex r = new Regex("[a-zA-Z]");
					//go backward to find the first element counting them
					for (int i = c; i >= 0; i--)
					{
						if (!r.IsMatch(TempRTF.Text[i].ToString()))
						{
							NumStart = i + 1;
							break;
						}
					}
					//go forward to find the second element counting them
					for (int i = c; i < TempRTF.Text.Length; i++)
					{
						if (!r.IsMatch(TempRTF.Text[i].ToString()))
						{
							NumEnd = i;
							break;
						}
					}
					//NumStart is the marker for the word if there is one
					TempRTF.Select(Math.Min(NumStart, NumEnd), Math.Abs(NumEnd - NumStart));
				}
			}
		}

		private void BibleRTFPar_VScroll(object sender, EventArgs e)
		{
			try
			{
				//get viewable verses and select the first one as current verse
				if ((Sync_Bib.Checked) && !scrolled)
				{
					string[] Bib1 = Bib1Index.Split(',');
					string[] Bib2 = Bib2Index.Split(',');
					for (int i = 0; i < Bib1.Length; i++)
					{
						// Bib2 holds the start offset of each verse in BibleRTFPar. The first
						// verse at or below the top of the window becomes the current verse. Bib1
						// and Bib2 must have the same length.
						if (Convert.ToInt32(Bib2[i]) >= BibleRTFPar.GetCharIndexFromPosition(new Point(0, 3)))
						{
							if (scrolled)
								VerseScroll = i + 1;
							else if (Bib1.Length > 0 &&
								BibleRTF.SelectionStart != Convert.ToInt32(Bib1[i]))
							{ //update window and sync A with B
								// Setting scrolled before ScrollToCaret keeps a scroll event
								// triggered by that call from syncing the windows again.
								scrolled = true;
								BibleRTF.Select(Convert.ToInt32(Bib1[i]), 0);
								CurVerse = i + 1;
								BibleRTF.ScrollToCaret();
							}
							scrolled = false;
							break;
						}
					}//end for loop
					scrolled = false;
				}
			}
			catch
			{
				// If an index cannot be parsed or is out of range, syncing is abandoned for this
				// event, and the flag is reset so later scrolls still sync.
				scrolled = false;
			}
		}

		private void MaxBib_But_Click(object sender, EventArgs e)
		{
			if (MaxBib_But.Enabled)
			{
				//to keep public access to tools menu formcloses
				ParBibOn = true;
				// Disabling the button means only one four-translation view can be open at a time.
				MaxBib_But.Enabled = false;
				//first turn off wmp  sound
				BibleView4 bv4 = new BibleView4();
				// The player is stopped before the second view is opened.
				BibPlayer.Ctlcontrols.stop();
				//this is so the BV4 page comes up with same chapters as in BV1
				start = 0;
				CurrBW = 0;
				// These values are saved so the four-translation view opens at the same
				// translations, books and chapters.
				BP1 = BiblePar1.SelectedIndex;
				BP2 = BiblePar2.SelectedIndex;
				BP1Book = Book_Box1.SelectedIndex;
				BP2Book = Book_Box2.SelectedIndex;
				BP1Chap = Chap_Box1.SelectedIndex;
				BP2Chap = Chap_Box2.SelectedIndex;
				bv4.CurrV = CurVerse;
				for (int i = 0; i < BiblePar1.Items.Count; i++)
				{
					bv4.Bib1_Box.Items.Add(BiblePar1.Items[i]);
					bv4.Bib2_Box.Items.Add(BiblePar1.Items[i]);
					bv4.Bib3_Box.Items.Add(BiblePar1.Items[i]);
					bv4.Bib4_Box.Items.Add(BiblePar1.Items[i]);

				}
				bv4.TopMost = true;
				ParBibTimer.Stop();
				ParBibTimer.Start();
				bv4.Show();
			}//end if button enabled
		}

		private void bookStudyToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			OpenDatabase();
		}
	} //end Class
} //end namespace
