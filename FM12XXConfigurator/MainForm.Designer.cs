namespace FM12XXConfigurator
{
    partial class MainForm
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
            if (disposing)
            {
                _device.Dispose();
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
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.portToolStripLabel = new System.Windows.Forms.ToolStripLabel();
            this.portToolStripComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.profileInfoPanelUserControl = new FM12XXConfigurator.Configuration.ProfileInfoPanelUserControl();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.pageTreeView = new System.Windows.Forms.TreeView();
            this.simpleCfgControl = new FM12XXConfigurator.Configuration.Simple.SimpleCfgControl();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.statusToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.deviceToolStripMenuItem,
            this.viewToolStripMenuItem});
            this.menuStrip.Name = "menuStrip";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.Text = "&File";
            this.fileToolStripMenuItem.DropDownItems.Add("&Open profile...", null, this.OpenToolStripMenuItem_Click);
            this.fileToolStripMenuItem.DropDownItems.Add("&Save profile as...", null, this.SaveToolStripMenuItem_Click);
            this.fileToolStripMenuItem.DropDownItems.Add(new System.Windows.Forms.ToolStripSeparator());
            this.fileToolStripMenuItem.DropDownItems.Add("E&xit", null, (sender, e) => this.Close());
            // 
            // deviceToolStripMenuItem
            // 
            this.deviceToolStripMenuItem.Text = "&Device";
            this.deviceToolStripMenuItem.DropDownItems.Add("&Connect", null, this.ConnectToolStripMenuItem_Click);
            this.deviceToolStripMenuItem.DropDownItems.Add("&Disconnect", null, this.DisconnectToolStripMenuItem_Click);
            this.deviceToolStripMenuItem.DropDownItems.Add(new System.Windows.Forms.ToolStripSeparator());
            this.deviceToolStripMenuItem.DropDownItems.Add("&Read profile", null, this.ReadProfileToolStripMenuItem_Click);
            this.deviceToolStripMenuItem.DropDownItems.Add("&Write profile", null, this.WriteProfileToolStripMenuItem_Click);
            this.deviceToolStripMenuItem.DropDownItems.Add("&Save profile on device", null, this.SaveOnDeviceToolStripMenuItem_Click);
            this.deviceToolStripMenuItem.DropDownItems.Add(new System.Windows.Forms.ToolStripSeparator());
            this.deviceToolStripMenuItem.DropDownItems.Add("Firmware &version", null, this.VersionToolStripMenuItem_Click);
            this.deviceToolStripMenuItem.DropDownItems.Add("Periodic &info", null, this.InfoToolStripMenuItem_Click);
            this.deviceToolStripMenuItem.DropDownItems.Add("R&eset", null, this.ResetToolStripMenuItem_Click);
            this.deviceToolStripMenuItem.DropDownItems.Add(new System.Windows.Forms.ToolStripSeparator());
            this.deviceToolStripMenuItem.DropDownItems.Add("SIM PIN &state", null, this.SimPinStateToolStripMenuItem_Click);
            this.deviceToolStripMenuItem.DropDownItems.Add("Register SIM &PIN...", null, this.SimPinRegisterToolStripMenuItem_Click);
            this.deviceToolStripMenuItem.DropDownItems.Add(new System.Windows.Forms.ToolStripSeparator());
            this.deviceToolStripMenuItem.DropDownItems.Add("Change &keyword...", null, this.ChangeKeywordToolStripMenuItem_Click);
            this.deviceToolStripMenuItem.DropDownItems.Add("Security &off", null, this.SecurityOffToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.Text = "&View";
            this.viewToolStripMenuItem.DropDownItems.Add("&Simple settings", null, this.SimpleToolStripMenuItem_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.portToolStripLabel,
            this.portToolStripComboBox});
            this.toolStrip.Items.Add("Connect", null, this.ConnectToolStripMenuItem_Click);
            this.toolStrip.Items.Add("Read", null, this.ReadProfileToolStripMenuItem_Click);
            this.toolStrip.Items.Add("Write", null, this.WriteProfileToolStripMenuItem_Click);
            this.toolStrip.Name = "toolStrip";
            // 
            // portToolStripLabel
            // 
            this.portToolStripLabel.Text = "Port:";
            // 
            // portToolStripComboBox
            // 
            this.portToolStripComboBox.Name = "portToolStripComboBox";
            this.portToolStripComboBox.Size = new System.Drawing.Size(160, 25);
            // 
            // profileInfoPanelUserControl
            // 
            this.profileInfoPanelUserControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.profileInfoPanelUserControl.Name = "profileInfoPanelUserControl";
            // 
            // splitContainer
            // 
            this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer.Name = "splitContainer";
            this.splitContainer.Size = new System.Drawing.Size(1000, 620);
            this.splitContainer.Panel1.Controls.Add(this.pageTreeView);
            this.splitContainer.SplitterDistance = 200;
            // 
            // pageTreeView
            // 
            this.pageTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pageTreeView.HideSelection = false;
            this.pageTreeView.Name = "pageTreeView";
            this.pageTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.PageTreeView_AfterSelect);
            // 
            // simpleCfgControl
            // 
            this.simpleCfgControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simpleCfgControl.Name = "simpleCfgControl";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statusToolStripStatusLabel});
            this.statusStrip.Name = "statusStrip";
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(1000, 720);
            this.Controls.Add(this.splitContainer);
            this.Controls.Add(this.profileInfoPanelUserControl);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.statusStrip);
            this.MainMenuStrip = this.menuStrip;
            this.Name = "MainForm";
            this.Text = "FM12XX Configurator";
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripLabel portToolStripLabel;
        private System.Windows.Forms.ToolStripComboBox portToolStripComboBox;
        private FM12XXConfigurator.Configuration.ProfileInfoPanelUserControl profileInfoPanelUserControl;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.TreeView pageTreeView;
        private FM12XXConfigurator.Configuration.Simple.SimpleCfgControl simpleCfgControl;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel statusToolStripStatusLabel;
    }
}
