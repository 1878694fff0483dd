/*
 * Implements a borderless dictionary pop-up form that lists entries in a tree and shows the
 * selected entry's title and definition as rich text, built from rows of the public DataTable dt.
 * Selecting a tree node looks up the dt row at that node's index and rebuilds both rich text
 * boxes. Any key release hides the form and clears Form1.LookingDict. The button reads the title
 * aloud, choosing between two voices from Form1 based on the charset in the title's RTF.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Speech.Synthesis;
using System.Text.RegularExpressions;

namespace MainForm
{
	public class Dictionary : Form
	{
        private System.ComponentModel.IContainer components;
        private SplitContainer splitContainer1;
        public TreeView DictTree;
        public RichTextBox DictRTF;
        private SplitContainer splitContainer2;
        public RichTextBox DicTitle;
        private SplitContainer splitContainer3;
        private Button button1;
        /// <summary>
        /// Rows are looked up by tree node index, so whoever fills this table and the tree must
        /// keep their orders in step; the code reads the "Topic" and "Definition" columns.
        /// </summary>
        public DataTable dt = new System.Data.DataTable();
        /// <summary>
        /// One synthesizer is shared by every button click; its State decides whether a new read
        /// can start.
        /// </summary>
        System.Speech.Synthesis.SpeechSynthesizer synth = new
            System.Speech.Synthesis.SpeechSynthesizer();

        public Dictionary()
        {
            InitializeComponent();
            // With KeyPreview on, the form's KeyUp handler sees keys even when a child control has
            // focus.
            this.KeyPreview = true;
            this.KeyUp += new KeyEventHandler(Dictionary_KeyUp);
            this.KeyPress += new KeyPressEventHandler(Dictionary_KeyPress);
            DictTree.KeyPress += new KeyPressEventHandler(DictTree_KeyPress);
            DictRTF.KeyPress += new KeyPressEventHandler(DictRTF_KeyPress);
            DicTitle.KeyPress += new KeyPressEventHandler(DicTitle_KeyPress);
        }
        /// <summary>
        /// This and the two handlers below mark every typed character as handled, so the child
        /// controls ignore typing.
        /// </summary>
        private void DicTitle_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void DictRTF_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void DictTree_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }
        private void Dictionary_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// Releasing any key closes the pop-up by hiding it rather than disposing it, so the same
        /// instance can be shown again.
        /// </summary>
        private void Dictionary_KeyUp(object sender, KeyEventArgs e)
        {
            this.Visible = false;
            Form1.LookingDict = false;

        }
        /// <summary>
        /// The node's Index is its position among its siblings, and it is used directly as the dt
        /// row number.
        /// </summary>
        private void DictTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            DictRTF.Focus();
            // Field text is inserted into the RTF as-is, so any RTF control words in it take
            // effect. Colour table entry 1 is pure green for \cf1, and \fs22 is 11 points because
            // RTF sizes are half-points.
            DicTitle.Rtf =
                @"{\rtf1\ansi\deff0" +
                @"{\fonttbl{\f0;}" +
                @"{\f1\fcharset161;}" +
                @"{\f2\fcharset177;}" +
                @"{\f4\fcharset136;}" +
                @"{\f5\fcharset238;}" +
                @"{\f6\fcharset186;}" +
                @"{\f7\fcharset134;}" +
                @"{\f8\fcharset222;}" +
                @"{\f9\fcharset129;}" +
                @"{\f10\fcharset178;}" +
                @"{\f11\fcharset162;}" +
                @"{\f12\fcharset163;}" +
                @"{\f13\fcharset128;}}" +
                @"{\colortbl;" +
                @"\red0\green255\blue0;}" +
                @"{\fs22\qc\cf1\b " + dt.Rows[DictTree.SelectedNode.Index]["Topic"].ToString() + "}";
            // Uses the same font table as the title, at \fs17, which is 8.5 points.
            DictRTF.Rtf =
                @"{\rtf1\ansi\deff0" +
                @"{\fonttbl{\f0;}" +
                @"{\f1\fcharset161;}" +
                @"{\f2\fcharset177;}" +
                @"{\f4\fcharset136;}" +
                @"{\f5\fcharset238;}" +
                @"{\f6\fcharset186;}" +
                @"{\f7\fcharset134;}" +
                @"{\f8\fcharset222;}" +
                @"{\f9\fcharset129;}" +
                @"{\f10\fcharset178;}" +
                @"{\f11\fcharset162;}" +
                @"{\f12\fcharset163;}" +
                @"{\f13\fcharset128;}}" +
            @"{\fs17 " + dt.Rows[DictTree.SelectedNode.Index]["Definition"].ToString() + "}";
            // Moving the caret to the start and scrolling shows each new definition from its top.
            DictRTF.Select(0, 0);
            DictRTF.ScrollToCaret();
            // Centering is applied again over the whole title after the Rtf is replaced.
            DicTitle.SelectAll();
            DicTitle.SelectionAlignment = HorizontalAlignment.Center;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Clicks do nothing when the title is blank or a previous read is still running,
            // because the state is not Ready while speaking.
            if (DicTitle.Text.Trim() != "" && synth.State == SynthesizerState.Ready)
            {
                Regex Reg = new Regex(@"fcharset[0-9]+");
                // Takes the first fcharset tag in the RTF the control returns. If there is none,
                // the match is empty and the else branch runs.
                string charset = Reg.Match(DicTitle.Rtf).ToString();
                if (charset.Contains("134") || charset.Contains("136"))
                {
                    try
                    {
                        synth.Rate = Form1.TTSSpd;
                        // SelectVoice throws when the named voice cannot be used, which lands in
                        // the catch and shows a message in the language chosen by Form1.EngL.
                        synth.SelectVoice(Form1.TTSVoiceC);
                        synth.SpeakAsync(DicTitle.Text.Trim());
                    }
                    catch
                    {
                        if (Form1.EngL)
                            MessageBox.Show("Unable to read vocabulary. Please check text-to-speech setup.");
                        else
                            MessageBox.Show(@"朗读失败。请检查语音设定。");
                    }
                }
                else
                {
                    try
                    {
                        synth.Rate = Form1.TTSSpd;
                        synth.SelectVoice(Form1.TTSVoiceE);
                        synth.SpeakAsync(DicTitle.Text.Trim());
                    }
                    catch
                    {
                        if (Form1.EngL)
                            MessageBox.Show("Unable to read vocabulary. Please check text-to-speech setup.");
                        else
                            MessageBox.Show(@"朗读失败。请检查语音设定。");
                    }
                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dictionary));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.DictTree = new System.Windows.Forms.TreeView();
            this.DictRTF = new System.Windows.Forms.RichTextBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.DicTitle = new System.Windows.Forms.RichTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.DictTree);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.DictRTF);
            this.splitContainer1.Size = new System.Drawing.Size(328, 117);
            this.splitContainer1.SplitterDistance = 96;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // DictTree
            // 
            this.DictTree.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DictTree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DictTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DictTree.Location = new System.Drawing.Point(0, 0);
            this.DictTree.Name = "DictTree";
            this.DictTree.ShowLines = false;
            this.DictTree.ShowPlusMinus = false;
            this.DictTree.ShowRootLines = false;
            this.DictTree.Size = new System.Drawing.Size(96, 117);
            this.DictTree.TabIndex = 1;
            this.DictTree.TabStop = false;
            this.DictTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.DictTree_AfterSelect);
            // 
            // DictRTF
            // 
            this.DictRTF.AcceptsTab = true;
            this.DictRTF.BackColor = System.Drawing.Color.WhiteSmoke;
            this.DictRTF.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DictRTF.Cursor = System.Windows.Forms.Cursors.Default;
            this.DictRTF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DictRTF.Location = new System.Drawing.Point(0, 0);
            this.DictRTF.Name = "DictRTF";
            this.DictRTF.ReadOnly = true;
            this.DictRTF.Size = new System.Drawing.Size(231, 117);
            this.DictRTF.TabIndex = 0;
            this.DictRTF.Text = "";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(1, 1);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer3);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainer2.Size = new System.Drawing.Size(328, 146);
            this.splitContainer2.SplitterDistance = 25;
            this.splitContainer2.TabIndex = 1;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.IsSplitterFixed = true;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.DicTitle);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.button1);
            this.splitContainer3.Size = new System.Drawing.Size(328, 25);
            this.splitContainer3.SplitterDistance = 297;
            this.splitContainer3.TabIndex = 0;
            // 
            // DicTitle
            // 
            this.DicTitle.BackColor = System.Drawing.Color.Black;
            this.DicTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DicTitle.Cursor = System.Windows.Forms.Cursors.Default;
            this.DicTitle.DetectUrls = false;
            this.DicTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DicTitle.ForeColor = System.Drawing.Color.Lime;
            this.DicTitle.Location = new System.Drawing.Point(0, 0);
            this.DicTitle.Multiline = false;
            this.DicTitle.Name = "DicTitle";
            this.DicTitle.ReadOnly = true;
            this.DicTitle.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.DicTitle.Size = new System.Drawing.Size(297, 25);
            this.DicTitle.TabIndex = 0;
            this.DicTitle.TabStop = false;
            this.DicTitle.Text = "";
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
            this.button1.Location = new System.Drawing.Point(0, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(27, 25);
            this.button1.TabIndex = 0;
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // Dictionary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(330, 148);
            this.Controls.Add(this.splitContainer2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximumSize = new System.Drawing.Size(350, 185);
            this.Name = "Dictionary";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Dictionary";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            this.splitContainer3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
