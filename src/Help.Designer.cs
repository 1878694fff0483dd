using System;
using System.Drawing;
using System.Windows.Forms;


namespace MainForm
{
    /// <summary>
    /// Summary description for Help.
    /// </summary>
    public partial class Help : System.Windows.Forms.Form
    {
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView Help_Tree;
        private System.Windows.Forms.RichTextBox HelpRTF;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.Button OK_But;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private void Help_Load(object sender, System.EventArgs e)
        {
            CenterToParent();
            Help_Tree.ExpandAll();
            if (!Form1.EngL)
            {
                this.Text = "帮助";
                OK_But.Text = "确定";
                // These titles must follow the designer tree's order and counts. A node added
                // without a title here throws IndexOutOfRangeException.
                String[] topTitles = new String[] { "VelmeLia 简介","软件综览","查考技考综览" };
                String[] childTitles = new String[]{ "关于 Eagle's View", "软件特色", "示范短片",
                                             "统计法研经", "书卷查考中范畴的选择", "词语等次排列的使用", "相对性等次排列", "约翰与保罗书信的研究" };
                // i runs across the children of every top-level node in tree order, so it is the
                // index into childTitles. The first node has no children, the second has 3 and the third
                // has 5, for 8 titles in all.
                int i=0;
                for (int i1 = 0; i1 < Help_Tree.Nodes.Count; i1++)
                {
                    Help_Tree.Nodes[i1].Text = topTitles[i1];
                    for (int i2 = 0; i2 < Help_Tree.Nodes[i1].Nodes.Count; i2++)
                    {
                        Help_Tree.Nodes[i1].Nodes[i2].Text = childTitles[i];
                        i ++;
                    }
                }
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer added components.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("VelmeLia profile");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("About Eagle's View");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Main features");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Demo videos");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Product overview", new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode3,
            treeNode4});
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("The Statistical Approach in Bible Studies");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Ranking Selection in Book Study");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Word Ranking");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Relative Count Approach");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Study of Johannine and Pauline Writings");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Methodologies", new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode7,
            treeNode8,
            treeNode9,
            treeNode10});
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Help));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.Help_Tree = new System.Windows.Forms.TreeView();
            this.HelpRTF = new System.Windows.Forms.RichTextBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.OK_But = new System.Windows.Forms.Button();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.Help_Tree);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(5, 5, 1, 5);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.HelpRTF);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(1, 5, 5, 5);
            this.splitContainer1.Size = new System.Drawing.Size(543, 369);
            this.splitContainer1.SplitterDistance = 181;
            this.splitContainer1.TabIndex = 0;
            // 
            // Help_Tree
            // 
            this.Help_Tree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Help_Tree.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Help_Tree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Help_Tree.Font = new System.Drawing.Font("Humanst521 BT", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Help_Tree.HotTracking = true;
            this.Help_Tree.Location = new System.Drawing.Point(5, 5);
            this.Help_Tree.Name = "Help_Tree";
            treeNode1.Name = "Node0";
            treeNode1.Text = "VelmeLia profile";
            treeNode1.ToolTipText = "About VelmeLia";
            treeNode2.Name = "Node15";
            treeNode2.Text = "About Eagle\'s View";
            treeNode3.Name = "Node16";
            treeNode3.Text = "Main features";
            treeNode4.Name = "Node2";
            treeNode4.Text = "Demo videos";
            treeNode5.Name = "Node14";
            treeNode5.Text = "Product overview";
            treeNode6.Name = "Node2";
            treeNode6.Text = "The Statistical Approach in Bible Studies";
            treeNode6.ToolTipText = "The Statistical Approach in Bible Studies";
            treeNode7.Name = "Node1";
            treeNode7.Text = "Ranking Selection in Book Study";
            treeNode8.Name = "Node4";
            treeNode8.Text = "Word Ranking";
            treeNode8.ToolTipText = "What\'s word ranking?";
            treeNode9.Name = "Node6";
            treeNode9.Text = "Relative Count Approach";
            treeNode9.ToolTipText = "Introducing the relative count approach";
            treeNode10.Name = "Node9";
            treeNode10.Text = "Study of Johannine and Pauline Writings";
            treeNode11.Name = "Node1";
            treeNode11.Text = "Methodologies";
            this.Help_Tree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode5,
            treeNode11});
            this.Help_Tree.ShowLines = false;
            this.Help_Tree.Size = new System.Drawing.Size(175, 359);
            this.Help_Tree.TabIndex = 1;
            this.Help_Tree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Help_Tree_AfterSelect);
            // 
            // HelpRTF
            // 
            this.HelpRTF.BackColor = System.Drawing.Color.White;
            this.HelpRTF.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.HelpRTF.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.HelpRTF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HelpRTF.Location = new System.Drawing.Point(1, 5);
            this.HelpRTF.Name = "HelpRTF";
            this.HelpRTF.ReadOnly = true;
            this.HelpRTF.Size = new System.Drawing.Size(352, 359);
            this.HelpRTF.TabIndex = 0;
            this.HelpRTF.Text = "";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.splitContainer1);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.OK_But);
            this.splitContainer2.Size = new System.Drawing.Size(543, 403);
            this.splitContainer2.SplitterDistance = 369;
            this.splitContainer2.TabIndex = 1;
            // 
            // OK_But
            // 
            this.OK_But.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.OK_But.Location = new System.Drawing.Point(463, 3);
            this.OK_But.Name = "OK_But";
            this.OK_But.Size = new System.Drawing.Size(75, 23);
            this.OK_But.TabIndex = 0;
            this.OK_But.Text = "OK";
            this.OK_But.UseVisualStyleBackColor = true;
            this.OK_But.Click += new System.EventHandler(this.OK_Click);
            // 
            // Help
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(543, 403);
            this.Controls.Add(this.splitContainer2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Help";
            this.Text = "Help";
            this.Load += new System.EventHandler(this.Help_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
