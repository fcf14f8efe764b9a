namespace ZennoVio
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel2 = new System.Windows.Forms.Panel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.searchGroupBox = new System.Windows.Forms.GroupBox();
            this.txtSearch = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.btnManageTitles = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImportBibleVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImportAudioPlugin = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportTitles = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImportTitles = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExitApplication = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.btnProject = new System.Windows.Forms.ToolStripMenuItem();
            this.btnHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.helpGettingStarted = new System.Windows.Forms.ToolStripMenuItem();
            this.helpYouTubeChannel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.helpAboutZennoVio = new System.Windows.Forms.ToolStripMenuItem();
            this.songMenu = new System.Windows.Forms.ToolStrip();
            this.btnTitle = new System.Windows.Forms.ToolStripButton();
            this.btnHymn = new System.Windows.Forms.ToolStripButton();
            this.btnBibles = new System.Windows.Forms.ToolStripButton();
            this.btnVideos = new System.Windows.Forms.ToolStripButton();
            this.btnStreamVideos = new System.Windows.Forms.ToolStripButton();
            this.btnShowImage = new System.Windows.Forms.ToolStripButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.listView1 = new System.Windows.Forms.ListView();
            this.serviceListcontextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.moveUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeFromServiceListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelServiceList = new System.Windows.Forms.Panel();
            this.ServiceListLabel = new System.Windows.Forms.Label();
            this.btnRemoveItem = new System.Windows.Forms.Button();
            this.btnMoveDown = new System.Windows.Forms.Button();
            this.HymnGroupBox = new System.Windows.Forms.GroupBox();
            this.cboHymn = new System.Windows.Forms.ComboBox();
            this.btnMoveUp = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.AddLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rightPanel = new System.Windows.Forms.Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.Player1 = new AxWMPLib.AxWindowsMediaPlayer();
            this.picBox = new System.Windows.Forms.PictureBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.PreviewLabel = new System.Windows.Forms.Label();
            this.versePanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.SNO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VERSEDETAIL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.SelectedItemLabel = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.searchGroupBox.SuspendLayout();
            this.panel3.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.songMenu.SuspendLayout();
            this.panel4.SuspendLayout();
            this.serviceListcontextMenu.SuspendLayout();
            this.panelServiceList.SuspendLayout();
            this.HymnGroupBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.rightPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Player1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.versePanel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.statusStrip1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 1174);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(2305, 57);
            this.panel2.TabIndex = 1;
            // 
            // statusStrip1
            // 
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(40, 40);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 11);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(2305, 46);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(1164, 41);
            this.toolStripStatusLabel1.Text = " © 2018  ZennoVio  |  Email: info@projector.example  |  Web: www.projector.example";
            // 
            // searchGroupBox
            // 
            this.searchGroupBox.Controls.Add(this.txtSearch);
            this.searchGroupBox.Controls.Add(this.btnSearch);
            this.searchGroupBox.Location = new System.Drawing.Point(12, 136);
            this.searchGroupBox.Name = "searchGroupBox";
            this.searchGroupBox.Size = new System.Drawing.Size(985, 90);
            this.searchGroupBox.TabIndex = 3;
            this.searchGroupBox.TabStop = false;
            this.searchGroupBox.Text = "Search Titles";
            // 
            // txtSearch
            // 
            this.txtSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.txtSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtSearch.Location = new System.Drawing.Point(12, 37);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(756, 38);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(774, 35);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(205, 50);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "Find";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.Controls.Add(this.menuStrip1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(2305, 115);
            this.panel3.TabIndex = 2;
            // 
            // menuStrip1
            // 
            this.menuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.btnSetting,
            this.btnProject,
            this.btnHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(2305, 52);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileMenu
            // 
            this.fileMenu.AutoSize = false;
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnManageTitles,
            this.btnImportBibleVersion,
            this.btnImportAudioPlugin,
            this.toolStripSeparator2,
            this.btnExportTitles,
            this.btnImportTitles,
            this.toolStripSeparator3,
            this.btnExitApplication});
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(120, 48);
            this.fileMenu.Text = "File";
            this.fileMenu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnManageTitles
            // 
            this.btnManageTitles.Name = "btnManageTitles";
            this.btnManageTitles.Size = new System.Drawing.Size(698, 46);
            this.btnManageTitles.Text = "Manage Titles";
            this.btnManageTitles.Click += new System.EventHandler(this.btnManageTitles_Click);
            // 
            // btnImportBibleVersion
            // 
            this.btnImportBibleVersion.Name = "btnImportBibleVersion";
            this.btnImportBibleVersion.Size = new System.Drawing.Size(698, 46);
            this.btnImportBibleVersion.Text = "Import ZennoVio Bible Version Plugin";
            this.btnImportBibleVersion.Click += new System.EventHandler(this.btnImportBibleVersion_Click);
            // 
            // btnImportAudioPlugin
            // 
            this.btnImportAudioPlugin.Name = "btnImportAudioPlugin";
            this.btnImportAudioPlugin.Size = new System.Drawing.Size(698, 46);
            this.btnImportAudioPlugin.Text = "Import ZennoVio Hymns Audio Addon";
            this.btnImportAudioPlugin.Click += new System.EventHandler(this.btnImportAudioPlugin_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(695, 6);
            // 
            // btnExportTitles
            // 
            this.btnExportTitles.Name = "btnExportTitles";
            this.btnExportTitles.Size = new System.Drawing.Size(698, 46);
            this.btnExportTitles.Text = "Export ZennoVio Titles";
            this.btnExportTitles.Click += new System.EventHandler(this.btnExportTitles_Click);
            // 
            // btnImportTitles
            // 
            this.btnImportTitles.Name = "btnImportTitles";
            this.btnImportTitles.Size = new System.Drawing.Size(698, 46);
            this.btnImportTitles.Text = "Import ZennoVio Titles";
            this.btnImportTitles.Click += new System.EventHandler(this.btnImportTitles_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(695, 6);
            // 
            // btnExitApplication
            // 
            this.btnExitApplication.Name = "btnExitApplication";
            this.btnExitApplication.Size = new System.Drawing.Size(698, 46);
            this.btnExitApplication.Text = "Exit Application";
            this.btnExitApplication.Click += new System.EventHandler(this.btnExitApplication_Click);
            // 
            // btnSetting
            // 
            this.btnSetting.AutoSize = false;
            this.btnSetting.Image = global::ZennoVio.Properties.Resources.settings;
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(150, 48);
            this.btnSetting.Text = "Settings";
            this.btnSetting.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // btnProject
            // 
            this.btnProject.AutoSize = false;
            this.btnProject.Image = global::ZennoVio.Properties.Resources.project;
            this.btnProject.Name = "btnProject";
            this.btnProject.Size = new System.Drawing.Size(150, 48);
            this.btnProject.Text = "Project";
            this.btnProject.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnProject.Click += new System.EventHandler(this.btnProject_Click);
            // 
            // btnHelp
            // 
            this.btnHelp.AutoSize = false;
            this.btnHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpGettingStarted,
            this.helpYouTubeChannel,
            this.toolStripSeparator1,
            this.helpAboutZennoVio});
            this.btnHelp.Image = global::ZennoVio.Properties.Resources.help;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(150, 48);
            this.btnHelp.Text = "Help";
            this.btnHelp.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // helpGettingStarted
            // 
            this.helpGettingStarted.Name = "helpGettingStarted";
            this.helpGettingStarted.Size = new System.Drawing.Size(405, 46);
            this.helpGettingStarted.Text = "Getting Started";
            this.helpGettingStarted.Click += new System.EventHandler(this.helpGettingStarted_Click);
            // 
            // helpYouTubeChannel
            // 
            this.helpYouTubeChannel.Name = "helpYouTubeChannel";
            this.helpYouTubeChannel.Size = new System.Drawing.Size(405, 46);
            this.helpYouTubeChannel.Text = "YouTube Channel";
            this.helpYouTubeChannel.Click += new System.EventHandler(this.helpYouTubeChannel_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(402, 6);
            // 
            // helpAboutZennoVio
            // 
            this.helpAboutZennoVio.Name = "helpAboutZennoVio";
            this.helpAboutZennoVio.Size = new System.Drawing.Size(405, 46);
            this.helpAboutZennoVio.Text = "About ZennoVio";
            this.helpAboutZennoVio.Click += new System.EventHandler(this.helpAboutZennoVio_Click);
            // 
            // songMenu
            // 
            this.songMenu.AutoSize = false;
            this.songMenu.ImageScalingSize = new System.Drawing.Size(18, 18);
            this.songMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnTitle,
            this.btnHymn,
            this.btnBibles,
            this.btnVideos,
            this.btnStreamVideos,
            this.btnShowImage});
            this.songMenu.Location = new System.Drawing.Point(3, 34);
            this.songMenu.Name = "songMenu";
            this.songMenu.Size = new System.Drawing.Size(982, 48);
            this.songMenu.TabIndex = 2;
            this.songMenu.Text = "toolStrip2";
            // 
            // btnTitle
            // 
            this.btnTitle.AutoSize = false;
            this.btnTitle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnTitle.Image = global::ZennoVio.Properties.Resources.title;
            this.btnTitle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnTitle.Name = "btnTitle";
            this.btnTitle.Size = new System.Drawing.Size(50, 48);
            this.btnTitle.Text = "Title";
            this.btnTitle.ToolTipText = "Title";
            this.btnTitle.Click += new System.EventHandler(this.btnTitles_Click);
            // 
            // btnHymn
            // 
            this.btnHymn.AutoSize = false;
            this.btnHymn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnHymn.Image = global::ZennoVio.Properties.Resources.hymn;
            this.btnHymn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnHymn.Name = "btnHymn";
            this.btnHymn.Size = new System.Drawing.Size(50, 48);
            this.btnHymn.Text = "Hymn";
            this.btnHymn.Click += new System.EventHandler(this.btnHymns_Click);
            // 
            // btnBibles
            // 
            this.btnBibles.AutoSize = false;
            this.btnBibles.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnBibles.Image = global::ZennoVio.Properties.Resources.bible;
            this.btnBibles.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnBibles.Name = "btnBibles";
            this.btnBibles.Size = new System.Drawing.Size(50, 48);
            this.btnBibles.Text = "Bible";
            this.btnBibles.Click += new System.EventHandler(this.btnBible_Click);
            // 
            // btnVideos
            // 
            this.btnVideos.AutoSize = false;
            this.btnVideos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnVideos.Image = global::ZennoVio.Properties.Resources.video;
            this.btnVideos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnVideos.Name = "btnVideos";
            this.btnVideos.Size = new System.Drawing.Size(50, 48);
            this.btnVideos.Text = "Video";
            this.btnVideos.Click += new System.EventHandler(this.btnLoadVideo_Click);
            // 
            // btnStreamVideos
            // 
            this.btnStreamVideos.AutoSize = false;
            this.btnStreamVideos.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnStreamVideos.Image = global::ZennoVio.Properties.Resources.stream;
            this.btnStreamVideos.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnStreamVideos.Name = "btnStreamVideos";
            this.btnStreamVideos.Size = new System.Drawing.Size(50, 48);
            this.btnStreamVideos.Text = "Stream Video";
            this.btnStreamVideos.Click += new System.EventHandler(this.btnStream_Click);
            // 
            // btnShowImage
            // 
            this.btnShowImage.AutoSize = false;
            this.btnShowImage.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnShowImage.Image = global::ZennoVio.Properties.Resources.image;
            this.btnShowImage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShowImage.Name = "btnShowImage";
            this.btnShowImage.Size = new System.Drawing.Size(50, 48);
            this.btnShowImage.Text = "Image";
            this.btnShowImage.Click += new System.EventHandler(this.btnShowImage_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.Control;
            this.panel4.Controls.Add(this.listView1);
            this.panel4.Controls.Add(this.panelServiceList);
            this.panel4.Controls.Add(this.groupBox3);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 115);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1000, 1059);
            this.panel4.TabIndex = 3;
            // 
            // listView1
            // 
            this.listView1.BackColor = System.Drawing.SystemColors.Window;
            this.listView1.ContextMenuStrip = this.serviceListcontextMenu;
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.FullRowSelect = true;
            this.listView1.Location = new System.Drawing.Point(0, 672);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(1000, 387);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // serviceListcontextMenu
            // 
            this.serviceListcontextMenu.ImageScalingSize = new System.Drawing.Size(40, 40);
            this.serviceListcontextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.moveUpToolStripMenuItem,
            this.moveDownToolStripMenuItem,
            this.removeFromServiceListToolStripMenuItem});
            this.serviceListcontextMenu.Name = "serviceListcontextMenu";
            this.serviceListcontextMenu.Size = new System.Drawing.Size(428, 142);
            // 
            // moveUpToolStripMenuItem
            // 
            this.moveUpToolStripMenuItem.Name = "moveUpToolStripMenuItem";
            this.moveUpToolStripMenuItem.Size = new System.Drawing.Size(427, 46);
            this.moveUpToolStripMenuItem.Text = "Move Up";
            this.moveUpToolStripMenuItem.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // moveDownToolStripMenuItem
            // 
            this.moveDownToolStripMenuItem.Name = "moveDownToolStripMenuItem";
            this.moveDownToolStripMenuItem.Size = new System.Drawing.Size(427, 46);
            this.moveDownToolStripMenuItem.Text = "Move Down";
            this.moveDownToolStripMenuItem.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // removeFromServiceListToolStripMenuItem
            // 
            this.removeFromServiceListToolStripMenuItem.Name = "removeFromServiceListToolStripMenuItem";
            this.removeFromServiceListToolStripMenuItem.Size = new System.Drawing.Size(427, 46);
            this.removeFromServiceListToolStripMenuItem.Text = "Remove from Service List";
            this.removeFromServiceListToolStripMenuItem.Click += new System.EventHandler(this.btnRemoveItem_Click);
            // 
            // panelServiceList
            // 
            this.panelServiceList.Controls.Add(this.ServiceListLabel);
            this.panelServiceList.Controls.Add(this.btnRemoveItem);
            this.panelServiceList.Controls.Add(this.searchGroupBox);
            this.panelServiceList.Controls.Add(this.btnMoveDown);
            this.panelServiceList.Controls.Add(this.HymnGroupBox);
            this.panelServiceList.Controls.Add(this.btnMoveUp);
            this.panelServiceList.Controls.Add(this.groupBox2);
            this.panelServiceList.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelServiceList.Location = new System.Drawing.Point(0, 100);
            this.panelServiceList.Name = "panelServiceList";
            this.panelServiceList.Size = new System.Drawing.Size(1000, 572);
            this.panelServiceList.TabIndex = 7;
            // 
            // ServiceListLabel
            // 
            this.ServiceListLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ServiceListLabel.Location = new System.Drawing.Point(3, 424);
            this.ServiceListLabel.Name = "ServiceListLabel";
            this.ServiceListLabel.Size = new System.Drawing.Size(994, 63);
            this.ServiceListLabel.TabIndex = 4;
            this.ServiceListLabel.Text = "Service List";
            this.ServiceListLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRemoveItem
            // 
            this.btnRemoveItem.BackColor = System.Drawing.Color.Transparent;
            this.btnRemoveItem.BackgroundImage = global::ZennoVio.Properties.Resources.clear;
            this.btnRemoveItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRemoveItem.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnRemoveItem.Location = new System.Drawing.Point(698, 506);
            this.btnRemoveItem.Name = "btnRemoveItem";
            this.btnRemoveItem.Size = new System.Drawing.Size(50, 48);
            this.btnRemoveItem.TabIndex = 2;
            this.btnRemoveItem.UseVisualStyleBackColor = false;
            this.btnRemoveItem.Click += new System.EventHandler(this.btnRemoveItem_Click);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.BackColor = System.Drawing.Color.Transparent;
            this.btnMoveDown.BackgroundImage = global::ZennoVio.Properties.Resources.down_arrow;
            this.btnMoveDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMoveDown.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnMoveDown.Location = new System.Drawing.Point(462, 506);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.Size = new System.Drawing.Size(50, 48);
            this.btnMoveDown.TabIndex = 1;
            this.btnMoveDown.UseVisualStyleBackColor = false;
            this.btnMoveDown.Click += new System.EventHandler(this.btnMoveDown_Click);
            // 
            // HymnGroupBox
            // 
            this.HymnGroupBox.Controls.Add(this.cboHymn);
            this.HymnGroupBox.Enabled = false;
            this.HymnGroupBox.Location = new System.Drawing.Point(12, 272);
            this.HymnGroupBox.Name = "HymnGroupBox";
            this.HymnGroupBox.Size = new System.Drawing.Size(985, 102);
            this.HymnGroupBox.TabIndex = 2;
            this.HymnGroupBox.TabStop = false;
            this.HymnGroupBox.Text = "Select Hymn";
            // 
            // cboHymn
            // 
            this.cboHymn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHymn.FormattingEnabled = true;
            this.cboHymn.Location = new System.Drawing.Point(14, 46);
            this.cboHymn.Name = "cboHymn";
            this.cboHymn.Size = new System.Drawing.Size(965, 39);
            this.cboHymn.TabIndex = 2;
            this.cboHymn.SelectionChangeCommitted += new System.EventHandler(this.cboHymn_SelectionChangeCommitted);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.BackColor = System.Drawing.Color.Transparent;
            this.btnMoveUp.BackgroundImage = global::ZennoVio.Properties.Resources.up_arrow;
            this.btnMoveUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMoveUp.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btnMoveUp.Location = new System.Drawing.Point(205, 506);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.Size = new System.Drawing.Size(50, 48);
            this.btnMoveUp.TabIndex = 0;
            this.btnMoveUp.UseVisualStyleBackColor = false;
            this.btnMoveUp.Click += new System.EventHandler(this.btnMoveUp_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.songMenu);
            this.groupBox2.Location = new System.Drawing.Point(12, 32);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(988, 98);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.AddLabel);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1000, 100);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            // 
            // AddLabel
            // 
            this.AddLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AddLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AddLabel.Location = new System.Drawing.Point(3, 34);
            this.AddLabel.Name = "AddLabel";
            this.AddLabel.Size = new System.Drawing.Size(994, 63);
            this.AddLabel.TabIndex = 0;
            this.AddLabel.Text = "Add";
            this.AddLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 132);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 32);
            this.label2.TabIndex = 3;
            // 
            // rightPanel
            // 
            this.rightPanel.BackColor = System.Drawing.SystemColors.Control;
            this.rightPanel.Controls.Add(this.webBrowser1);
            this.rightPanel.Controls.Add(this.Player1);
            this.rightPanel.Controls.Add(this.picBox);
            this.rightPanel.Controls.Add(this.groupBox5);
            this.rightPanel.Controls.Add(this.label2);
            this.rightPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightPanel.Location = new System.Drawing.Point(1305, 115);
            this.rightPanel.MinimumSize = new System.Drawing.Size(1000, 884);
            this.rightPanel.Name = "rightPanel";
            this.rightPanel.Size = new System.Drawing.Size(1000, 1059);
            this.rightPanel.TabIndex = 3;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(0, 100);
            this.webBrowser1.MaximumSize = new System.Drawing.Size(1000, 620);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(1000, 620);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // Player1
            // 
            this.Player1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Player1.Enabled = true;
            this.Player1.Location = new System.Drawing.Point(0, 459);
            this.Player1.MaximumSize = new System.Drawing.Size(1000, 600);
            this.Player1.Name = "Player1";
            this.Player1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("Player1.OcxState")));
            this.Player1.Size = new System.Drawing.Size(1000, 600);
            this.Player1.TabIndex = 10;
            // 
            // picBox
            // 
            this.picBox.BackColor = System.Drawing.Color.Black;
            this.picBox.Location = new System.Drawing.Point(0, 100);
            this.picBox.MaximumSize = new System.Drawing.Size(1000, 620);
            this.picBox.Name = "picBox";
            this.picBox.Size = new System.Drawing.Size(1000, 620);
            this.picBox.TabIndex = 1;
            this.picBox.TabStop = false;
            this.picBox.Visible = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.PreviewLabel);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox5.Location = new System.Drawing.Point(0, 0);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(1000, 100);
            this.groupBox5.TabIndex = 7;
            this.groupBox5.TabStop = false;
            // 
            // PreviewLabel
            // 
            this.PreviewLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviewLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PreviewLabel.Location = new System.Drawing.Point(3, 34);
            this.PreviewLabel.Name = "PreviewLabel";
            this.PreviewLabel.Size = new System.Drawing.Size(994, 63);
            this.PreviewLabel.TabIndex = 0;
            this.PreviewLabel.Text = "Preview";
            this.PreviewLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // versePanel
            // 
            this.versePanel.Controls.Add(this.panel1);
            this.versePanel.Controls.Add(this.groupBox4);
            this.versePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.versePanel.Location = new System.Drawing.Point(1000, 115);
            this.versePanel.Name = "versePanel";
            this.versePanel.Size = new System.Drawing.Size(305, 1059);
            this.versePanel.TabIndex = 5;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dataGridView1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 100);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(305, 959);
            this.panel1.TabIndex = 10;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView1.ColumnHeadersVisible = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SNO,
            this.VERSEDETAIL});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.RowTemplate.Height = 40;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(305, 959);
            this.dataGridView1.TabIndex = 9;
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // SNO
            // 
            this.SNO.HeaderText = "SNO";
            this.SNO.Name = "SNO";
            this.SNO.ReadOnly = true;
            this.SNO.Width = 30;
            // 
            // VERSEDETAIL
            // 
            this.VERSEDETAIL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.VERSEDETAIL.HeaderText = "VERSEDETAIL";
            this.VERSEDETAIL.Name = "VERSEDETAIL";
            this.VERSEDETAIL.ReadOnly = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.SelectedItemLabel);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(305, 100);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            // 
            // SelectedItemLabel
            // 
            this.SelectedItemLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SelectedItemLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SelectedItemLabel.Location = new System.Drawing.Point(3, 34);
            this.SelectedItemLabel.Name = "SelectedItemLabel";
            this.SelectedItemLabel.Size = new System.Drawing.Size(299, 63);
            this.SelectedItemLabel.TabIndex = 0;
            this.SelectedItemLabel.Text = "No Item Selected";
            this.SelectedItemLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(16F, 31F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(2305, 1231);
            this.Controls.Add(this.versePanel);
            this.Controls.Add(this.rightPanel);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "ZennoVio";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.searchGroupBox.ResumeLayout(false);
            this.searchGroupBox.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.songMenu.ResumeLayout(false);
            this.songMenu.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.serviceListcontextMenu.ResumeLayout(false);
            this.panelServiceList.ResumeLayout(false);
            this.HymnGroupBox.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.rightPanel.ResumeLayout(false);
            this.rightPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Player1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBox)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.versePanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Panel rightPanel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel versePanel;
        private AxWMPLib.AxWindowsMediaPlayer Player1;
        private System.Windows.Forms.ToolStrip songMenu;
        private System.Windows.Forms.ToolStripButton btnTitle;
        private System.Windows.Forms.ToolStripButton btnHymn;
        private System.Windows.Forms.ToolStripButton btnBibles;
        private System.Windows.Forms.GroupBox searchGroupBox;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.TextBox txtSearch;
        private System.Windows.Forms.PictureBox picBox;
        private System.Windows.Forms.ToolStripButton btnVideos;
        private System.Windows.Forms.ToolStripButton btnStreamVideos;
        private System.Windows.Forms.GroupBox HymnGroupBox;
        private System.Windows.Forms.Button btnMoveDown;
        private System.Windows.Forms.Button btnMoveUp;
        private System.Windows.Forms.Button btnRemoveItem;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label AddLabel;
        private System.Windows.Forms.Panel panelServiceList;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label SelectedItemLabel;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label PreviewLabel;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.ComboBox cboHymn;
        private System.Windows.Forms.ContextMenuStrip serviceListcontextMenu;
        private System.Windows.Forms.ToolStripMenuItem moveUpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem moveDownToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeFromServiceListToolStripMenuItem;
        private System.Windows.Forms.Label ServiceListLabel;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileMenu;
        private System.Windows.Forms.ToolStripMenuItem btnSetting;
        private System.Windows.Forms.ToolStripMenuItem btnProject;
        private System.Windows.Forms.ToolStripMenuItem btnManageTitles;
        private System.Windows.Forms.ToolStripMenuItem btnImportAudioPlugin;
        private System.Windows.Forms.ToolStripMenuItem btnImportBibleVersion;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem btnExitApplication;
        private System.Windows.Forms.ToolStripButton btnShowImage;
        private System.Windows.Forms.ToolStripMenuItem btnHelp;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn SNO;
        private System.Windows.Forms.DataGridViewTextBoxColumn VERSEDETAIL;
        private System.Windows.Forms.ToolStripMenuItem helpGettingStarted;
        private System.Windows.Forms.ToolStripMenuItem helpYouTubeChannel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem helpAboutZennoVio;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem btnImportTitles;
        private System.Windows.Forms.ToolStripMenuItem btnExportTitles;
    }
}
