/*
 * Finds the first font control word (a backslash, "f" and digits) in a string and maps it to a
 * language or script label, and wires a button click to add_strong2.
 */
using System;
using System.Windows.Forms;
using System.Web;
using System.Drawing.Printing;
using System.Speech.Synthesis;
using System.Timers;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using System.Data.OleDb;
using System.Media;
using System.Drawing.Drawing2D;

namespace MainForm
{
	public partial class Form1 : Form
	{
		public string EncName(string E) {
		    Regex regex = new Regex(@"\\f[0-9]+");
		    // Only the first match is kept, and [0-9]+ is greedy, so "\f10" yields \f10 rather
		    // than \f1; when nothing matches, the result is an empty string, which falls to the
		    // default case.
		    E = regex.Match(E).ToString();
		    string returnVar;
		    
		    switch(E) {
		        case @"\f1":
		            returnVar = "Greek";
		            break;
		        case @"\f2":
		            returnVar = "Hebrew";
		            break;
		        case @"\f3":
		            returnVar = "English";
		            break;
		        case @"\f4":
		            returnVar = "Traditional Chinese";
		            break;
		        case @"\f5":
		            returnVar = "Eastern European";
		            break;
		        case @"\f6":
		            returnVar = "Cryillic";
		            break;
		        case @"\f7":
		            returnVar = "Simplified Chinese";
		            break;
		        case @"\f8":
		            returnVar = "Thai";
		            break;
		        case @"\f9":
		            returnVar = "Korean";
		            break;
		        case @"\f10":
		            returnVar = "Arabic";
		            break;
		        case @"\f11":
		            returnVar = "Turkish";
		            break;
		        case @"\f12":
		            returnVar = "Vietnamese";
		            break;
		        case @"\f13":
		            returnVar = "Japanese";
		            break;
		        // Any unlisted number, such as \f0 or \f14, and text with no match both get
		        // Western European.
		        default:
		            returnVar = "Western European";
		            break;
		    }
		    
		    return returnVar;
		}
		private void button1_Click_1(object sender, EventArgs e)
		{
			// Sender and event data are not passed on.
			add_strong2();
		}
	}
}
