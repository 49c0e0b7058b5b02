/*
 * Shows three bet rows, each a fixed list of bet types beside an entry box, and opens a Form_kaime
 * dialog just under whichever box is clicked. The click handler gets the row number from the
 * clicked box's Name and finds that row's list by Name, so the numeric suffixes set in
 * InitializeComponent are what tie each box to its list. Entered values are shared through the
 * static kaimeArray.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace OzzCalc
{
    /// <summary>
    /// Main form: bet rows numbered from 1, each with a bet-type list and its entry box
    /// textBox_kaime&lt;no&gt;; clicking a box opens Form_kaime for that row.
    /// </summary>
    public class Form_OzzCalc : Form
    {
        /// <summary>
        /// The entered kaime of each row, indexed by the row's no (slot 0 unused).
        /// </summary>
        public static string[] kaimeArray = new string[4];

        private System.ComponentModel.IContainer components;
        private ComboBox comboBox_type1;
        private ComboBox comboBox_type2;
        private ComboBox comboBox_type3;
        private TextBox textBox_kaime1;
        private TextBox textBox_kaime2;
        private TextBox textBox_kaime3;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.comboBox_type1 = new System.Windows.Forms.ComboBox();
            this.comboBox_type2 = new System.Windows.Forms.ComboBox();
            this.comboBox_type3 = new System.Windows.Forms.ComboBox();
            this.textBox_kaime1 = new System.Windows.Forms.TextBox();
            this.textBox_kaime2 = new System.Windows.Forms.TextBox();
            this.textBox_kaime3 = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // comboBox_type1
            // 
            this.comboBox_type1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_type1.Items.AddRange(new object[] { "単勝", "複勝", "2連単", "2連複", "拡連", "3連単", "3連複" });
            this.comboBox_type1.Location = new System.Drawing.Point(12, 12);
            this.comboBox_type1.Name = "comboBox_type1";
            this.comboBox_type1.Size = new System.Drawing.Size(80, 20);
            this.comboBox_type1.TabIndex = 0;
            // 
            // comboBox_type2
            // 
            this.comboBox_type2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_type2.Items.AddRange(new object[] { "単勝", "複勝", "2連単", "2連複", "拡連", "3連単", "3連複" });
            this.comboBox_type2.Location = new System.Drawing.Point(12, 42);
            this.comboBox_type2.Name = "comboBox_type2";
            this.comboBox_type2.Size = new System.Drawing.Size(80, 20);
            this.comboBox_type2.TabIndex = 2;
            // 
            // comboBox_type3
            // 
            this.comboBox_type3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_type3.Items.AddRange(new object[] { "単勝", "複勝", "2連単", "2連複", "拡連", "3連単", "3連複" });
            this.comboBox_type3.Location = new System.Drawing.Point(12, 72);
            this.comboBox_type3.Name = "comboBox_type3";
            this.comboBox_type3.Size = new System.Drawing.Size(80, 20);
            this.comboBox_type3.TabIndex = 4;
            // 
            // textBox_kaime1
            // 
            this.textBox_kaime1.Location = new System.Drawing.Point(100, 12);
            this.textBox_kaime1.Name = "textBox_kaime1";
            this.textBox_kaime1.Size = new System.Drawing.Size(120, 19);
            this.textBox_kaime1.TabIndex = 1;
            this.textBox_kaime1.Click += new System.EventHandler(this.textBox_kaime_Click);
            // 
            // textBox_kaime2
            // 
            this.textBox_kaime2.Location = new System.Drawing.Point(100, 42);
            this.textBox_kaime2.Name = "textBox_kaime2";
            this.textBox_kaime2.Size = new System.Drawing.Size(120, 19);
            this.textBox_kaime2.TabIndex = 3;
            this.textBox_kaime2.Click += new System.EventHandler(this.textBox_kaime_Click);
            // 
            // textBox_kaime3
            // 
            this.textBox_kaime3.Location = new System.Drawing.Point(100, 72);
            this.textBox_kaime3.Name = "textBox_kaime3";
            this.textBox_kaime3.Size = new System.Drawing.Size(120, 19);
            this.textBox_kaime3.TabIndex = 5;
            this.textBox_kaime3.Click += new System.EventHandler(this.textBox_kaime_Click);
            // 
            // Form_OzzCalc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(232, 104);
            this.Controls.Add(this.comboBox_type1);
            this.Controls.Add(this.textBox_kaime1);
            this.Controls.Add(this.comboBox_type2);
            this.Controls.Add(this.textBox_kaime2);
            this.Controls.Add(this.comboBox_type3);
            this.Controls.Add(this.textBox_kaime3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form_OzzCalc";
            this.Text = "OzzCalc";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        public Form_OzzCalc()
        {
            this.InitializeComponent();
            // Choosing the first item means each DropDownList already has non-empty Text when a
            // click reads it.
            this.comboBox_type1.SelectedIndex = 0;
            this.comboBox_type2.SelectedIndex = 0;
            this.comboBox_type3.SelectedIndex = 0;
        }
        //----------------------------------------------
        // 買い目入力画面を開く
        //----------------------------------------------
        private void textBox_kaime_Click(object sender, EventArgs e)
        {
            TextBox box = (TextBox)sender;
            // "textBox_kaime".Length is 13, so the Name textBox_kaime2 yields "2" and no becomes
            // 2.
            int no = int.Parse(box.Name.Substring("textBox_kaime".Length));
            string typeName = this.Controls["comboBox_type" + no.ToString()].Text;

            using (Form_kaime fm = new Form_kaime(box, typeName, no, this))
            {
                // Point (0, box.Height) is the box's bottom-left corner, so the dialog opens right
                // under the box in screen coordinates. ShowDialog blocks until the dialog closes,
                // and then using disposes it.
                fm.Location = box.PointToScreen(new Point(0, box.Height));
                fm.ShowDialog(this);
            }
        }
    }
}
