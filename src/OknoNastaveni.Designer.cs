namespace GVD_DiP
{
    partial class OknoNastaveni
    {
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
            this.label1 = new System.Windows.Forms.Label();
            this.buttonBarvaRamecku = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonBarvaMrizky = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.buttonBarvaPismaStanice = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonFontPismaStanice = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.numericSirkaRamecku = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.numericSirkaRameckuStanice = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numericSirkaRameckuCas = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.numericVzdalenostStanic = new System.Windows.Forms.NumericUpDown();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.colorDialogBarva = new System.Windows.Forms.ColorDialog();
            this.fontDialogPismo = new System.Windows.Forms.FontDialog();
            ((System.ComponentModel.ISupportInitialize)(this.numericSirkaRamecku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSirkaRameckuStanice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSirkaRameckuCas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericVzdalenostStanic)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Barva rámečku:";
            // 
            // buttonBarvaRamecku
            // 
            this.buttonBarvaRamecku.Location = new System.Drawing.Point(170, 15);
            this.buttonBarvaRamecku.Name = "buttonBarvaRamecku";
            this.buttonBarvaRamecku.Size = new System.Drawing.Size(150, 23);
            this.buttonBarvaRamecku.TabIndex = 1;
            this.buttonBarvaRamecku.Click += new System.EventHandler(this.buttonBarva_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Barva mřížky:";
            // 
            // buttonBarvaMrizky
            // 
            this.buttonBarvaMrizky.Location = new System.Drawing.Point(170, 44);
            this.buttonBarvaMrizky.Name = "buttonBarvaMrizky";
            this.buttonBarvaMrizky.Size = new System.Drawing.Size(150, 23);
            this.buttonBarvaMrizky.TabIndex = 3;
            this.buttonBarvaMrizky.Click += new System.EventHandler(this.buttonBarva_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(140, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Barva písma stanic:";
            // 
            // buttonBarvaPismaStanice
            // 
            this.buttonBarvaPismaStanice.Location = new System.Drawing.Point(170, 73);
            this.buttonBarvaPismaStanice.Name = "buttonBarvaPismaStanice";
            this.buttonBarvaPismaStanice.Size = new System.Drawing.Size(150, 23);
            this.buttonBarvaPismaStanice.TabIndex = 5;
            this.buttonBarvaPismaStanice.Click += new System.EventHandler(this.buttonBarva_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 107);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(140, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Písmo stanic:";
            // 
            // buttonFontPismaStanice
            // 
            this.buttonFontPismaStanice.Location = new System.Drawing.Point(170, 102);
            this.buttonFontPismaStanice.Name = "buttonFontPismaStanice";
            this.buttonFontPismaStanice.Size = new System.Drawing.Size(150, 23);
            this.buttonFontPismaStanice.TabIndex = 7;
            this.buttonFontPismaStanice.Click += new System.EventHandler(this.buttonFontPismaStanice_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 136);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(140, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Šířka rámečku:";
            // 
            // numericSirkaRamecku
            // 
            this.numericSirkaRamecku.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericSirkaRamecku.Location = new System.Drawing.Point(170, 131);
            this.numericSirkaRamecku.Name = "numericSirkaRamecku";
            this.numericSirkaRamecku.Size = new System.Drawing.Size(150, 20);
            this.numericSirkaRamecku.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 165);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(140, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Šířka sloupce stanic:";
            // 
            // numericSirkaRameckuStanice
            // 
            this.numericSirkaRameckuStanice.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericSirkaRameckuStanice.Location = new System.Drawing.Point(170, 160);
            this.numericSirkaRameckuStanice.Name = "numericSirkaRameckuStanice";
            this.numericSirkaRameckuStanice.Size = new System.Drawing.Size(150, 20);
            this.numericSirkaRameckuStanice.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 194);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(140, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Šířka řádku časů:";
            // 
            // numericSirkaRameckuCas
            // 
            this.numericSirkaRameckuCas.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericSirkaRameckuCas.Location = new System.Drawing.Point(170, 189);
            this.numericSirkaRameckuCas.Name = "numericSirkaRameckuCas";
            this.numericSirkaRameckuCas.Size = new System.Drawing.Size(150, 20);
            this.numericSirkaRameckuCas.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 223);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(140, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Vzdálenost stanic bez úseku:";
            // 
            // numericVzdalenostStanic
            // 
            this.numericVzdalenostStanic.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericVzdalenostStanic.Location = new System.Drawing.Point(170, 218);
            this.numericVzdalenostStanic.Name = "numericVzdalenostStanic";
            this.numericVzdalenostStanic.Size = new System.Drawing.Size(150, 20);
            this.numericVzdalenostStanic.TabIndex = 15;
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(176, 250);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(69, 27);
            this.buttonOk.TabIndex = 16;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(251, 250);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(69, 27);
            this.buttonCancel.TabIndex = 17;
            this.buttonCancel.Text = "Storno";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // OknoNastaveni
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(334, 289);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonBarvaRamecku);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.buttonBarvaMrizky);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.buttonBarvaPismaStanice);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.buttonFontPismaStanice);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numericSirkaRamecku);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.numericSirkaRameckuStanice);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.numericSirkaRameckuCas);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.numericVzdalenostStanic);
            this.Controls.Add(this.label8);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OknoNastaveni";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nastavení GVD";
            ((System.ComponentModel.ISupportInitialize)(this.numericSirkaRamecku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSirkaRameckuStanice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericSirkaRameckuCas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericVzdalenostStanic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button buttonBarvaRamecku;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button buttonBarvaMrizky;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button buttonBarvaPismaStanice;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonFontPismaStanice;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown numericSirkaRamecku;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericSirkaRameckuStanice;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown numericSirkaRameckuCas;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.NumericUpDown numericVzdalenostStanic;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ColorDialog colorDialogBarva;
        private System.Windows.Forms.FontDialog fontDialogPismo;
    }
}
