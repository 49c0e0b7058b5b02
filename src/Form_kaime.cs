/*
 * A small borderless popup lets the user pick one number from 1 to 6 for each of up to three
 * ranks, then writes the picks back as a hyphen-joined string. The caller passes the text box that
 * opened it, a type name, an index and the main form. When the form is shown, the type name
 * decides which rank groups are enabled, and any existing text is split on hyphens to preselect
 * buttons. Input stores the built string in the main form's numbered box and in
 * Form_OzzCalc.kaimeArray. Clear empties the box and nulls that entry.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace OzzCalc
{
    public class Form_kaime : Form
    {
        private System.ComponentModel.IContainer components;
        private Label label_title;
        private RadioButton rButton_kaime1_1;
        /// <summary>
        /// Each rank's six buttons sit in their own group box, so checking one button unchecks only
        /// the others in that group. That lets each rank hold a single number.
        /// </summary>
        private GroupBox groupBox_rank1;
        private RadioButton rButton_kaime1_4;
        private RadioButton rButton_kaime1_3;
        private RadioButton rButton_kaime1_2;
        private RadioButton rButton_kaime1_5;
        private Panel panel1;
        private Button button_close;
        private Button button_input;
        private GroupBox groupBox_rank3;
        private RadioButton rButton_kaime3_4;
        private RadioButton rButton_kaime3_3;
        private RadioButton rButton_kaime3_6;
        private RadioButton rButton_kaime3_2;
        private RadioButton rButton_kaime3_5;
        private RadioButton rButton_kaime3_1;
        private GroupBox groupBox_rank2;
        private RadioButton rButton_kaime2_4;
        private RadioButton rButton_kaime2_3;
        private RadioButton rButton_kaime2_2;
        private RadioButton rButton_kaime2_5;
        private RadioButton rButton_kaime2_1;
        private Button button_clear;
        private RadioButton rButton_kaime1_6;
        private RadioButton rButton_kaime2_6;
        /// <summary>
        /// The control that opened this form. It is cast to TextBox without a check when the form
        /// is shown and on clear, so callers must pass a TextBox.
        /// </summary>
        private object pSender;
        /// <summary>
        /// A bet type label compared against fixed literals to choose one, two or three ranks. Any
        /// value not listed, including an empty one, is treated as three ranks.
        /// </summary>
        private string pTypeName;
        /// <summary>
        /// A shared index that picks the main form's control named "textBox_kaime" plus this
        /// number, and the matching slot of Form_OzzCalc.kaimeArray.
        /// </summary>
        private int pNo;
        /// <summary>
        /// The main form. Its top-level Controls collection is searched by name when the result is
        /// written.
        /// </summary>
        private Form pFm;
        /// <summary>
        /// Designer-held components are released only on explicit disposal, before the base Form
        /// releases its own controls.
        /// </summary>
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
            this.label_title = new System.Windows.Forms.Label();
            this.rButton_kaime1_1 = new System.Windows.Forms.RadioButton();
            this.groupBox_rank1 = new System.Windows.Forms.GroupBox();
            this.rButton_kaime1_4 = new System.Windows.Forms.RadioButton();
            this.rButton_kaime1_3 = new System.Windows.Forms.RadioButton();
            this.rButton_kaime1_2 = new System.Windows.Forms.RadioButton();
            this.rButton_kaime1_5 = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_input = new System.Windows.Forms.Button();
            this.button_clear = new System.Windows.Forms.Button();
            this.button_close = new System.Windows.Forms.Button();
            this.groupBox_rank3 = new System.Windows.Forms.GroupBox();
            this.rButton_kaime3_4 = new System.Windows.Forms.RadioButton();
            this.rButton_kaime3_3 = new System.Windows.Forms.RadioButton();
            this.rButton_kaime3_6 = new System.Windows.Forms.RadioButton();
            this.rButton_kaime3_2 = new System.Windows.Forms.RadioButton();
            this.rButton_kaime3_5 = new System.Windows.Forms.RadioButton();
            this.rButton_kaime3_1 = new System.Windows.Forms.RadioButton();
            this.groupBox_rank2 = new System.Windows.Forms.GroupBox();
            this.rButton_kaime2_4 = new System.Windows.Forms.RadioButton();
            this.rButton_kaime2_3 = new System.Windows.Forms.RadioButton();
            this.rButton_kaime2_2 = new System.Windows.Forms.RadioButton();
            this.rButton_kaime2_5 = new System.Windows.Forms.RadioButton();
            this.rButton_kaime2_1 = new System.Windows.Forms.RadioButton();
            this.rButton_kaime2_6 = new System.Windows.Forms.RadioButton();
            this.rButton_kaime1_6 = new System.Windows.Forms.RadioButton();
            this.groupBox_rank1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox_rank3.SuspendLayout();
            this.groupBox_rank2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_title
            // 
            this.label_title.BackColor = System.Drawing.Color.FromArgb(84, 84, 112);
            this.label_title.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            this.label_title.ForeColor = System.Drawing.Color.White;
            this.label_title.Location = new System.Drawing.Point(0, 0);
            this.label_title.Name = "label_title";
            this.label_title.Size = new System.Drawing.Size(251, 15);
            this.label_title.TabIndex = 1;
            this.label_title.Text = " 買い目入力";
            // 
            // rButton_kaime1_1
            // 
            this.rButton_kaime1_1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rButton_kaime1_1.Location = new System.Drawing.Point(5, 13);
            this.rButton_kaime1_1.Name = "rButton_kaime1_1";
            this.rButton_kaime1_1.Size = new System.Drawing.Size(40, 20);
            this.rButton_kaime1_1.TabIndex = 3;
            this.rButton_kaime1_1.Text = "1";
            this.rButton_kaime1_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rButton_kaime1_1.UseVisualStyleBackColor = true;
            // 
            // groupBox_rank1
            // 
            this.groupBox_rank1.Controls.Add(this.rButton_kaime1_4);
            this.groupBox_rank1.Controls.Add(this.rButton_kaime1_3);
            this.groupBox_rank1.Controls.Add(this.rButton_kaime1_6);
            this.groupBox_rank1.Controls.Add(this.rButton_kaime1_2);
            this.groupBox_rank1.Controls.Add(this.rButton_kaime1_5);
            this.groupBox_rank1.Controls.Add(this.rButton_kaime1_1);
            this.groupBox_rank1.ForeColor = System.Drawing.Color.Red;
            this.groupBox_rank1.Location = new System.Drawing.Point(3, 18);
            this.groupBox_rank1.Name = "groupBox_rank1";
            this.groupBox_rank1.Size = new System.Drawing.Size(244, 38);
            this.groupBox_rank1.TabIndex = 2;
            this.groupBox_rank1.TabStop = false;
            this.groupBox_rank1.Text = "1着指定";
            // 
            // rButton_kaime1_4
            // 
            this.rButton_kaime1_4.Appearance = System.Windows.Forms.Appearance.Button;
            this.rButton_kaime1_4.Location = new System.Drawing.Point(122, 13);
            this.rButton_kaime1_4.Name = "rButton_kaime1_4";
            this.rButton_kaime1_4.Size = new System.Drawing.Size(40, 20);
            this.rButton_kaime1_4.TabIndex = 6;
            this.rButton_kaime1_4.Text = "4";
            this.rButton_kaime1_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rButton_kaime1_4.UseVisualStyleBackColor = true;
            // 
            // rButton_kaime1_3
            // 
            this.rButton_kaime1_3.Appearance = System.Windows.Forms.Appearance.Button;
            this.rButton_kaime1_3.Location = new System.Drawing.Point(83, 13);
            this.rButton_kaime1_3.Name = "rButton_kaime1_3";
            this.rButton_kaime1_3.Size = new System.Drawing.Size(40, 20);
            this.rButton_kaime1_3.TabIndex = 5;
            this.rButton_kaime1_3.Text = "3";
            this.rButton_kaime1_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rButton_kaime1_3.UseVisualStyleBackColor = true;
            // 
            // rButton_kaime1_2
            // 
            this.rButton_kaime1_2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rButton_kaime1_2.Location = new System.Drawing.Point(44, 13);
            this.rButton_kaime1_2.Name = "rButton_kaime1_2";
            this.rButton_kaime1_2.Size = new System.Drawing.Size(40, 20);
            this.rButton_kaime1_2.TabIndex = 4;
            this.rButton_kaime1_2.Text = "2";
            this.rButton_kaime1_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rButton_kaime1_2.UseVisualStyleBackColor = true;
            // 
            // rButton_kaime1_5
            // 
            this.rButton_kaime1_5.Appearance = System.Windows.Forms.Appearance.Button;
            this.rButton_kaime1_5.Location = new System.Drawing.Point(161, 13);
            this.rButton_kaime1_5.Name = "rButton_kaime1_5";
            this.rButton_kaime1_5.Size = new System.Drawing.Size(40, 20);
            this.rButton_kaime1_5.TabIndex = 7;
            this.rButton_kaime1_5.Text = "5";
            this.rButton_kaime1_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rButton_kaime1_5.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(232, 232, 246);
            this.panel1.Controls.Add(this.button_input);
            this.panel1.Controls.Add(this.button_clear);
            this.panel1.Controls.Add(this.button_close);
            this.panel1.Controls.Add(this.groupBox_rank3);
            this.panel1.Controls.Add(this.groupBox_rank2);
            this.panel1.Controls.Add(this.groupBox_rank1);
            this.panel1.Controls.Add(this.label_title);
            this.panel1.Location = new System.Drawing.Point(1, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(250, 177);
            this.panel1.TabIndex = 0;
            // 
            // button_input
            // 
            this.button_input.Location = new System.Drawing.Point(8, 141);
            this.button_input.Name = "button_input";
            this.button_input.Size = new System.Drawing.Size(111, 32);
            this.button_input.TabIndex = 1;
            this.button_input.Text = "買い目を入力する";
            this.button_input.UseVisualStyleBackColor = true;
            this.button_input.Click += new System.EventHandler(this.button_input_Click);
            // 
            // button_clear
            // 
            this.button_clear.Location = new System.Drawing.Point(118, 141);
            this.button_clear.Name = "button_clear";
            this.button_clear.Size = new System.Drawing.Size(63, 32);
            this.button_clear.TabIndex = 54;
            this.button_clear.Text = "クリア";
            this.button_clear.UseVisualStyleBackColor = true;
            this.button_clear.Click += new System.EventHandler(this.button_clear_Click);
            // 
            // button_close
            // 
            this.button_close.Location = new System.Drawing.Point(180, 141);
            this.button_close.Name = "button_close";
            this.button_close.Size = new System.Drawing.Size(63, 32);
            this.button_close.TabIndex = 55;
            this.button_close.Text = "キャンセル";
            this.button_close.UseVisualStyleBackColor = true;
            this.button_close.Click += new System.EventHandler(this.button_close_Click);
            // 
            // groupBox_rank3
            // 
            this.groupBox_rank3.Controls.Add(this.rButton_kaime3_4);
            this.groupBox_rank3.Controls.Add(this.rButton_kaime3_3);
            this.groupBox_rank3.Controls.Add(this.rButton_kaime3_6);
            this.groupBox_rank3.Controls.Add(this.rButton_kaime3_2);
            this.groupBox_rank3.Controls.Add(this.rButton_kaime3_5);
            this.groupBox_rank3.Controls.Add(this.rButton_kaime3_1);
            this.groupBox_rank3.ForeColor = System.Drawing.Color.Green;
            this.groupBox_rank3.Location = new System.Drawing.Point(3, 98);
            this.groupBox_rank3.Name = "groupBox_rank3";
            this.groupBox_rank3.Size = new System.Drawing.Size(244, 38);
            this.groupBox_rank3.TabIndex = 36;
            this.groupBox_rank3.TabStop = false;
            this.groupBox_rank3.Text = "3着指定";
            // 
            // rButton_kaime3_4
            // 
            this.rButton_kaime3_4.Appearance = System.Windows.Forms.Appearance.Button;
            this.rButton_kaime3_4.Location = new System.Drawing.Point(122, 13);
            this.rButton_kaime3_4.Name = "rButton_kaime3_4";
            this.rButton_kaime3_4.Size = new System.Drawing.Size(40, 20);
            this.rButton_kaime3_4.TabIndex = 40;
            this.rButton_kaime3_4.TabStop = true;
            this.rButton_kaime3_4.Text = "4";
            this.rButton_kaime3_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rButton_kaime3_4.UseVisualStyleBackColor = true;
            // 
            // rButton_kaime3_3
            // 
            this.rButton_kaime3_3.Appearance = System.Windows.Forms.Appearance.Button;
            this.rButton_kaime3_3.Location = new System.Drawing.Point(83, 13);
            this.rButton_kaime3_3.Name = "rButton_kaime3_3";
            this.rButton_kaime3_3.Size = new System.Drawing.Size(40, 20);
            this.rButton_kaime3_3.TabIndex = 39;
            this.rButton_kaime3_3.TabStop = true;
            this.rButton_kaime3_3.Text = "3";
            this.rButton_kaime3_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rButton_kaime3_3.UseVisualStyleBackColor = true;
            // 
            // rButton_kaime3_6
            // 
            this.rButton_kaime3_6.Appearance = System.Windows.Forms.Appearance.Button;
            this.rButton_kaime3_6.Location = new System.Drawing.Point(200, 13);
            this.rButton_kaime3_6.Name = "rButton_kaime3_6";
            this.rButton_kaime3_6.Size = new System.Drawing.Size(40, 20);
            this.rButton_kaime3_6.TabIndex = 42;
            this.rButton_kaime3_6.TabStop = true;
            this.rButton_kaime3_6.Text = "6";
            this.rButton_kaime3_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rButton_kaime3_6.UseVisualStyleBackColor = true;
            // 
            // rButton_kaime3_2
            // 
            this.rButton_kaime3_2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rButton_kaime3_2.Location = new System.Drawing.Point(44, 13);
            this.rButton_kaime3_2.Name = "rButton_kaime3_2";
            this.rButton_kaime3_2.Size = new System.Drawing.Size(40, 20);
            this.rButton_kaime3_2.TabIndex = 38;
            this.rButton_kaime3_2.TabStop = true;
            this.rButton_kaime3_2.Text = "2";
            this.rButton_kaime3_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rButton_kaime3_2.UseVisualStyleBackColor = true;
            // 
            // rButton_kaime3_5
            // 
            this.rButton_kaime3_5.Appearance = System.Windows.Forms.Appearance.Button;
            this.rButton_kaime3_5.Location = new System.Drawing.Point(161, 13);
            this.rButton_kaime3_5.Name = "rButton_kaime3_5";
            this.rButton_kaime3_5.Size = new System.Drawing.Size(40, 20);
            this.rButton_kaime3_5.TabIndex = 41;
            this.rButton_kaime3_5.TabStop = true;
            this.rButton_kaime3_5.Text = "5";
            this.rButton_kaime3_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rButton_kaime3_5.UseVisualStyleBackColor = true;
            // 
            // rButton_kaime3_1
            // 
            this.rButton_kaime3_1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rButton_kaime3_1.Location = new System.Drawing.Point(5, 13);
            this.rButton_kaime3_1.Name = "rButton_kaime3_1";
            this.rButton_kaime3_1.Size = new System.Drawing.Size(40, 20);
            this.rButton_kaime3_1.TabIndex = 37;
            this.rButton_kaime3_1.TabStop = true;
            this.rButton_kaime3_1.Text = "1";
            this.rButton_kaime3_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rButton_kaime3_1.UseVisualStyleBackColor = true;
            // 
            // groupBox_rank2
            // 
            this.groupBox_rank2.Controls.Add(this.rButton_kaime2_4);
            this.groupBox_rank2.Controls.Add(this.rButton_kaime2_3);
            this.groupBox_rank2.Controls.Add(this.rButton_kaime2_6);
            this.groupBox_rank2.Controls.Add(this.rButton_kaime2_2);
            this.groupBox_rank2.Controls.Add(this.rButton_kaime2_5);
            this.groupBox_rank2.Controls.Add(this.rButton_kaime2_1);
            this.groupBox_rank2.Enabled = false;
            this.groupBox_rank2.ForeColor = System.Drawing.Color.Blue;
            this.groupBox_rank2.Location = new System.Drawing.Point(3, 58);
            this.groupBox_rank2.Name = "groupBox_rank2";
            this.groupBox_rank2.Size = new System.Drawing.Size(244, 38);
            this.groupBox_rank2.TabIndex = 19;
            this.groupBox_rank2.TabStop = false;
            this.groupBox_rank2.Text = "2着指定";
            // 
            // rButton_kaime2_4
            // 
            this.rButton_kaime2_4.Appearance = System.Windows.Forms.Appearance.Button;
            this.rButton_kaime2_4.Location = new System.Drawing.Point(122, 13);
            this.rButton_kaime2_4.Name = "rButton_kaime2_4";
            this.rButton_kaime2_4.Size = new System.Drawing.Size(40, 20);
            this.rButton_kaime2_4.TabIndex = 23;
            this.rButton_kaime2_4.TabStop = true;
            this.rButton_kaime2_4.Text = "4";
            this.rButton_kaime2_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rButton_kaime2_4.UseVisualStyleBackColor = true;
            // 
            // rButton_kaime2_3
            // 
            this.rButton_kaime2_3.Appearance = System.Windows.Forms.Appearance.Button;
            this.rButton_kaime2_3.Location = new System.Drawing.Point(83, 13);
            this.rButton_kaime2_3.Name = "rButton_kaime2_3";
            this.rButton_kaime2_3.Size = new System.Drawing.Size(40, 20);
            this.rButton_kaime2_3.TabIndex = 22;
            this.rButton_kaime2_3.TabStop = true;
            this.rButton_kaime2_3.Text = "3";
            this.rButton_kaime2_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rButton_kaime2_3.UseVisualStyleBackColor = true;
            // 
            // rButton_kaime2_2
            // 
            this.rButton_kaime2_2.Appearance = System.Windows.Forms.Appearance.Button;
            this.rButton_kaime2_2.Location = new System.Drawing.Point(44, 13);
            this.rButton_kaime2_2.Name = "rButton_kaime2_2";
            this.rButton_kaime2_2.Size = new System.Drawing.Size(40, 20);
            this.rButton_kaime2_2.TabIndex = 21;
            this.rButton_kaime2_2.TabStop = true;
            this.rButton_kaime2_2.Text = "2";
            this.rButton_kaime2_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rButton_kaime2_2.UseVisualStyleBackColor = true;
            // 
            // rButton_kaime2_5
            // 
            this.rButton_kaime2_5.Appearance = System.Windows.Forms.Appearance.Button;
            this.rButton_kaime2_5.Location = new System.Drawing.Point(161, 13);
            this.rButton_kaime2_5.Name = "rButton_kaime2_5";
            this.rButton_kaime2_5.Size = new System.Drawing.Size(40, 20);
            this.rButton_kaime2_5.TabIndex = 24;
            this.rButton_kaime2_5.TabStop = true;
            this.rButton_kaime2_5.Text = "5";
            this.rButton_kaime2_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rButton_kaime2_5.UseVisualStyleBackColor = true;
            // 
            // rButton_kaime2_1
            // 
            this.rButton_kaime2_1.Appearance = System.Windows.Forms.Appearance.Button;
            this.rButton_kaime2_1.Location = new System.Drawing.Point(5, 13);
            this.rButton_kaime2_1.Name = "rButton_kaime2_1";
            this.rButton_kaime2_1.Size = new System.Drawing.Size(40, 20);
            this.rButton_kaime2_1.TabIndex = 20;
            this.rButton_kaime2_1.TabStop = true;
            this.rButton_kaime2_1.Text = "1";
            this.rButton_kaime2_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rButton_kaime2_1.UseVisualStyleBackColor = true;
            // 
            // rButton_kaime2_6
            // 
            this.rButton_kaime2_6.Appearance = System.Windows.Forms.Appearance.Button;
            this.rButton_kaime2_6.Location = new System.Drawing.Point(200, 13);
            this.rButton_kaime2_6.Name = "rButton_kaime2_6";
            this.rButton_kaime2_6.Size = new System.Drawing.Size(40, 20);
            this.rButton_kaime2_6.TabIndex = 25;
            this.rButton_kaime2_6.TabStop = true;
            this.rButton_kaime2_6.Text = "6";
            this.rButton_kaime2_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rButton_kaime2_6.UseVisualStyleBackColor = true;
            // 
            // rButton_kaime1_6
            // 
            this.rButton_kaime1_6.Appearance = System.Windows.Forms.Appearance.Button;
            this.rButton_kaime1_6.Location = new System.Drawing.Point(200, 13);
            this.rButton_kaime1_6.Name = "rButton_kaime1_6";
            this.rButton_kaime1_6.Size = new System.Drawing.Size(40, 20);
            this.rButton_kaime1_6.TabIndex = 8;
            this.rButton_kaime1_6.Text = "6";
            this.rButton_kaime1_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rButton_kaime1_6.UseVisualStyleBackColor = true;
            // 
            // Form_kaime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(84, 84, 112);
            this.ClientSize = new System.Drawing.Size(252, 181);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_kaime";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Shown += new System.EventHandler(this.Form_kaime_Shown);
            this.groupBox_rank1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox_rank3.ResumeLayout(false);
            this.groupBox_rank2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        /// <summary>
        /// fm is kept only as a Form, so the result array is reached through the static
        /// Form_OzzCalc.kaimeArray rather than through this reference.
        /// </summary>
        public Form_kaime(object sender, string typeName, int no, Form_OzzCalc fm)
        {
            this.InitializeComponent();
            this.pSender = sender;
            this.pTypeName = typeName;
            this.pNo = no;
            this.pFm = fm;
        }
        private void Form_kaime_Shown(object sender, EventArgs e)
        {
            // Group enabling is redone on every show, overriding the designer default that leaves
            // rank 2 disabled. button_input_Click uses the same type test, so the two must stay in
            // step.
            if (this.pTypeName == "単勝" || this.pTypeName == "複勝")
            {
                this.groupBox_rank1.Enabled = true;
                this.groupBox_rank2.Enabled = false;
                this.groupBox_rank3.Enabled = false;
            }
            else if (this.pTypeName == "2連単" || this.pTypeName == "2連複" || this.pTypeName == "拡連")
            {
                this.groupBox_rank1.Enabled = true;
                this.groupBox_rank2.Enabled = true;
                this.groupBox_rank3.Enabled = false;
            }
            else
            {
                this.groupBox_rank1.Enabled = true;
                this.groupBox_rank2.Enabled = true;
                this.groupBox_rank3.Enabled = true;
            }
            //----------------------------------------------
            // エディットボックスから買い目を取得して入力
            //----------------------------------------------
            string sKaime = ((TextBox)this.pSender).Text;
            if (sKaime != "")
            {
                // Parts map to ranks by position and to buttons by name suffix. For example,
                // "3-5-1" targets rButton_kaime1_3, rButton_kaime2_5 and rButton_kaime3_1. A part
                // with no matching button, such as "?", matches nothing in that group.
                string[] kaimeParts = sKaime.Split('-');
                if (kaimeParts.Length > 0)
                {
                    foreach (Control control in this.groupBox_rank1.Controls)
                    {
                        RadioButton rdSelectCheck = control as RadioButton;

                        if (rdSelectCheck.Name == "rButton_kaime1_" + kaimeParts[0])
                        {
                            rdSelectCheck.Select();
                        }
                    }
                }
                if (kaimeParts.Length > 1)
                {
                    foreach (Control control in this.groupBox_rank2.Controls)
                    {
                        RadioButton rdSelectCheck = control as RadioButton;
                        if (rdSelectCheck.Name == "rButton_kaime2_" + kaimeParts[1])
                        {
                            rdSelectCheck.Select();
                        }
                    }
                }
                if (kaimeParts.Length > 2)
                {
                    foreach (Control control in this.groupBox_rank3.Controls)
                    {
                        RadioButton rdSelectCheck = control as RadioButton;
                        if (rdSelectCheck.Name == "rButton_kaime3_" + kaimeParts[2])
                        {
                            rdSelectCheck.Select();
                        }
                    }
                }
            }
        }
        //----------------------------------------------
        // 買い目を入力
        //----------------------------------------------
        private void button_input_Click(object sender, EventArgs e)
        {
            string kaime_str;
            string rank1_str = "?";
            string rank2_str = "?";
            string rank3_str = "?";

            // Each rank stays "?" when none of its buttons is checked. The checked button's Text,
            // not its name, becomes the number.
            foreach (Control control in this.groupBox_rank1.Controls)
            {
                RadioButton radio = control as RadioButton;
                if (radio != null && radio.Checked)
                {
                    rank1_str = radio.Text;
                }
            }
            foreach (Control control in this.groupBox_rank2.Controls)
            {
                RadioButton radio = control as RadioButton;
                if (radio != null && radio.Checked)
                {
                    rank2_str = radio.Text;
                }
            }
            foreach (Control control in this.groupBox_rank3.Controls)
            {
                RadioButton radio = control as RadioButton;
                if (radio != null && radio.Checked)
                {
                    rank3_str = radio.Text;
                }
            }
            //---------------------------------------
            // 賭式別に買い目を作成
            //---------------------------------------
            if (this.pTypeName == "単勝" || this.pTypeName == "複勝")
            {
                kaime_str = rank1_str;
            }
            else if (this.pTypeName == "2連単" || this.pTypeName == "2連複" || this.pTypeName == "拡連")
            {
                // For example, rank 1 on 2 and rank 2 on 6 gives "2-6". The rank 3 value is still
                // read but dropped.
                kaime_str = rank1_str + "-" + rank2_str;
            }
            else
            {
                // Any other type gets three parts. With only rank 1 checked on 4, this yields
                // "4-?-?".
                kaime_str = rank1_str + "-" + rank2_str + "-" + rank3_str;
            }
            //-----------------------------
            // 買い目入力ボックスに表示
            //-----------------------------
            ((TextBox)this.pFm.Controls["textBox_kaime" + this.pNo.ToString()]).Text = kaime_str;
            ((TextBox)this.pFm.Controls["textBox_kaime" + this.pNo.ToString()]).BackColor
                      = System.Drawing.Color.FromArgb(198, 231, 255);

            //--------------------------------
            //配列に格納
            //--------------------------------
            Form_OzzCalc.kaimeArray[this.pNo] = kaime_str;

            // The form closes only after the main form's box and kaimeArray both hold the same
            // string. The box is also tinted light blue to mark it as filled.
            this.Close();
        }
        //----------------------------------------------
        //クリア
        //----------------------------------------------
        private void button_clear_Click(object sender, EventArgs e)
        {
            //--------------------------------------
            //買い目エディットボックスクリアー
            //--------------------------------------
            ((TextBox)pSender).Text = "";
            ((TextBox)pSender).BackColor = System.Drawing.Color.FromArgb(255, 255, 255);

            //--------------------------------
            //配列に格納
            //--------------------------------
            Form_OzzCalc.kaimeArray[this.pNo] = null;

            // Clear resets the box through pSender and sets the array entry to null rather than an
            // empty string. Input writes through pFm and pNo, so the two paths touch the same box
            // only when pSender is that numbered box.
            this.Close();
        }

        /// <summary>
        /// Cancel leaves both the opening box and kaimeArray unchanged.
        /// </summary>
        private void button_close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
