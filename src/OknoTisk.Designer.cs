using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace GVD_DiP
{
    partial class OknoTisk
    {
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonNahled;
        private System.Windows.Forms.Button buttonTisk;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxTiskOd;
        private System.Windows.Forms.TextBox textBoxTiskDo;                
        private System.Windows.Forms.RadioButton radioButtonTiskAktualni;
        private System.Windows.Forms.RadioButton radioButtonTiskRoztahnout;
        private System.Windows.Forms.RadioButton radioButtonTiskVyber;
        private System.Windows.Forms.GroupBox groupBox1;
        private Button buttonTiskUlozit;
                

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OknoTisk));
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonNahled = new System.Windows.Forms.Button();
            this.buttonTisk = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxTiskOd = new System.Windows.Forms.TextBox();
            this.textBoxTiskDo = new System.Windows.Forms.TextBox();
            this.radioButtonTiskAktualni = new System.Windows.Forms.RadioButton();
            this.radioButtonTiskRoztahnout = new System.Windows.Forms.RadioButton();
            this.radioButtonTiskVyber = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonTiskUlozit = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(359, 64);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(69, 27);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "Storno";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonNahled
            // 
            this.buttonNahled.Location = new System.Drawing.Point(359, 31);
            this.buttonNahled.Name = "buttonNahled";
            this.buttonNahled.Size = new System.Drawing.Size(69, 27);
            this.buttonNahled.TabIndex = 1;
            this.buttonNahled.Text = "Náhled";
            this.buttonNahled.UseVisualStyleBackColor = true;
            this.buttonNahled.Click += new System.EventHandler(this.buttonNahled_Click);
            // 
            // buttonTisk
            // 
            this.buttonTisk.Location = new System.Drawing.Point(284, 31);
            this.buttonTisk.Name = "buttonTisk";
            this.buttonTisk.Size = new System.Drawing.Size(69, 27);
            this.buttonTisk.TabIndex = 2;
            this.buttonTisk.Text = "Tisk";
            this.buttonTisk.UseVisualStyleBackColor = true;
            this.buttonTisk.Click += new System.EventHandler(this.buttonTisk_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(137, 67);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Od:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(197, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Do:";
            // 
            // textBoxTiskOd
            // 
            this.textBoxTiskOd.Enabled = false;
            this.textBoxTiskOd.Location = new System.Drawing.Point(167, 64);
            this.textBoxTiskOd.Name = "textBoxTiskOd";
            this.textBoxTiskOd.Size = new System.Drawing.Size(24, 20);
            this.textBoxTiskOd.TabIndex = 8;
            this.textBoxTiskOd.Text = "0";
            // 
            // textBoxTiskDo
            // 
            this.textBoxTiskDo.Enabled = false;
            this.textBoxTiskDo.Location = new System.Drawing.Point(227, 64);
            this.textBoxTiskDo.Name = "textBoxTiskDo";
            this.textBoxTiskDo.Size = new System.Drawing.Size(24, 20);
            this.textBoxTiskDo.TabIndex = 9;
            this.textBoxTiskDo.Text = "24";
            // 
            // radioButtonTiskAktualni
            // 
            this.radioButtonTiskAktualni.AutoSize = true;
            this.radioButtonTiskAktualni.Checked = true;
            this.radioButtonTiskAktualni.Location = new System.Drawing.Point(6, 19);
            this.radioButtonTiskAktualni.Name = "radioButtonTiskAktualni";
            this.radioButtonTiskAktualni.Size = new System.Drawing.Size(184, 17);
            this.radioButtonTiskAktualni.TabIndex = 10;
            this.radioButtonTiskAktualni.TabStop = true;
            this.radioButtonTiskAktualni.Text = "Tisknout aktuální zobrazení GVD";
            this.radioButtonTiskAktualni.UseVisualStyleBackColor = true;
            this.radioButtonTiskAktualni.CheckedChanged += new System.EventHandler(this.radioButtonTiskAktualni_CheckedChanged);
            // 
            // radioButtonTiskRoztahnout
            // 
            this.radioButtonTiskRoztahnout.AutoSize = true;
            this.radioButtonTiskRoztahnout.Location = new System.Drawing.Point(6, 42);
            this.radioButtonTiskRoztahnout.Name = "radioButtonTiskRoztahnout";
            this.radioButtonTiskRoztahnout.Size = new System.Drawing.Size(188, 17);
            this.radioButtonTiskRoztahnout.TabIndex = 11;
            this.radioButtonTiskRoztahnout.Text = "Roztáhnout GVD na celou stránku";
            this.radioButtonTiskRoztahnout.UseVisualStyleBackColor = true;
            this.radioButtonTiskRoztahnout.CheckedChanged += new System.EventHandler(this.radioButtonTiskRoztahnout_CheckedChanged);
            // 
            // radioButtonTiskVyber
            // 
            this.radioButtonTiskVyber.AutoSize = true;
            this.radioButtonTiskVyber.Location = new System.Drawing.Point(6, 65);
            this.radioButtonTiskVyber.Name = "radioButtonTiskVyber";
            this.radioButtonTiskVyber.Size = new System.Drawing.Size(117, 17);
            this.radioButtonTiskVyber.TabIndex = 12;
            this.radioButtonTiskVyber.Text = "Tisknout jen hodiny";
            this.radioButtonTiskVyber.UseVisualStyleBackColor = true;
            this.radioButtonTiskVyber.CheckedChanged += new System.EventHandler(this.radioButtonTiskVyber_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonTiskAktualni);
            this.groupBox1.Controls.Add(this.radioButtonTiskVyber);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.radioButtonTiskRoztahnout);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.textBoxTiskOd);
            this.groupBox1.Controls.Add(this.textBoxTiskDo);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(266, 96);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Zobrazení na stránce";
            // 
            // buttonTiskUlozit
            // 
            this.buttonTiskUlozit.Location = new System.Drawing.Point(284, 64);
            this.buttonTiskUlozit.Name = "buttonTiskUlozit";
            this.buttonTiskUlozit.Size = new System.Drawing.Size(69, 27);
            this.buttonTiskUlozit.TabIndex = 14;
            this.buttonTiskUlozit.Text = "Uložit";
            this.buttonTiskUlozit.UseVisualStyleBackColor = true;
            this.buttonTiskUlozit.Click += new System.EventHandler(this.buttonTiskUlozit_Click);
            // 
            // OknoTisk
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 120);
            this.Controls.Add(this.buttonTiskUlozit);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.buttonTisk);
            this.Controls.Add(this.buttonNahled);
            this.Controls.Add(this.buttonCancel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "OknoTisk";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nastavení tisku";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        
        }
    }
