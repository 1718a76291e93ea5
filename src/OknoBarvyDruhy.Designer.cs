namespace GVD_DiP
{
    partial class OknoBarvyDruhy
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
            this.tabulkaDruhy = new System.Windows.Forms.DataGridView();
            this.druh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.barva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonZmenitBarvu = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.colorDialogBarva = new System.Windows.Forms.ColorDialog();
            ((System.ComponentModel.ISupportInitialize)(this.tabulkaDruhy)).BeginInit();
            this.SuspendLayout();
            // 
            // tabulkaDruhy
            // 
            this.tabulkaDruhy.AllowUserToAddRows = false;
            this.tabulkaDruhy.AllowUserToDeleteRows = false;
            this.tabulkaDruhy.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tabulkaDruhy.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.druh,
            this.barva});
            this.tabulkaDruhy.Location = new System.Drawing.Point(12, 12);
            this.tabulkaDruhy.MultiSelect = false;
            this.tabulkaDruhy.Name = "tabulkaDruhy";
            this.tabulkaDruhy.ReadOnly = true;
            this.tabulkaDruhy.RowHeadersVisible = false;
            this.tabulkaDruhy.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tabulkaDruhy.Size = new System.Drawing.Size(220, 300);
            this.tabulkaDruhy.TabIndex = 0;
            this.tabulkaDruhy.DoubleClick += new System.EventHandler(this.buttonZmenitBarvu_Click);
            // 
            // druh
            // 
            this.druh.HeaderText = "Druh";
            this.druh.Name = "druh";
            this.druh.ReadOnly = true;
            // 
            // barva
            // 
            this.barva.HeaderText = "Barva";
            this.barva.Name = "barva";
            this.barva.ReadOnly = true;
            // 
            // buttonZmenitBarvu
            // 
            this.buttonZmenitBarvu.Location = new System.Drawing.Point(238, 12);
            this.buttonZmenitBarvu.Name = "buttonZmenitBarvu";
            this.buttonZmenitBarvu.Size = new System.Drawing.Size(90, 27);
            this.buttonZmenitBarvu.TabIndex = 1;
            this.buttonZmenitBarvu.Text = "Změnit barvu";
            this.buttonZmenitBarvu.UseVisualStyleBackColor = true;
            this.buttonZmenitBarvu.Click += new System.EventHandler(this.buttonZmenitBarvu_Click);
            // 
            // buttonOk
            // 
            this.buttonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOk.Location = new System.Drawing.Point(238, 252);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(90, 27);
            this.buttonOk.TabIndex = 2;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(238, 285);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(90, 27);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Storno";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // OknoBarvyDruhy
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(340, 324);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.buttonZmenitBarvu);
            this.Controls.Add(this.tabulkaDruhy);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OknoBarvyDruhy";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Barvy druhů vlaků";
            ((System.ComponentModel.ISupportInitialize)(this.tabulkaDruhy)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView tabulkaDruhy;
        private System.Windows.Forms.DataGridViewTextBoxColumn druh;
        private System.Windows.Forms.DataGridViewTextBoxColumn barva;
        private System.Windows.Forms.Button buttonZmenitBarvu;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ColorDialog colorDialogBarva;
    }
}
