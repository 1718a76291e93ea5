using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GVD_DiP
{
    partial class OknoInfoVlak
    {
        private System.ComponentModel.IContainer components = null;
        

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OknoInfoVlak));
            this.textBoxCisloVlaku = new System.Windows.Forms.TextBox();
            this.textBoxNazevVlaku = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tabulkaTrasaVlaku = new System.Windows.Forms.DataGridView();
            this.cisloStanice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.denP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.casPrijezd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.denO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.casOdjezd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.druh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.tabulkaTrasaVlaku)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxCisloVlaku
            // 
            this.textBoxCisloVlaku.Location = new System.Drawing.Point(88, 12);
            this.textBoxCisloVlaku.Name = "textBoxCisloVlaku";
            this.textBoxCisloVlaku.ReadOnly = true;
            this.textBoxCisloVlaku.Size = new System.Drawing.Size(125, 20);
            this.textBoxCisloVlaku.TabIndex = 0;
            // 
            // textBoxNazevVlaku
            // 
            this.textBoxNazevVlaku.Location = new System.Drawing.Point(88, 38);
            this.textBoxNazevVlaku.Name = "textBoxNazevVlaku";
            this.textBoxNazevVlaku.ReadOnly = true;
            this.textBoxNazevVlaku.Size = new System.Drawing.Size(125, 20);
            this.textBoxNazevVlaku.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Číslo vlaku:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Název vlaku:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 13);
            this.label3.TabIndex = 6;
            this.label3.Text = "Trasa vlaku:";
            // 
            // tabulkaTrasaVlaku
            // 
            this.tabulkaTrasaVlaku.AllowUserToAddRows = false;
            this.tabulkaTrasaVlaku.AllowUserToDeleteRows = false;
            this.tabulkaTrasaVlaku.AllowUserToResizeColumns = false;
            this.tabulkaTrasaVlaku.AllowUserToResizeRows = false;
            this.tabulkaTrasaVlaku.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabulkaTrasaVlaku.BackgroundColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tabulkaTrasaVlaku.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.tabulkaTrasaVlaku.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.tabulkaTrasaVlaku.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tabulkaTrasaVlaku.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cisloStanice,
            this.denP,
            this.casPrijezd,
            this.denO,
            this.casOdjezd,
            this.druh});
            this.tabulkaTrasaVlaku.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabulkaTrasaVlaku.GridColor = System.Drawing.SystemColors.ControlLight;
            this.tabulkaTrasaVlaku.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tabulkaTrasaVlaku.Location = new System.Drawing.Point(15, 84);
            this.tabulkaTrasaVlaku.Name = "tabulkaTrasaVlaku";
            this.tabulkaTrasaVlaku.ReadOnly = true;
            this.tabulkaTrasaVlaku.RowHeadersWidth = 20;
            this.tabulkaTrasaVlaku.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.tabulkaTrasaVlaku.RowTemplate.Height = 18;
            this.tabulkaTrasaVlaku.RowTemplate.ReadOnly = true;
            this.tabulkaTrasaVlaku.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tabulkaTrasaVlaku.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tabulkaTrasaVlaku.Size = new System.Drawing.Size(460, 347);
            this.tabulkaTrasaVlaku.TabIndex = 7;
            // 
            // cisloStanice
            // 
            this.cisloStanice.Frozen = true;
            this.cisloStanice.HeaderText = "Název stanice";
            this.cisloStanice.Name = "cisloStanice";
            this.cisloStanice.ReadOnly = true;
            this.cisloStanice.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cisloStanice.Width = 175;
            // 
            // denP
            // 
            this.denP.Frozen = true;
            this.denP.HeaderText = "D";
            this.denP.Name = "denP";
            this.denP.ReadOnly = true;
            this.denP.ToolTipText = "Den příjezdu";
            this.denP.Width = 20;
            // 
            // casPrijezd
            // 
            this.casPrijezd.Frozen = true;
            this.casPrijezd.HeaderText = "Příjezd";
            this.casPrijezd.Name = "casPrijezd";
            this.casPrijezd.ReadOnly = true;
            this.casPrijezd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.casPrijezd.Width = 75;
            // 
            // denO
            // 
            this.denO.Frozen = true;
            this.denO.HeaderText = "D";
            this.denO.Name = "denO";
            this.denO.ReadOnly = true;
            this.denO.ToolTipText = "Den odjezdu";
            this.denO.Width = 20;
            // 
            // casOdjezd
            // 
            this.casOdjezd.Frozen = true;
            this.casOdjezd.HeaderText = "Odjezd";
            this.casOdjezd.Name = "casOdjezd";
            this.casOdjezd.ReadOnly = true;
            this.casOdjezd.Width = 75;
            // 
            // druh
            // 
            this.druh.Frozen = true;
            this.druh.HeaderText = "Druh v.";
            this.druh.Name = "druh";
            this.druh.ReadOnly = true;
            this.druh.Width = 55;
            // 
            // OknoInfoVlak
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(488, 443);
            this.Controls.Add(this.tabulkaTrasaVlaku);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxNazevVlaku);
            this.Controls.Add(this.textBoxCisloVlaku);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(496, 800);
            this.MinimumSize = new System.Drawing.Size(496, 477);
            this.Name = "OknoInfoVlak";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Výpis trasy vlaku";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.tabulkaTrasaVlaku)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBoxCisloVlaku;
        private System.Windows.Forms.TextBox textBoxNazevVlaku;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView tabulkaTrasaVlaku;
        private DataGridViewTextBoxColumn cisloStanice;
        private DataGridViewTextBoxColumn denP;
        private DataGridViewTextBoxColumn casPrijezd;
        private DataGridViewTextBoxColumn denO;
        private DataGridViewTextBoxColumn casOdjezd;
        private DataGridViewTextBoxColumn druh;
    }
}
