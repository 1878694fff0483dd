/*
 * Fills and preselects a verse-copy dialog from the parallel Bible pane, and sends that pane's
 * selected text to the word search. Verse choices come from Bib2Index, a comma list of verse start
 * offsets in BibleRTFPar.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Speech.Synthesis;
using RichTextBoxLinks;
using AxWMPLib;
namespace MainForm
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		void Bib_CopyParBib(object sender, EventArgs e)
		{
			CopyVerse cv = new CopyVerse();
			
			
			for(int a=1;a<67;a++){
				cv.Book.Items.Add(BookName(Convert.ToString(a)));
			}

			for(int a=1;a<=Chap_Box2.Items.Count;a++){
				cv.Chap.Items.Add(a);
			}
			
			// Each entry is read as the starting character offset of one verse, so verse n is
			// entry n-1.
			string[] arr=Bib2Index.Split(new Char[] { ',' },StringSplitOptions.RemoveEmptyEntries);
			
			for(int a=1;a<=arr.Length;a++){
				cv.BV.Items.Add(a);
				cv.EV.Items.Add(a);
			}
			
			int index=0;
			BibVerName=BiblePar2.SelectedItem.ToString();
			
			cv.Book.SelectedIndex=Book_Box2.SelectedIndex;
			cv.Chap.SelectedIndex=Chap_Box2.SelectedIndex;
			// The end verse defaults to the last verse, and the branches below may narrow it.
			cv.EV.SelectedIndex=(cv.EV.Items.Count-1);
			
			if(Convert.ToInt32(arr[arr.Length-1])<=BibleRTFPar.GetFirstCharIndexOfCurrentLine()){
					cv.BV.SelectedIndex=(arr.Length-1);
					cv.EV.SelectedIndex=(arr.Length-1);
			}else{
				// With offsets 0,40,95 and a line start of 50, the first larger offset is 95 at
				// a=2, so BV becomes 1, the second verse.
				for(int a=0;a<arr.Length;a++){
				
					if(Convert.ToInt32(arr[a])>BibleRTFPar.GetFirstCharIndexOfCurrentLine()){
						cv.BV.SelectedIndex=(a-1);
						index=a-1;
						break;
					}
				}
				
				
				if(Convert.ToInt32(arr[arr.Length-1])<=BibleRTFPar.SelectionStart+BibleRTFPar.SelectedText.Length){
					cv.EV.SelectedIndex=(arr.Length-1);
				}else{
					// The search starts at the begin verse, so the end verse never comes before
					// it.
					for(int a=index;a<arr.Length;a++){
						if(Convert.ToInt32(arr[a])>(BibleRTFPar.SelectionStart+BibleRTFPar.SelectedText.Length)){
							cv.EV.SelectedIndex=(a-1);
							break;
						}
					}
				}
			}
			
			cv.ShowDialog();
		}
		
		
		void BibPar_CopySch(object sender, EventArgs e)
		{
			// The text is appended, so earlier search words stay.
			Word_SchBox.Text+=ProcessSelText(BibleRTFPar);
			WS_Radio.Checked=true;
			Search_Tab.SelectedIndex=0;
		}
	}
}
