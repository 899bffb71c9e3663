namespace FM12XXConfigurator.Configuration
{
    partial class IOUserControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.paramsTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.lowLevelNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.priorityComboBox = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.highLevelNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.eventsComboBox = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.avgNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.enableComboBox = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.ioPropertyComboBox = new System.Windows.Forms.ComboBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.levelErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.operandErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.avBytesTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.bytesAvailableTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.smsEventUserControl1 = new FM12XXConfigurator.Configuration.ControlsEx.SmsEventUserControl();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.mainGroupBox.SuspendLayout();
            this.paramsTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lowLevelNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.highLevelNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.avgNumericUpDown)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.levelErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.operandErrorProvider)).BeginInit();
            this.avBytesTableLayoutPanel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.AutoSize = true;
            this.mainGroupBox.Controls.Add(this.groupBox1);
            this.mainGroupBox.Controls.Add(this.smsEventUserControl1);
            this.mainGroupBox.Controls.Add(this.avBytesTableLayoutPanel);
            this.mainGroupBox.Controls.Add(this.tableLayoutPanel2);
            this.mainGroupBox.Controls.Add(this.paramsTableLayoutPanel);
            this.mainGroupBox.Size = new System.Drawing.Size(712, 411);
            this.mainGroupBox.Text = "I/O";
            // 
            // paramsTableLayoutPanel
            // 
            this.paramsTableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.paramsTableLayoutPanel.ColumnCount = 2;
            this.paramsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.paramsTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.paramsTableLayoutPanel.Controls.Add(this.lowLevelNumericUpDown, 1, 2);
            this.paramsTableLayoutPanel.Controls.Add(this.label1, 0, 0);
            this.paramsTableLayoutPanel.Controls.Add(this.priorityComboBox, 1, 0);
            this.paramsTableLayoutPanel.Controls.Add(this.label2, 0, 1);
            this.paramsTableLayoutPanel.Controls.Add(this.highLevelNumericUpDown, 1, 1);
            this.paramsTableLayoutPanel.Controls.Add(this.label3, 0, 2);
            this.paramsTableLayoutPanel.Controls.Add(this.label4, 0, 3);
            this.paramsTableLayoutPanel.Controls.Add(this.eventsComboBox, 1, 3);
            this.paramsTableLayoutPanel.Controls.Add(this.label5, 0, 4);
            this.paramsTableLayoutPanel.Controls.Add(this.avgNumericUpDown, 1, 4);
            this.paramsTableLayoutPanel.Location = new System.Drawing.Point(80, 56);
            this.paramsTableLayoutPanel.Name = "paramsTableLayoutPanel";
            this.paramsTableLayoutPanel.RowCount = 5;
            this.paramsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paramsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paramsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paramsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paramsTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.paramsTableLayoutPanel.Size = new System.Drawing.Size(314, 143);
            this.paramsTableLayoutPanel.TabIndex = 3;
            // 
            // lowLevelNumericUpDown
            // 
            this.lowLevelNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lowLevelNumericUpDown.Location = new System.Drawing.Point(157, 62);
            this.lowLevelNumericUpDown.Name = "lowLevelNumericUpDown";
            this.lowLevelNumericUpDown.Size = new System.Drawing.Size(126, 20);
            this.lowLevelNumericUpDown.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Priority:";
            // 
            // priorityComboBox
            // 
            this.priorityComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.priorityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.priorityComboBox.FormattingEnabled = true;
            this.priorityComboBox.Location = new System.Drawing.Point(157, 5);
            this.priorityComboBox.Name = "priorityComboBox";
            this.priorityComboBox.Size = new System.Drawing.Size(126, 21);
            this.priorityComboBox.TabIndex = 1;
            this.priorityComboBox.SelectedValueChanged += new System.EventHandler(this.priorityComboBox_SelectedValueChanged);
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "High level:";
            // 
            // highLevelNumericUpDown
            // 
            this.highLevelNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.highLevelNumericUpDown.Location = new System.Drawing.Point(157, 34);
            this.highLevelNumericUpDown.Name = "highLevelNumericUpDown";
            this.highLevelNumericUpDown.Size = new System.Drawing.Size(126, 20);
            this.highLevelNumericUpDown.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Low level:";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 94);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Generate event:";
            // 
            // eventsComboBox
            // 
            this.eventsComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.eventsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.eventsComboBox.FormattingEnabled = true;
            this.eventsComboBox.Location = new System.Drawing.Point(157, 90);
            this.eventsComboBox.Name = "eventsComboBox";
            this.eventsComboBox.Size = new System.Drawing.Size(126, 21);
            this.eventsComboBox.TabIndex = 4;
            this.eventsComboBox.SelectedValueChanged += new System.EventHandler(this.opComboBox_SelectedValueChanged);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 122);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(102, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Averaging constant:";
            // 
            // avgNumericUpDown
            // 
            this.avgNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.avgNumericUpDown.Location = new System.Drawing.Point(157, 119);
            this.avgNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.avgNumericUpDown.Name = "avgNumericUpDown";
            this.avgNumericUpDown.Size = new System.Drawing.Size(126, 20);
            this.avgNumericUpDown.TabIndex = 5;
            this.avgNumericUpDown.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.enableComboBox, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.label6, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.ioPropertyComboBox, 1, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(6, 19);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(491, 31);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // enableComboBox
            // 
            this.enableComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.enableComboBox.FormattingEnabled = true;
            this.enableComboBox.Location = new System.Drawing.Point(365, 5);
            this.enableComboBox.Name = "enableComboBox";
            this.enableComboBox.Size = new System.Drawing.Size(121, 21);
            this.enableComboBox.TabIndex = 1;
            this.enableComboBox.SelectedIndexChanged += new System.EventHandler(this.enableComboBox_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "Property input:";
            // 
            // ioPropertyComboBox
            // 
            this.ioPropertyComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.ioPropertyComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ioPropertyComboBox.FormattingEnabled = true;
            this.ioPropertyComboBox.Location = new System.Drawing.Point(157, 5);
            this.ioPropertyComboBox.Name = "ioPropertyComboBox";
            this.ioPropertyComboBox.Size = new System.Drawing.Size(200, 21);
            this.ioPropertyComboBox.TabIndex = 0;
            this.ioPropertyComboBox.SelectedIndexChanged += new System.EventHandler(this.ioPropertyComboBox_SelectedIndexChanged);
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 100;
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 100;
            this.toolTip.ReshowDelay = 20;
            // 
            // levelErrorProvider
            // 
            this.levelErrorProvider.ContainerControl = this;
            // 
            // operandErrorProvider
            // 
            this.operandErrorProvider.ContainerControl = this;
            // 
            // avBytesTableLayoutPanel
            // 
            this.avBytesTableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.avBytesTableLayoutPanel.ColumnCount = 2;
            this.avBytesTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.avBytesTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.avBytesTableLayoutPanel.Controls.Add(this.bytesAvailableTextBox, 1, 0);
            this.avBytesTableLayoutPanel.Controls.Add(this.label7, 0, 0);
            this.avBytesTableLayoutPanel.Location = new System.Drawing.Point(305, 205);
            this.avBytesTableLayoutPanel.Name = "avBytesTableLayoutPanel";
            this.avBytesTableLayoutPanel.RowCount = 1;
            this.avBytesTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.avBytesTableLayoutPanel.Size = new System.Drawing.Size(192, 29);
            this.avBytesTableLayoutPanel.TabIndex = 4;
            // 
            // bytesAvailableTextBox
            // 
            this.bytesAvailableTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.bytesAvailableTextBox.Location = new System.Drawing.Point(92, 5);
            this.bytesAvailableTextBox.Name = "bytesAvailableTextBox";
            this.bytesAvailableTextBox.ReadOnly = true;
            this.bytesAvailableTextBox.Size = new System.Drawing.Size(94, 20);
            this.bytesAvailableTextBox.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(5, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Bytes Available";
            // 
            // smsEventUserControl1
            // 
            this.smsEventUserControl1.Location = new System.Drawing.Point(80, 257);
            this.smsEventUserControl1.Name = "smsEventUserControl1";
            this.smsEventUserControl1.Profile = null;
            this.smsEventUserControl1.Size = new System.Drawing.Size(442, 129);
            this.smsEventUserControl1.TabIndex = 5;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Location = new System.Drawing.Point(544, 257);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(151, 129);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(17, 80);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(122, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "SMS Event Numbers";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 32);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(125, 26);
            this.label8.TabIndex = 5;
            this.label8.Text = "SMS Events Number List\r\nmust be defined";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // IOUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoSize = true;
            this.Name = "IOUserControl";
            this.Size = new System.Drawing.Size(712, 411);
            this.Load += new System.EventHandler(this.IOUserControl_Load);
            this.VisibleChanged += new System.EventHandler(this.IOUserControl_VisibleChanged);
            this.mainGroupBox.ResumeLayout(false);
            this.paramsTableLayoutPanel.ResumeLayout(false);
            this.paramsTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lowLevelNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.highLevelNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.avgNumericUpDown)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.levelErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.operandErrorProvider)).EndInit();
            this.avBytesTableLayoutPanel.ResumeLayout(false);
            this.avBytesTableLayoutPanel.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel paramsTableLayoutPanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox priorityComboBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown highLevelNumericUpDown;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown lowLevelNumericUpDown;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox eventsComboBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown avgNumericUpDown;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox ioPropertyComboBox;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ErrorProvider levelErrorProvider;
        private System.Windows.Forms.ErrorProvider operandErrorProvider;
        private System.Windows.Forms.ComboBox enableComboBox;
        private System.Windows.Forms.TableLayoutPanel avBytesTableLayoutPanel;
        private System.Windows.Forms.TextBox bytesAvailableTextBox;
        private System.Windows.Forms.Label label7;
        private FM12XXConfigurator.Configuration.ControlsEx.SmsEventUserControl smsEventUserControl1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label8;
    }
}
