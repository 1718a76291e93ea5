namespace GVD_DiP
{
    partial class OknoHlavni
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OknoHlavni));
            this.menuHlavni = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.vzhledStránkyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nastaveníTiskuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.náhledTiskuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tiskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nastaveníToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uložitNastaveníToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.defaulníNastaveníToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileNacteni = new System.Windows.Forms.OpenFileDialog();
            this.spodniStrip = new System.Windows.Forms.StatusStrip();
            this.progressBarSpodni = new System.Windows.Forms.ToolStripProgressBar();
            this.spodniInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabulkaBody = new System.Windows.Forms.DataGridView();
            this.cisloStanice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nazevStanice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControlHlavni = new System.Windows.Forms.TabControl();
            this.tabPageBody = new System.Windows.Forms.TabPage();
            this.buttonReset = new System.Windows.Forms.Button();
            this.buttonObnov = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxStanice = new System.Windows.Forms.TextBox();
            this.buttonPokracovat = new System.Windows.Forms.Button();
            this.buttonNahoru = new System.Windows.Forms.Button();
            this.buttonDolu = new System.Windows.Forms.Button();
            this.buttonOdeberBod = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.tabulkaVybraneBody = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonVyberBod = new System.Windows.Forms.Button();
            this.tabPageVlaky = new System.Windows.Forms.TabPage();
            this.buttonResetVlaky = new System.Windows.Forms.Button();
            this.groupBoxNasteveniGVD = new System.Windows.Forms.GroupBox();
            this.checkBoxVzdalenosti = new System.Windows.Forms.CheckBox();
            this.buttonZobrazGrafikon = new System.Windows.Forms.Button();
            this.buttonOdeberVlak = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.tabulkaVybraneVlaky = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonVyberVlak = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.tabulkaVlaky = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nazev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.staniceStart = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.staniceCil = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.casOdjezd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.casPrijezd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPageGrafikon = new System.Windows.Forms.TabPage();
            this.groupBoxOvladani = new System.Windows.Forms.GroupBox();
            this.checkBoxOvladaniPrekryvani = new System.Windows.Forms.CheckBox();
            this.checkBoxOvladaniCasy = new System.Windows.Forms.CheckBox();
            this.checkBoxOvladaniCislaVlaku = new System.Windows.Forms.CheckBox();
            this.checkBoxOvladaniVzdalenosti = new System.Windows.Forms.CheckBox();
            this.label12 = new System.Windows.Forms.Label();
            this.buttonBarvyMrizky = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.buttonBarvyDruhy = new System.Windows.Forms.Button();
            this.checkBoxOvladaniListy = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.buttonMinusList = new System.Windows.Forms.Button();
            this.buttonPlusList = new System.Windows.Forms.Button();
            this.buttonVycentrovat = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.buttonPlusVyska = new System.Windows.Forms.Button();
            this.buttonMinusVyska = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.buttonPlusSirka = new System.Windows.Forms.Button();
            this.buttonMinusSirka = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.buttonPlus = new System.Windows.Forms.Button();
            this.buttonMinus = new System.Windows.Forms.Button();
            this.printDokumentGrafikon = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialogGrafikon = new System.Windows.Forms.PrintPreviewDialog();
            this.printDialogGrafikon = new System.Windows.Forms.PrintDialog();
            this.pageSetupDialog = new System.Windows.Forms.PageSetupDialog();
            this.komponentaGVD1 = new GVD_DiP.KomponentaGVD();
            this.menuHlavni.SuspendLayout();
            this.spodniStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabulkaBody)).BeginInit();
            this.tabControlHlavni.SuspendLayout();
            this.tabPageBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabulkaVybraneBody)).BeginInit();
            this.tabPageVlaky.SuspendLayout();
            this.groupBoxNasteveniGVD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabulkaVybraneVlaky)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabulkaVlaky)).BeginInit();
            this.tabPageGrafikon.SuspendLayout();
            this.groupBoxOvladani.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuHlavni
            // 
            this.menuHlavni.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.nastaveníToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuHlavni.Location = new System.Drawing.Point(0, 0);
            this.menuHlavni.Name = "menuHlavni";
            this.menuHlavni.Size = new System.Drawing.Size(992, 24);
            this.menuHlavni.TabIndex = 4;
            this.menuHlavni.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadToolStripMenuItem,
            this.vzhledStránkyToolStripMenuItem,
            this.nastaveníTiskuToolStripMenuItem,
            this.náhledTiskuToolStripMenuItem,
            this.tiskToolStripMenuItem,
            this.closeToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.ShortcutKeyDisplayString = "";
            this.fileToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Alt)));
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.fileToolStripMenuItem.Text = "Soubor";
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.loadToolStripMenuItem.Text = "Načti soubory";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // vzhledStránkyToolStripMenuItem
            // 
            this.vzhledStránkyToolStripMenuItem.Name = "vzhledStránkyToolStripMenuItem";
            this.vzhledStránkyToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.vzhledStránkyToolStripMenuItem.Text = "Vzhled stránky";
            this.vzhledStránkyToolStripMenuItem.Click += new System.EventHandler(this.vzhledStránkyToolStripMenuItem_Click);
            // 
            // nastaveníTiskuToolStripMenuItem
            // 
            this.nastaveníTiskuToolStripMenuItem.Name = "nastaveníTiskuToolStripMenuItem";
            this.nastaveníTiskuToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.nastaveníTiskuToolStripMenuItem.Text = "Nastavení tisku";
            this.nastaveníTiskuToolStripMenuItem.Click += new System.EventHandler(this.nastaveníTiskuToolStripMenuItem_Click);
            // 
            // náhledTiskuToolStripMenuItem
            // 
            this.náhledTiskuToolStripMenuItem.Name = "náhledTiskuToolStripMenuItem";
            this.náhledTiskuToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.náhledTiskuToolStripMenuItem.Text = "Náhled tisku";
            this.náhledTiskuToolStripMenuItem.Click += new System.EventHandler(this.náhledTiskuToolStripMenuItem_Click);
            // 
            // tiskToolStripMenuItem
            // 
            this.tiskToolStripMenuItem.Name = "tiskToolStripMenuItem";
            this.tiskToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.tiskToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.tiskToolStripMenuItem.Text = "Tisk";
            this.tiskToolStripMenuItem.Click += new System.EventHandler(this.tiskToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(191, 22);
            this.closeToolStripMenuItem.Text = "Konec";
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // nastaveníToolStripMenuItem
            // 
            this.nastaveníToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uložitNastaveníToolStripMenuItem,
            this.defaulníNastaveníToolStripMenuItem});
            this.nastaveníToolStripMenuItem.Name = "nastaveníToolStripMenuItem";
            this.nastaveníToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            this.nastaveníToolStripMenuItem.Text = "Nastavení";
            // 
            // uložitNastaveníToolStripMenuItem
            // 
            this.uložitNastaveníToolStripMenuItem.Name = "uložitNastaveníToolStripMenuItem";
            this.uložitNastaveníToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.uložitNastaveníToolStripMenuItem.Text = "Uložit nastavení";
            this.uložitNastaveníToolStripMenuItem.Click += new System.EventHandler(this.uložitNastaveníToolStripMenuItem_Click);
            // 
            // defaulníNastaveníToolStripMenuItem
            // 
            this.defaulníNastaveníToolStripMenuItem.Name = "defaulníNastaveníToolStripMenuItem";
            this.defaulníNastaveníToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.defaulníNastaveníToolStripMenuItem.Text = "Defaulní nastavení";
            this.defaulníNastaveníToolStripMenuItem.Click += new System.EventHandler(this.defaulníNastaveníToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(68, 20);
            this.helpToolStripMenuItem.Text = "Nápověda";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.aboutToolStripMenuItem.Text = "O aplikaci";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // openFileNacteni
            // 
            this.openFileNacteni.Title = "Načtení souborů";
            // 
            // spodniStrip
            // 
            this.spodniStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.progressBarSpodni,
            this.spodniInfo});
            this.spodniStrip.Location = new System.Drawing.Point(0, 544);
            this.spodniStrip.Name = "spodniStrip";
            this.spodniStrip.Size = new System.Drawing.Size(992, 22);
            this.spodniStrip.TabIndex = 5;
            this.spodniStrip.Text = "statusStrip1";
            // 
            // progressBarSpodni
            // 
            this.progressBarSpodni.MarqueeAnimationSpeed = 1000;
            this.progressBarSpodni.Maximum = 5;
            this.progressBarSpodni.Name = "progressBarSpodni";
            this.progressBarSpodni.Size = new System.Drawing.Size(200, 16);
            this.progressBarSpodni.Step = 1;
            // 
            // spodniInfo
            // 
            this.spodniInfo.Name = "spodniInfo";
            this.spodniInfo.Size = new System.Drawing.Size(52, 17);
            this.spodniInfo.Text = "Spuštěno";
            // 
            // tabulkaBody
            // 
            this.tabulkaBody.AllowUserToAddRows = false;
            this.tabulkaBody.AllowUserToDeleteRows = false;
            this.tabulkaBody.AllowUserToResizeColumns = false;
            this.tabulkaBody.AllowUserToResizeRows = false;
            this.tabulkaBody.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.tabulkaBody.BackgroundColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tabulkaBody.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.tabulkaBody.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.tabulkaBody.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tabulkaBody.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cisloStanice,
            this.nazevStanice});
            this.tabulkaBody.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabulkaBody.GridColor = System.Drawing.SystemColors.ControlLight;
            this.tabulkaBody.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tabulkaBody.Location = new System.Drawing.Point(120, 29);
            this.tabulkaBody.Name = "tabulkaBody";
            this.tabulkaBody.ReadOnly = true;
            this.tabulkaBody.RowHeadersWidth = 20;
            this.tabulkaBody.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.tabulkaBody.RowTemplate.Height = 18;
            this.tabulkaBody.RowTemplate.ReadOnly = true;
            this.tabulkaBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tabulkaBody.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tabulkaBody.Size = new System.Drawing.Size(357, 369);
            this.tabulkaBody.TabIndex = 0;
            this.tabulkaBody.Enter += new System.EventHandler(this.tabulkaBody_Enter);
            this.tabulkaBody.DoubleClick += new System.EventHandler(this.tabulkaBody_DoubleClick);
            this.tabulkaBody.Leave += new System.EventHandler(this.tabulkaBody_Leave);
            this.tabulkaBody.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabulkaBody_KeyDown);
            this.tabulkaBody.Click += new System.EventHandler(this.tabulkaBody_Click);
            // 
            // cisloStanice
            // 
            this.cisloStanice.Frozen = true;
            this.cisloStanice.HeaderText = "Č.stanice";
            this.cisloStanice.Name = "cisloStanice";
            this.cisloStanice.ReadOnly = true;
            this.cisloStanice.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // nazevStanice
            // 
            this.nazevStanice.Frozen = true;
            this.nazevStanice.HeaderText = "Název stanice";
            this.nazevStanice.Name = "nazevStanice";
            this.nazevStanice.ReadOnly = true;
            this.nazevStanice.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.nazevStanice.Width = 175;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(117, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(79, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Seznam stanic:";
            // 
            // tabControlHlavni
            // 
            this.tabControlHlavni.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlHlavni.Controls.Add(this.tabPageBody);
            this.tabControlHlavni.Controls.Add(this.tabPageVlaky);
            this.tabControlHlavni.Controls.Add(this.tabPageGrafikon);
            this.tabControlHlavni.Location = new System.Drawing.Point(17, 35);
            this.tabControlHlavni.Name = "tabControlHlavni";
            this.tabControlHlavni.SelectedIndex = 0;
            this.tabControlHlavni.Size = new System.Drawing.Size(963, 506);
            this.tabControlHlavni.TabIndex = 10;
            // 
            // tabPageBody
            // 
            this.tabPageBody.Controls.Add(this.buttonReset);
            this.tabPageBody.Controls.Add(this.buttonObnov);
            this.tabPageBody.Controls.Add(this.label5);
            this.tabPageBody.Controls.Add(this.textBoxStanice);
            this.tabPageBody.Controls.Add(this.buttonPokracovat);
            this.tabPageBody.Controls.Add(this.buttonNahoru);
            this.tabPageBody.Controls.Add(this.buttonDolu);
            this.tabPageBody.Controls.Add(this.buttonOdeberBod);
            this.tabPageBody.Controls.Add(this.label2);
            this.tabPageBody.Controls.Add(this.tabulkaVybraneBody);
            this.tabPageBody.Controls.Add(this.buttonVyberBod);
            this.tabPageBody.Controls.Add(this.label1);
            this.tabPageBody.Controls.Add(this.tabulkaBody);
            this.tabPageBody.Location = new System.Drawing.Point(4, 22);
            this.tabPageBody.Name = "tabPageBody";
            this.tabPageBody.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBody.Size = new System.Drawing.Size(955, 480);
            this.tabPageBody.TabIndex = 0;
            this.tabPageBody.Text = "Seznamy stanic";
            this.tabPageBody.UseVisualStyleBackColor = true;
            // 
            // buttonReset
            // 
            this.buttonReset.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonReset.Location = new System.Drawing.Point(686, 405);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(50, 23);
            this.buttonReset.TabIndex = 20;
            this.buttonReset.Text = "Reset";
            this.buttonReset.UseVisualStyleBackColor = true;
            this.buttonReset.Click += new System.EventHandler(this.buttonReset_Click);
            // 
            // buttonObnov
            // 
            this.buttonObnov.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonObnov.Location = new System.Drawing.Point(120, 404);
            this.buttonObnov.Name = "buttonObnov";
            this.buttonObnov.Size = new System.Drawing.Size(51, 22);
            this.buttonObnov.TabIndex = 19;
            this.buttonObnov.Text = "Obnov";
            this.buttonObnov.UseVisualStyleBackColor = true;
            this.buttonObnov.Click += new System.EventHandler(this.buttonObnov_Click);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(310, 410);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 13);
            this.label5.TabIndex = 18;
            this.label5.Text = "Najdi stanici:";
            // 
            // textBoxStanice
            // 
            this.textBoxStanice.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.textBoxStanice.Location = new System.Drawing.Point(383, 404);
            this.textBoxStanice.Name = "textBoxStanice";
            this.textBoxStanice.Size = new System.Drawing.Size(94, 20);
            this.textBoxStanice.TabIndex = 17;
            this.textBoxStanice.TextChanged += new System.EventHandler(this.textBoxStanice_TextChanged);
            this.textBoxStanice.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxStanice_KeyDown);
            // 
            // buttonPokracovat
            // 
            this.buttonPokracovat.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonPokracovat.Location = new System.Drawing.Point(767, 406);
            this.buttonPokracovat.Name = "buttonPokracovat";
            this.buttonPokracovat.Size = new System.Drawing.Size(75, 23);
            this.buttonPokracovat.TabIndex = 1;
            this.buttonPokracovat.Text = "Pokračovat";
            this.buttonPokracovat.UseVisualStyleBackColor = true;
            this.buttonPokracovat.Click += new System.EventHandler(this.buttonPokracovat_Click);
            // 
            // buttonNahoru
            // 
            this.buttonNahoru.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonNahoru.Location = new System.Drawing.Point(485, 406);
            this.buttonNahoru.Name = "buttonNahoru";
            this.buttonNahoru.Size = new System.Drawing.Size(50, 23);
            this.buttonNahoru.TabIndex = 15;
            this.buttonNahoru.Text = "Nahoru";
            this.buttonNahoru.UseVisualStyleBackColor = true;
            this.buttonNahoru.Click += new System.EventHandler(this.buttonNahoru_Click);
            // 
            // buttonDolu
            // 
            this.buttonDolu.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonDolu.Location = new System.Drawing.Point(541, 405);
            this.buttonDolu.Name = "buttonDolu";
            this.buttonDolu.Size = new System.Drawing.Size(50, 23);
            this.buttonDolu.TabIndex = 14;
            this.buttonDolu.Text = "Dolu";
            this.buttonDolu.UseVisualStyleBackColor = true;
            this.buttonDolu.Click += new System.EventHandler(this.buttonDolu_Click);
            // 
            // buttonOdeberBod
            // 
            this.buttonOdeberBod.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonOdeberBod.Location = new System.Drawing.Point(597, 405);
            this.buttonOdeberBod.Name = "buttonOdeberBod";
            this.buttonOdeberBod.Size = new System.Drawing.Size(83, 23);
            this.buttonOdeberBod.TabIndex = 13;
            this.buttonOdeberBod.Text = "Odeber stanici";
            this.buttonOdeberBod.UseVisualStyleBackColor = true;
            this.buttonOdeberBod.Click += new System.EventHandler(this.buttonOdeberBod_Click);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(482, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(131, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Seznam vybraných stanic:";
            // 
            // tabulkaVybraneBody
            // 
            this.tabulkaVybraneBody.AllowUserToAddRows = false;
            this.tabulkaVybraneBody.AllowUserToDeleteRows = false;
            this.tabulkaVybraneBody.AllowUserToResizeColumns = false;
            this.tabulkaVybraneBody.AllowUserToResizeRows = false;
            this.tabulkaVybraneBody.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.tabulkaVybraneBody.BackgroundColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tabulkaVybraneBody.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.tabulkaVybraneBody.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.tabulkaVybraneBody.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tabulkaVybraneBody.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.tabulkaVybraneBody.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabulkaVybraneBody.GridColor = System.Drawing.SystemColors.ControlLight;
            this.tabulkaVybraneBody.Location = new System.Drawing.Point(485, 29);
            this.tabulkaVybraneBody.Name = "tabulkaVybraneBody";
            this.tabulkaVybraneBody.ReadOnly = true;
            this.tabulkaVybraneBody.RowHeadersWidth = 20;
            this.tabulkaVybraneBody.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.tabulkaVybraneBody.RowTemplate.Height = 18;
            this.tabulkaVybraneBody.RowTemplate.ReadOnly = true;
            this.tabulkaVybraneBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tabulkaVybraneBody.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tabulkaVybraneBody.Size = new System.Drawing.Size(357, 369);
            this.tabulkaVybraneBody.TabIndex = 2;
            this.tabulkaVybraneBody.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabulkaVybraneBody_KeyDown);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.Frozen = true;
            this.dataGridViewTextBoxColumn1.HeaderText = "Č.stanice";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.Frozen = true;
            this.dataGridViewTextBoxColumn2.HeaderText = "Název stanice";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn2.Width = 175;
            // 
            // buttonVyberBod
            // 
            this.buttonVyberBod.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonVyberBod.Location = new System.Drawing.Point(177, 404);
            this.buttonVyberBod.Name = "buttonVyberBod";
            this.buttonVyberBod.Size = new System.Drawing.Size(82, 23);
            this.buttonVyberBod.TabIndex = 10;
            this.buttonVyberBod.Text = "Vyber stanici";
            this.buttonVyberBod.UseVisualStyleBackColor = true;
            this.buttonVyberBod.Click += new System.EventHandler(this.buttonVyberBod_Click);
            // 
            // tabPageVlaky
            // 
            this.tabPageVlaky.Controls.Add(this.buttonResetVlaky);
            this.tabPageVlaky.Controls.Add(this.groupBoxNasteveniGVD);
            this.tabPageVlaky.Controls.Add(this.buttonOdeberVlak);
            this.tabPageVlaky.Controls.Add(this.label3);
            this.tabPageVlaky.Controls.Add(this.tabulkaVybraneVlaky);
            this.tabPageVlaky.Controls.Add(this.buttonVyberVlak);
            this.tabPageVlaky.Controls.Add(this.label4);
            this.tabPageVlaky.Controls.Add(this.tabulkaVlaky);
            this.tabPageVlaky.Location = new System.Drawing.Point(4, 22);
            this.tabPageVlaky.Name = "tabPageVlaky";
            this.tabPageVlaky.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageVlaky.Size = new System.Drawing.Size(955, 480);
            this.tabPageVlaky.TabIndex = 1;
            this.tabPageVlaky.Text = "Seznamy vlaků";
            this.tabPageVlaky.UseVisualStyleBackColor = true;
            // 
            // buttonResetVlaky
            // 
            this.buttonResetVlaky.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonResetVlaky.Location = new System.Drawing.Point(715, 382);
            this.buttonResetVlaky.Name = "buttonResetVlaky";
            this.buttonResetVlaky.Size = new System.Drawing.Size(50, 23);
            this.buttonResetVlaky.TabIndex = 25;
            this.buttonResetVlaky.Text = "Reset";
            this.buttonResetVlaky.UseVisualStyleBackColor = true;
            this.buttonResetVlaky.Click += new System.EventHandler(this.buttonResetVlaky_Click);
            // 
            // groupBoxNasteveniGVD
            // 
            this.groupBoxNasteveniGVD.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.groupBoxNasteveniGVD.Controls.Add(this.checkBoxVzdalenosti);
            this.groupBoxNasteveniGVD.Controls.Add(this.buttonZobrazGrafikon);
            this.groupBoxNasteveniGVD.Location = new System.Drawing.Point(76, 411);
            this.groupBoxNasteveniGVD.Name = "groupBoxNasteveniGVD";
            this.groupBoxNasteveniGVD.Size = new System.Drawing.Size(800, 63);
            this.groupBoxNasteveniGVD.TabIndex = 24;
            this.groupBoxNasteveniGVD.TabStop = false;
            this.groupBoxNasteveniGVD.Text = "Možnosti nastavení grafikonu";
            // 
            // checkBoxVzdalenosti
            // 
            this.checkBoxVzdalenosti.AutoSize = true;
            this.checkBoxVzdalenosti.Location = new System.Drawing.Point(6, 19);
            this.checkBoxVzdalenosti.Name = "checkBoxVzdalenosti";
            this.checkBoxVzdalenosti.Size = new System.Drawing.Size(162, 17);
            this.checkBoxVzdalenosti.TabIndex = 24;
            this.checkBoxVzdalenosti.Text = "Dodržovat vzdálenosti stanic";
            this.checkBoxVzdalenosti.UseVisualStyleBackColor = true;
            this.checkBoxVzdalenosti.CheckedChanged += new System.EventHandler(this.checkBoxVzdalenosti_CheckedChanged);
            // 
            // buttonZobrazGrafikon
            // 
            this.buttonZobrazGrafikon.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonZobrazGrafikon.Location = new System.Drawing.Point(696, 34);
            this.buttonZobrazGrafikon.Name = "buttonZobrazGrafikon";
            this.buttonZobrazGrafikon.Size = new System.Drawing.Size(98, 23);
            this.buttonZobrazGrafikon.TabIndex = 23;
            this.buttonZobrazGrafikon.Text = "Zobrazit grafikon";
            this.buttonZobrazGrafikon.UseVisualStyleBackColor = true;
            this.buttonZobrazGrafikon.Click += new System.EventHandler(this.buttonZobrazGrafikon_Click);
            // 
            // buttonOdeberVlak
            // 
            this.buttonOdeberVlak.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonOdeberVlak.Location = new System.Drawing.Point(801, 382);
            this.buttonOdeberVlak.Name = "buttonOdeberVlak";
            this.buttonOdeberVlak.Size = new System.Drawing.Size(75, 23);
            this.buttonOdeberVlak.TabIndex = 22;
            this.buttonOdeberVlak.Text = "Odeber vlak";
            this.buttonOdeberVlak.UseVisualStyleBackColor = true;
            this.buttonOdeberVlak.Click += new System.EventHandler(this.buttonOdeberVlak_Click);
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(712, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(129, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Seznam vybraných vlaků:";
            // 
            // tabulkaVybraneVlaky
            // 
            this.tabulkaVybraneVlaky.AllowUserToAddRows = false;
            this.tabulkaVybraneVlaky.AllowUserToDeleteRows = false;
            this.tabulkaVybraneVlaky.AllowUserToResizeColumns = false;
            this.tabulkaVybraneVlaky.AllowUserToResizeRows = false;
            this.tabulkaVybraneVlaky.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.tabulkaVybraneVlaky.BackgroundColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tabulkaVybraneVlaky.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.tabulkaVybraneVlaky.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.tabulkaVybraneVlaky.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tabulkaVybraneVlaky.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3});
            this.tabulkaVybraneVlaky.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabulkaVybraneVlaky.GridColor = System.Drawing.SystemColors.ControlLight;
            this.tabulkaVybraneVlaky.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tabulkaVybraneVlaky.Location = new System.Drawing.Point(715, 30);
            this.tabulkaVybraneVlaky.Name = "tabulkaVybraneVlaky";
            this.tabulkaVybraneVlaky.ReadOnly = true;
            this.tabulkaVybraneVlaky.RowHeadersWidth = 20;
            this.tabulkaVybraneVlaky.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.tabulkaVybraneVlaky.RowTemplate.Height = 18;
            this.tabulkaVybraneVlaky.RowTemplate.ReadOnly = true;
            this.tabulkaVybraneVlaky.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tabulkaVybraneVlaky.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tabulkaVybraneVlaky.Size = new System.Drawing.Size(161, 346);
            this.tabulkaVybraneVlaky.TabIndex = 20;
            this.tabulkaVybraneVlaky.DoubleClick += new System.EventHandler(this.tabulkaVybraneVlaky_DoubleClick);
            this.tabulkaVybraneVlaky.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabulkaVybraneVlaky_KeyDown);
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.Frozen = true;
            this.dataGridViewTextBoxColumn3.HeaderText = "Č.vlaku";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // buttonVyberVlak
            // 
            this.buttonVyberVlak.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.buttonVyberVlak.Location = new System.Drawing.Point(76, 382);
            this.buttonVyberVlak.Name = "buttonVyberVlak";
            this.buttonVyberVlak.Size = new System.Drawing.Size(82, 23);
            this.buttonVyberVlak.TabIndex = 19;
            this.buttonVyberVlak.Text = "Vyber vlak";
            this.buttonVyberVlak.UseVisualStyleBackColor = true;
            this.buttonVyberVlak.Click += new System.EventHandler(this.buttonVyberVlak_Click);
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(73, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 13);
            this.label4.TabIndex = 18;
            this.label4.Text = "Seznam vlaků:";
            // 
            // tabulkaVlaky
            // 
            this.tabulkaVlaky.AllowUserToAddRows = false;
            this.tabulkaVlaky.AllowUserToDeleteRows = false;
            this.tabulkaVlaky.AllowUserToResizeColumns = false;
            this.tabulkaVlaky.AllowUserToResizeRows = false;
            this.tabulkaVlaky.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.tabulkaVlaky.BackgroundColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.tabulkaVlaky.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.tabulkaVlaky.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.tabulkaVlaky.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tabulkaVlaky.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.Nazev,
            this.dataGridViewTextBoxColumn6,
            this.staniceStart,
            this.staniceCil,
            this.casOdjezd,
            this.casPrijezd});
            this.tabulkaVlaky.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabulkaVlaky.GridColor = System.Drawing.SystemColors.ControlLight;
            this.tabulkaVlaky.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.tabulkaVlaky.Location = new System.Drawing.Point(76, 30);
            this.tabulkaVlaky.Name = "tabulkaVlaky";
            this.tabulkaVlaky.ReadOnly = true;
            this.tabulkaVlaky.RowHeadersWidth = 20;
            this.tabulkaVlaky.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.tabulkaVlaky.RowTemplate.Height = 18;
            this.tabulkaVlaky.RowTemplate.ReadOnly = true;
            this.tabulkaVlaky.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tabulkaVlaky.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tabulkaVlaky.Size = new System.Drawing.Size(622, 346);
            this.tabulkaVlaky.TabIndex = 17;
            this.tabulkaVlaky.DoubleClick += new System.EventHandler(this.tabulkaVlaky_DoubleClick);
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.Frozen = true;
            this.dataGridViewTextBoxColumn5.HeaderText = "Č.vlaku";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn5.Width = 80;
            // 
            // Nazev
            // 
            this.Nazev.Frozen = true;
            this.Nazev.HeaderText = "Název vlaku";
            this.Nazev.Name = "Nazev";
            this.Nazev.ReadOnly = true;
            this.Nazev.Width = 125;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.Frozen = true;
            this.dataGridViewTextBoxColumn6.HeaderText = "Druh";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn6.ToolTipText = "Druh vlaku";
            this.dataGridViewTextBoxColumn6.Width = 55;
            // 
            // staniceStart
            // 
            this.staniceStart.Frozen = true;
            this.staniceStart.HeaderText = "Vychozí stanice";
            this.staniceStart.Name = "staniceStart";
            this.staniceStart.ReadOnly = true;
            // 
            // staniceCil
            // 
            this.staniceCil.Frozen = true;
            this.staniceCil.HeaderText = "Cílova stanice";
            this.staniceCil.Name = "staniceCil";
            this.staniceCil.ReadOnly = true;
            // 
            // casOdjezd
            // 
            this.casOdjezd.HeaderText = "Odjezd";
            this.casOdjezd.Name = "casOdjezd";
            this.casOdjezd.ReadOnly = true;
            this.casOdjezd.Width = 65;
            // 
            // casPrijezd
            // 
            this.casPrijezd.HeaderText = "Příjezd";
            this.casPrijezd.Name = "casPrijezd";
            this.casPrijezd.ReadOnly = true;
            this.casPrijezd.Width = 65;
            // 
            // tabPageGrafikon
            // 
            this.tabPageGrafikon.Controls.Add(this.groupBoxOvladani);
            this.tabPageGrafikon.Controls.Add(this.komponentaGVD1);
            this.tabPageGrafikon.Location = new System.Drawing.Point(4, 22);
            this.tabPageGrafikon.Name = "tabPageGrafikon";
            this.tabPageGrafikon.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageGrafikon.Size = new System.Drawing.Size(955, 480);
            this.tabPageGrafikon.TabIndex = 2;
            this.tabPageGrafikon.Text = "Grafikon";
            this.tabPageGrafikon.UseVisualStyleBackColor = true;
            // 
            // groupBoxOvladani
            // 
            this.groupBoxOvladani.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxOvladani.Controls.Add(this.checkBoxOvladaniPrekryvani);
            this.groupBoxOvladani.Controls.Add(this.checkBoxOvladaniCasy);
            this.groupBoxOvladani.Controls.Add(this.checkBoxOvladaniCislaVlaku);
            this.groupBoxOvladani.Controls.Add(this.checkBoxOvladaniVzdalenosti);
            this.groupBoxOvladani.Controls.Add(this.label12);
            this.groupBoxOvladani.Controls.Add(this.buttonBarvyMrizky);
            this.groupBoxOvladani.Controls.Add(this.label11);
            this.groupBoxOvladani.Controls.Add(this.buttonBarvyDruhy);
            this.groupBoxOvladani.Controls.Add(this.checkBoxOvladaniListy);
            this.groupBoxOvladani.Controls.Add(this.label9);
            this.groupBoxOvladani.Controls.Add(this.buttonMinusList);
            this.groupBoxOvladani.Controls.Add(this.buttonPlusList);
            this.groupBoxOvladani.Controls.Add(this.buttonVycentrovat);
            this.groupBoxOvladani.Controls.Add(this.label6);
            this.groupBoxOvladani.Controls.Add(this.label7);
            this.groupBoxOvladani.Controls.Add(this.buttonPlusVyska);
            this.groupBoxOvladani.Controls.Add(this.buttonMinusVyska);
            this.groupBoxOvladani.Controls.Add(this.label8);
            this.groupBoxOvladani.Controls.Add(this.buttonPlusSirka);
            this.groupBoxOvladani.Controls.Add(this.buttonMinusSirka);
            this.groupBoxOvladani.Controls.Add(this.label10);
            this.groupBoxOvladani.Controls.Add(this.buttonPlus);
            this.groupBoxOvladani.Controls.Add(this.buttonMinus);
            this.groupBoxOvladani.Location = new System.Drawing.Point(833, 6);
            this.groupBoxOvladani.Name = "groupBoxOvladani";
            this.groupBoxOvladani.Size = new System.Drawing.Size(116, 468);
            this.groupBoxOvladani.TabIndex = 6;
            this.groupBoxOvladani.TabStop = false;
            this.groupBoxOvladani.Text = "Ovládání";
            // 
            // checkBoxOvladaniPrekryvani
            // 
            this.checkBoxOvladaniPrekryvani.AutoSize = true;
            this.checkBoxOvladaniPrekryvani.Location = new System.Drawing.Point(12, 442);
            this.checkBoxOvladaniPrekryvani.Name = "checkBoxOvladaniPrekryvani";
            this.checkBoxOvladaniPrekryvani.Size = new System.Drawing.Size(92, 17);
            this.checkBoxOvladaniPrekryvani.TabIndex = 30;
            this.checkBoxOvladaniPrekryvani.Text = "Překrývat dny";
            this.checkBoxOvladaniPrekryvani.UseVisualStyleBackColor = true;
            this.checkBoxOvladaniPrekryvani.CheckedChanged += new System.EventHandler(this.checkBoxOvladaniPrekryvani_CheckedChanged);
            // 
            // checkBoxOvladaniCasy
            // 
            this.checkBoxOvladaniCasy.AutoSize = true;
            this.checkBoxOvladaniCasy.Location = new System.Drawing.Point(12, 419);
            this.checkBoxOvladaniCasy.Name = "checkBoxOvladaniCasy";
            this.checkBoxOvladaniCasy.Size = new System.Drawing.Size(89, 17);
            this.checkBoxOvladaniCasy.TabIndex = 29;
            this.checkBoxOvladaniCasy.Text = "Zobrazit časy";
            this.checkBoxOvladaniCasy.UseVisualStyleBackColor = true;
            this.checkBoxOvladaniCasy.CheckedChanged += new System.EventHandler(this.checkBoxOvladaniCasy_CheckedChanged);
            // 
            // checkBoxOvladaniCislaVlaku
            // 
            this.checkBoxOvladaniCislaVlaku.AutoSize = true;
            this.checkBoxOvladaniCislaVlaku.Checked = true;
            this.checkBoxOvladaniCislaVlaku.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxOvladaniCislaVlaku.Location = new System.Drawing.Point(12, 396);
            this.checkBoxOvladaniCislaVlaku.Name = "checkBoxOvladaniCislaVlaku";
            this.checkBoxOvladaniCislaVlaku.Size = new System.Drawing.Size(105, 17);
            this.checkBoxOvladaniCislaVlaku.TabIndex = 28;
            this.checkBoxOvladaniCislaVlaku.Text = "Zobrazit č. vlaku";
            this.checkBoxOvladaniCislaVlaku.UseVisualStyleBackColor = true;
            this.checkBoxOvladaniCislaVlaku.CheckedChanged += new System.EventHandler(this.checkBoxOvladaniCislaVlaku_CheckedChanged);
            // 
            // checkBoxOvladaniVzdalenosti
            // 
            this.checkBoxOvladaniVzdalenosti.AutoSize = true;
            this.checkBoxOvladaniVzdalenosti.Location = new System.Drawing.Point(12, 373);
            this.checkBoxOvladaniVzdalenosti.Name = "checkBoxOvladaniVzdalenosti";
            this.checkBoxOvladaniVzdalenosti.Size = new System.Drawing.Size(98, 17);
            this.checkBoxOvladaniVzdalenosti.TabIndex = 27;
            this.checkBoxOvladaniVzdalenosti.Text = "Dodržovat vzd.";
            this.checkBoxOvladaniVzdalenosti.UseVisualStyleBackColor = true;
            this.checkBoxOvladaniVzdalenosti.CheckedChanged += new System.EventHandler(this.checkBoxOvladaniVzdalenosti_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(9, 328);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(84, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "Nastaveni GVD:";
            // 
            // buttonBarvyMrizky
            // 
            this.buttonBarvyMrizky.Location = new System.Drawing.Point(33, 344);
            this.buttonBarvyMrizky.Name = "buttonBarvyMrizky";
            this.buttonBarvyMrizky.Size = new System.Drawing.Size(51, 23);
            this.buttonBarvyMrizky.TabIndex = 25;
            this.buttonBarvyMrizky.Text = "Mřížky";
            this.buttonBarvyMrizky.UseVisualStyleBackColor = true;
            this.buttonBarvyMrizky.Click += new System.EventHandler(this.buttonBarvyMrizky_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(9, 286);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(67, 13);
            this.label11.TabIndex = 24;
            this.label11.Text = "Volba barev:";
            // 
            // buttonBarvyDruhy
            // 
            this.buttonBarvyDruhy.Location = new System.Drawing.Point(33, 302);
            this.buttonBarvyDruhy.Name = "buttonBarvyDruhy";
            this.buttonBarvyDruhy.Size = new System.Drawing.Size(51, 23);
            this.buttonBarvyDruhy.TabIndex = 23;
            this.buttonBarvyDruhy.Text = "Druhy";
            this.buttonBarvyDruhy.UseVisualStyleBackColor = true;
            this.buttonBarvyDruhy.Click += new System.EventHandler(this.buttonBarvyDruhy_Click);
            // 
            // checkBoxOvladaniListy
            // 
            this.checkBoxOvladaniListy.AutoSize = true;
            this.checkBoxOvladaniListy.Location = new System.Drawing.Point(12, 235);
            this.checkBoxOvladaniListy.Name = "checkBoxOvladaniListy";
            this.checkBoxOvladaniListy.Size = new System.Drawing.Size(87, 17);
            this.checkBoxOvladaniListy.TabIndex = 22;
            this.checkBoxOvladaniListy.Text = "Všechny listy";
            this.checkBoxOvladaniListy.UseVisualStyleBackColor = true;
            this.checkBoxOvladaniListy.CheckedChanged += new System.EventHandler(this.checkBoxOvladaniListy_CheckedChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 219);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(52, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "List GVD:";
            // 
            // buttonMinusList
            // 
            this.buttonMinusList.Location = new System.Drawing.Point(33, 258);
            this.buttonMinusList.Name = "buttonMinusList";
            this.buttonMinusList.Size = new System.Drawing.Size(25, 25);
            this.buttonMinusList.TabIndex = 19;
            this.buttonMinusList.Text = "<-";
            this.buttonMinusList.UseVisualStyleBackColor = true;
            this.buttonMinusList.Click += new System.EventHandler(this.buttonMinusList_Click);
            // 
            // buttonPlusList
            // 
            this.buttonPlusList.Location = new System.Drawing.Point(59, 258);
            this.buttonPlusList.Name = "buttonPlusList";
            this.buttonPlusList.Size = new System.Drawing.Size(25, 25);
            this.buttonPlusList.TabIndex = 20;
            this.buttonPlusList.Text = "->";
            this.buttonPlusList.UseVisualStyleBackColor = true;
            this.buttonPlusList.Click += new System.EventHandler(this.buttonPlusList_Click);
            // 
            // buttonVycentrovat
            // 
            this.buttonVycentrovat.Location = new System.Drawing.Point(33, 173);
            this.buttonVycentrovat.Name = "buttonVycentrovat";
            this.buttonVycentrovat.Size = new System.Drawing.Size(51, 23);
            this.buttonVycentrovat.TabIndex = 17;
            this.buttonVycentrovat.Text = "<- ->";
            this.buttonVycentrovat.UseVisualStyleBackColor = true;
            this.buttonVycentrovat.Click += new System.EventHandler(this.button_Vycentrovat_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 157);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "Vycentrovat:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 113);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Na výšku:";
            // 
            // buttonPlusVyska
            // 
            this.buttonPlusVyska.Location = new System.Drawing.Point(59, 129);
            this.buttonPlusVyska.Name = "buttonPlusVyska";
            this.buttonPlusVyska.Size = new System.Drawing.Size(25, 25);
            this.buttonPlusVyska.TabIndex = 13;
            this.buttonPlusVyska.Text = "+";
            this.buttonPlusVyska.UseVisualStyleBackColor = true;
            this.buttonPlusVyska.Click += new System.EventHandler(this.buttonPlusVyska_Click);
            // 
            // buttonMinusVyska
            // 
            this.buttonMinusVyska.Location = new System.Drawing.Point(33, 129);
            this.buttonMinusVyska.Name = "buttonMinusVyska";
            this.buttonMinusVyska.Size = new System.Drawing.Size(25, 25);
            this.buttonMinusVyska.TabIndex = 14;
            this.buttonMinusVyska.Text = "-";
            this.buttonMinusVyska.UseVisualStyleBackColor = true;
            this.buttonMinusVyska.Click += new System.EventHandler(this.buttonMinusVyska_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 69);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Na šířku:";
            // 
            // buttonPlusSirka
            // 
            this.buttonPlusSirka.Location = new System.Drawing.Point(60, 85);
            this.buttonPlusSirka.Name = "buttonPlusSirka";
            this.buttonPlusSirka.Size = new System.Drawing.Size(25, 25);
            this.buttonPlusSirka.TabIndex = 10;
            this.buttonPlusSirka.Text = "+";
            this.buttonPlusSirka.UseVisualStyleBackColor = true;
            this.buttonPlusSirka.Click += new System.EventHandler(this.buttonPlusSirka_Click);
            // 
            // buttonMinusSirka
            // 
            this.buttonMinusSirka.Location = new System.Drawing.Point(34, 85);
            this.buttonMinusSirka.Name = "buttonMinusSirka";
            this.buttonMinusSirka.Size = new System.Drawing.Size(25, 25);
            this.buttonMinusSirka.TabIndex = 11;
            this.buttonMinusSirka.Text = "-";
            this.buttonMinusSirka.UseVisualStyleBackColor = true;
            this.buttonMinusSirka.Click += new System.EventHandler(this.buttonMinusSirka_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(81, 13);
            this.label10.TabIndex = 8;
            this.label10.Text = "Proporcionálně:";
            // 
            // buttonPlus
            // 
            this.buttonPlus.Location = new System.Drawing.Point(60, 41);
            this.buttonPlus.Name = "buttonPlus";
            this.buttonPlus.Size = new System.Drawing.Size(25, 25);
            this.buttonPlus.TabIndex = 2;
            this.buttonPlus.Text = "+";
            this.buttonPlus.UseVisualStyleBackColor = true;
            this.buttonPlus.Click += new System.EventHandler(this.buttonPlus_Click);
            // 
            // buttonMinus
            // 
            this.buttonMinus.Location = new System.Drawing.Point(34, 41);
            this.buttonMinus.Name = "buttonMinus";
            this.buttonMinus.Size = new System.Drawing.Size(25, 25);
            this.buttonMinus.TabIndex = 3;
            this.buttonMinus.Text = "-";
            this.buttonMinus.UseVisualStyleBackColor = true;
            this.buttonMinus.Click += new System.EventHandler(this.buttonMinus_Click);
            // 
            // printPreviewDialogGrafikon
            // 
            this.printPreviewDialogGrafikon.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialogGrafikon.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialogGrafikon.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialogGrafikon.Document = this.printDokumentGrafikon;
            this.printPreviewDialogGrafikon.Enabled = true;
            this.printPreviewDialogGrafikon.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialogGrafikon.Icon")));
            this.printPreviewDialogGrafikon.Name = "printPreviewDialogGrafikon";
            this.printPreviewDialogGrafikon.Visible = false;
            // 
            // printDialogGrafikon
            // 
            this.printDialogGrafikon.Document = this.printDokumentGrafikon;
            // 
            // pageSetupDialog
            // 
            this.pageSetupDialog.Document = this.printDokumentGrafikon;
            this.pageSetupDialog.EnableMetric = true;
            // 
            // komponentaGVD1
            // 
            this.komponentaGVD1.AktualniList = 0;
            this.komponentaGVD1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.komponentaGVD1.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.komponentaGVD1.FontPismaStanice = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.komponentaGVD1.ListBoduUzivatel = null;
            this.komponentaGVD1.ListUsekuUzivatel = null;
            this.komponentaGVD1.ListVlakUzivatel = null;
            this.komponentaGVD1.Location = new System.Drawing.Point(0, 6);
            this.komponentaGVD1.Name = "komponentaGVD1";
            this.komponentaGVD1.Size = new System.Drawing.Size(827, 468);
            this.komponentaGVD1.TabIndex = 0;
            this.komponentaGVD1.ZobrazeniCislaVlaku = true;
            // 
            // OknoHlavni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(992, 566);
            this.Controls.Add(this.tabControlHlavni);
            this.Controls.Add(this.spodniStrip);
            this.Controls.Add(this.menuHlavni);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuHlavni;
            this.MinimumSize = new System.Drawing.Size(1000, 600);
            this.Name = "OknoHlavni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "GVD - Grafikon vlakové dopravy";
            this.Load += new System.EventHandler(this.OknoHlavni_Load);
            this.menuHlavni.ResumeLayout(false);
            this.menuHlavni.PerformLayout();
            this.spodniStrip.ResumeLayout(false);
            this.spodniStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabulkaBody)).EndInit();
            this.tabControlHlavni.ResumeLayout(false);
            this.tabPageBody.ResumeLayout(false);
            this.tabPageBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabulkaVybraneBody)).EndInit();
            this.tabPageVlaky.ResumeLayout(false);
            this.tabPageVlaky.PerformLayout();
            this.groupBoxNasteveniGVD.ResumeLayout(false);
            this.groupBoxNasteveniGVD.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabulkaVybraneVlaky)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabulkaVlaky)).EndInit();
            this.tabPageGrafikon.ResumeLayout(false);
            this.groupBoxOvladani.ResumeLayout(false);
            this.groupBoxOvladani.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.MenuStrip menuHlavni;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileNacteni;
        private System.Windows.Forms.StatusStrip spodniStrip;
        private System.Windows.Forms.ToolStripProgressBar progressBarSpodni;
        private System.Windows.Forms.ToolStripStatusLabel spodniInfo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabControl tabControlHlavni;
        private System.Windows.Forms.TabPage tabPageBody;
        private System.Windows.Forms.TabPage tabPageVlaky;
        private System.Windows.Forms.Button buttonVyberBod;
        private System.Windows.Forms.Button buttonNahoru;
        private System.Windows.Forms.Button buttonDolu;
        private System.Windows.Forms.Button buttonOdeberBod;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView tabulkaVybraneBody;
        private System.Windows.Forms.Button buttonPokracovat;
        private System.Windows.Forms.DataGridView tabulkaBody;
        private System.Windows.Forms.Button buttonVyberVlak;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DataGridView tabulkaVlaky;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView tabulkaVybraneVlaky;
        private System.Windows.Forms.DataGridViewTextBoxColumn cisloStanice;
        private System.Windows.Forms.DataGridViewTextBoxColumn nazevStanice;
        private System.Windows.Forms.Button buttonZobrazGrafikon;
        private System.Windows.Forms.Button buttonOdeberVlak;
        private System.Windows.Forms.TabPage tabPageGrafikon;
        private System.Windows.Forms.TextBox textBoxStanice;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.Button buttonObnov;
        private System.Windows.Forms.GroupBox groupBoxNasteveniGVD;
        private System.Windows.Forms.CheckBox checkBoxVzdalenosti;
        private System.Windows.Forms.GroupBox groupBoxOvladani;
        private System.Windows.Forms.Button buttonVycentrovat;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button buttonPlusVyska;
        private System.Windows.Forms.Button buttonMinusVyska;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button buttonPlusSirka;
        private System.Windows.Forms.Button buttonMinusSirka;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button buttonPlus;
        private System.Windows.Forms.Button buttonMinus;
        private KomponentaGVD komponentaGVD1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nazev;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn staniceStart;
        private System.Windows.Forms.DataGridViewTextBoxColumn staniceCil;
        private System.Windows.Forms.DataGridViewTextBoxColumn casOdjezd;
        private System.Windows.Forms.DataGridViewTextBoxColumn casPrijezd;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button buttonMinusList;
        private System.Windows.Forms.Button buttonPlusList;
        private System.Windows.Forms.CheckBox checkBoxOvladaniListy;
        private System.Windows.Forms.Button buttonBarvyDruhy;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button buttonBarvyMrizky;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button buttonReset;
        private System.Windows.Forms.Button buttonResetVlaky;
        private System.Windows.Forms.CheckBox checkBoxOvladaniVzdalenosti;
        private System.Windows.Forms.CheckBox checkBoxOvladaniCislaVlaku;
        private System.Windows.Forms.CheckBox checkBoxOvladaniCasy;
        private System.Windows.Forms.CheckBox checkBoxOvladaniPrekryvani;
        private System.Windows.Forms.ToolStripMenuItem tiskToolStripMenuItem;
        private System.Drawing.Printing.PrintDocument printDokumentGrafikon;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialogGrafikon;
        private System.Windows.Forms.ToolStripMenuItem náhledTiskuToolStripMenuItem;
        private System.Windows.Forms.PrintDialog printDialogGrafikon;
        private System.Windows.Forms.ToolStripMenuItem nastaveníTiskuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vzhledStránkyToolStripMenuItem;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog;
        private System.Windows.Forms.ToolStripMenuItem nastaveníToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uložitNastaveníToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem defaulníNastaveníToolStripMenuItem;
    }
}
