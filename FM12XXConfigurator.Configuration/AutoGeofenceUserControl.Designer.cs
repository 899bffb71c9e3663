namespace FM12XXConfigurator.Configuration
{
    public partial class AutoGeofenceUserControl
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
            this.autoGeofencingGroupBox = new System.Windows.Forms.GroupBox();
            this.autoGeofencingSmsEventUserControl = new FM12XXConfigurator.Configuration.ControlsEx.SmsEventUserControl();
            this.autoGeofencingTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.autoGeofencingActivationTimeoutLabel = new System.Windows.Forms.Label();
            this.autoGeofencingEventLabel = new System.Windows.Forms.Label();
            this.autoGeofencingActivationTimoutNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.autoGeofencingEventComboBox = new System.Windows.Forms.ComboBox();
            this.autoGeofencingDeacticvateByLabel = new System.Windows.Forms.Label();
            this.autoGeofencingDeactivateByComboBox = new System.Windows.Forms.ComboBox();
            this.autoGeofencingPriorityComboBox = new System.Windows.Forms.ComboBox();
            this.iButtonsLabel = new System.Windows.Forms.Label();
            this.autoGeofencingPriorityLabel = new System.Windows.Forms.Label();
            this.iButton = new System.Windows.Forms.Button();
            this.pictureAutoGeofencing = new System.Windows.Forms.TableLayoutPanel();
            this.autoGeofencingRadiusTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.autoGeofencingRadiusUnitsLabel = new System.Windows.Forms.Label();
            this.autoGeofencingRadiusLabel = new System.Windows.Forms.Label();
            this.autoGeofencingRadiusNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.autoGeofencingActivationTableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.autoGeofencingEnableLabel = new System.Windows.Forms.Label();
            this.autoGeofencingActivateComboBox = new System.Windows.Forms.ComboBox();
            this.mainGroupBox.SuspendLayout();
            this.autoGeofencingGroupBox.SuspendLayout();
            this.autoGeofencingTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autoGeofencingActivationTimoutNumericUpDown)).BeginInit();
            this.autoGeofencingRadiusTableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autoGeofencingRadiusNumericUpDown)).BeginInit();
            this.autoGeofencingActivationTableLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.autoGeofencingGroupBox);
            this.mainGroupBox.Size = new System.Drawing.Size(546, 475);
            this.mainGroupBox.Text = "FEATURES: Auto Geofencing";
            // 
            // autoGeofencingGroupBox
            // 
            this.autoGeofencingGroupBox.Controls.Add(this.autoGeofencingSmsEventUserControl);
            this.autoGeofencingGroupBox.Controls.Add(this.autoGeofencingTableLayoutPanel);
            this.autoGeofencingGroupBox.Controls.Add(this.pictureAutoGeofencing);
            this.autoGeofencingGroupBox.Controls.Add(this.autoGeofencingRadiusTableLayoutPanel);
            this.autoGeofencingGroupBox.Controls.Add(this.autoGeofencingActivationTableLayoutPanel);
            this.autoGeofencingGroupBox.Location = new System.Drawing.Point(6, 19);
            this.autoGeofencingGroupBox.Name = "autoGeofencingGroupBox";
            this.autoGeofencingGroupBox.Size = new System.Drawing.Size(524, 447);
            this.autoGeofencingGroupBox.TabIndex = 10;
            this.autoGeofencingGroupBox.TabStop = false;
            this.autoGeofencingGroupBox.Text = "AutoGeofencing";
            // 
            // autoGeofencingSmsEventUserControl
            // 
            this.autoGeofencingSmsEventUserControl.Enabled = false;
            this.autoGeofencingSmsEventUserControl.Location = new System.Drawing.Point(6, 303);
            this.autoGeofencingSmsEventUserControl.Name = "autoGeofencingSmsEventUserControl";
            this.autoGeofencingSmsEventUserControl.Size = new System.Drawing.Size(451, 129);
            this.autoGeofencingSmsEventUserControl.TabIndex = 10;
            // 
            // autoGeofencingTableLayoutPanel
            // 
            this.autoGeofencingTableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.autoGeofencingTableLayoutPanel.ColumnCount = 2;
            this.autoGeofencingTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.autoGeofencingTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.autoGeofencingActivationTimeoutLabel, 0, 0);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.autoGeofencingEventLabel, 0, 4);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.autoGeofencingActivationTimoutNumericUpDown, 1, 0);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.autoGeofencingEventComboBox, 1, 4);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.autoGeofencingDeacticvateByLabel, 0, 1);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.autoGeofencingDeactivateByComboBox, 1, 1);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.autoGeofencingPriorityComboBox, 1, 3);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.iButtonsLabel, 0, 2);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.autoGeofencingPriorityLabel, 0, 3);
            this.autoGeofencingTableLayoutPanel.Controls.Add(this.iButton, 1, 2);
            this.autoGeofencingTableLayoutPanel.Location = new System.Drawing.Point(6, 56);
            this.autoGeofencingTableLayoutPanel.Name = "autoGeofencingTableLayoutPanel";
            this.autoGeofencingTableLayoutPanel.RowCount = 5;
            this.autoGeofencingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.autoGeofencingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.autoGeofencingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.autoGeofencingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.autoGeofencingTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.autoGeofencingTableLayoutPanel.Size = new System.Drawing.Size(202, 148);
            this.autoGeofencingTableLayoutPanel.TabIndex = 1;
            // 
            // autoGeofencingActivationTimeoutLabel
            // 
            this.autoGeofencingActivationTimeoutLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoGeofencingActivationTimeoutLabel.AutoSize = true;
            this.autoGeofencingActivationTimeoutLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.autoGeofencingActivationTimeoutLabel.Location = new System.Drawing.Point(5, 8);
            this.autoGeofencingActivationTimeoutLabel.Name = "autoGeofencingActivationTimeoutLabel";
            this.autoGeofencingActivationTimeoutLabel.Size = new System.Drawing.Size(91, 13);
            this.autoGeofencingActivationTimeoutLabel.TabIndex = 2;
            this.autoGeofencingActivationTimeoutLabel.Text = "Activation timeout";
            // 
            // autoGeofencingEventLabel
            // 
            this.autoGeofencingEventLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoGeofencingEventLabel.AutoSize = true;
            this.autoGeofencingEventLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.autoGeofencingEventLabel.Location = new System.Drawing.Point(5, 126);
            this.autoGeofencingEventLabel.Name = "autoGeofencingEventLabel";
            this.autoGeofencingEventLabel.Size = new System.Drawing.Size(82, 13);
            this.autoGeofencingEventLabel.TabIndex = 10;
            this.autoGeofencingEventLabel.Text = "Generate Event";
            // 
            // autoGeofencingActivationTimoutNumericUpDown
            // 
            this.autoGeofencingActivationTimoutNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoGeofencingActivationTimoutNumericUpDown.Location = new System.Drawing.Point(107, 5);
            this.autoGeofencingActivationTimoutNumericUpDown.Name = "autoGeofencingActivationTimoutNumericUpDown";
            this.autoGeofencingActivationTimoutNumericUpDown.Size = new System.Drawing.Size(89, 20);
            this.autoGeofencingActivationTimoutNumericUpDown.TabIndex = 11;
            // 
            // autoGeofencingEventComboBox
            // 
            this.autoGeofencingEventComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoGeofencingEventComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.autoGeofencingEventComboBox.FormattingEnabled = true;
            this.autoGeofencingEventComboBox.Location = new System.Drawing.Point(107, 122);
            this.autoGeofencingEventComboBox.Name = "autoGeofencingEventComboBox";
            this.autoGeofencingEventComboBox.Size = new System.Drawing.Size(89, 21);
            this.autoGeofencingEventComboBox.TabIndex = 15;
            // 
            // autoGeofencingDeacticvateByLabel
            // 
            this.autoGeofencingDeacticvateByLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoGeofencingDeacticvateByLabel.AutoSize = true;
            this.autoGeofencingDeacticvateByLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.autoGeofencingDeacticvateByLabel.Location = new System.Drawing.Point(5, 37);
            this.autoGeofencingDeacticvateByLabel.Name = "autoGeofencingDeacticvateByLabel";
            this.autoGeofencingDeacticvateByLabel.Size = new System.Drawing.Size(74, 13);
            this.autoGeofencingDeacticvateByLabel.TabIndex = 1;
            this.autoGeofencingDeacticvateByLabel.Text = "Deactivate By";
            // 
            // autoGeofencingDeactivateByComboBox
            // 
            this.autoGeofencingDeactivateByComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoGeofencingDeactivateByComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.autoGeofencingDeactivateByComboBox.FormattingEnabled = true;
            this.autoGeofencingDeactivateByComboBox.Location = new System.Drawing.Point(107, 33);
            this.autoGeofencingDeactivateByComboBox.Name = "autoGeofencingDeactivateByComboBox";
            this.autoGeofencingDeactivateByComboBox.Size = new System.Drawing.Size(89, 21);
            this.autoGeofencingDeactivateByComboBox.TabIndex = 12;
            // 
            // autoGeofencingPriorityComboBox
            // 
            this.autoGeofencingPriorityComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoGeofencingPriorityComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.autoGeofencingPriorityComboBox.FormattingEnabled = true;
            this.autoGeofencingPriorityComboBox.Location = new System.Drawing.Point(107, 93);
            this.autoGeofencingPriorityComboBox.Name = "autoGeofencingPriorityComboBox";
            this.autoGeofencingPriorityComboBox.Size = new System.Drawing.Size(89, 21);
            this.autoGeofencingPriorityComboBox.TabIndex = 14;
            // 
            // iButtonsLabel
            // 
            this.iButtonsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.iButtonsLabel.AutoSize = true;
            this.iButtonsLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.iButtonsLabel.Location = new System.Drawing.Point(5, 67);
            this.iButtonsLabel.Name = "iButtonsLabel";
            this.iButtonsLabel.Size = new System.Drawing.Size(85, 13);
            this.iButtonsLabel.TabIndex = 3;
            this.iButtonsLabel.Text = "Edit iButtons List";
            // 
            // autoGeofencingPriorityLabel
            // 
            this.autoGeofencingPriorityLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoGeofencingPriorityLabel.AutoSize = true;
            this.autoGeofencingPriorityLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.autoGeofencingPriorityLabel.Location = new System.Drawing.Point(5, 97);
            this.autoGeofencingPriorityLabel.Name = "autoGeofencingPriorityLabel";
            this.autoGeofencingPriorityLabel.Size = new System.Drawing.Size(38, 13);
            this.autoGeofencingPriorityLabel.TabIndex = 8;
            this.autoGeofencingPriorityLabel.Text = "Priority";
            // 
            // iButton
            // 
            this.iButton.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.iButton.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.iButton.Location = new System.Drawing.Point(107, 62);
            this.iButton.Name = "iButton";
            this.iButton.Size = new System.Drawing.Size(89, 23);
            this.iButton.TabIndex = 13;
            this.iButton.Text = "iButtons";
            this.iButton.UseVisualStyleBackColor = true;
            this.iButton.Click += new System.EventHandler(this.iButton_Click);
            // 
            // pictureAutoGeofencing
            // 
            this.pictureAutoGeofencing.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureAutoGeofencing.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.pictureAutoGeofencing.ColumnCount = 1;
            this.pictureAutoGeofencing.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pictureAutoGeofencing.Location = new System.Drawing.Point(261, 13);
            this.pictureAutoGeofencing.Margin = new System.Windows.Forms.Padding(0);
            this.pictureAutoGeofencing.Name = "pictureAutoGeofencing";
            this.pictureAutoGeofencing.RowCount = 1;
            this.pictureAutoGeofencing.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.pictureAutoGeofencing.Size = new System.Drawing.Size(245, 245);
            this.pictureAutoGeofencing.TabIndex = 8;
            // 
            // autoGeofencingRadiusTableLayoutPanel
            // 
            this.autoGeofencingRadiusTableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.autoGeofencingRadiusTableLayoutPanel.ColumnCount = 3;
            this.autoGeofencingRadiusTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.autoGeofencingRadiusTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.autoGeofencingRadiusTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.autoGeofencingRadiusTableLayoutPanel.Controls.Add(this.autoGeofencingRadiusUnitsLabel, 2, 0);
            this.autoGeofencingRadiusTableLayoutPanel.Controls.Add(this.autoGeofencingRadiusLabel, 0, 0);
            this.autoGeofencingRadiusTableLayoutPanel.Controls.Add(this.autoGeofencingRadiusNumericUpDown, 1, 0);
            this.autoGeofencingRadiusTableLayoutPanel.Location = new System.Drawing.Point(6, 210);
            this.autoGeofencingRadiusTableLayoutPanel.Name = "autoGeofencingRadiusTableLayoutPanel";
            this.autoGeofencingRadiusTableLayoutPanel.RowCount = 1;
            this.autoGeofencingRadiusTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.autoGeofencingRadiusTableLayoutPanel.Size = new System.Drawing.Size(228, 30);
            this.autoGeofencingRadiusTableLayoutPanel.TabIndex = 2;
            // 
            // autoGeofencingRadiusUnitsLabel
            // 
            this.autoGeofencingRadiusUnitsLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoGeofencingRadiusUnitsLabel.AutoSize = true;
            this.autoGeofencingRadiusUnitsLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.autoGeofencingRadiusUnitsLabel.Location = new System.Drawing.Point(204, 8);
            this.autoGeofencingRadiusUnitsLabel.Name = "autoGeofencingRadiusUnitsLabel";
            this.autoGeofencingRadiusUnitsLabel.Size = new System.Drawing.Size(18, 13);
            this.autoGeofencingRadiusUnitsLabel.TabIndex = 3;
            this.autoGeofencingRadiusUnitsLabel.Text = "m.";
            // 
            // autoGeofencingRadiusLabel
            // 
            this.autoGeofencingRadiusLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoGeofencingRadiusLabel.AutoSize = true;
            this.autoGeofencingRadiusLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.autoGeofencingRadiusLabel.Location = new System.Drawing.Point(5, 8);
            this.autoGeofencingRadiusLabel.Name = "autoGeofencingRadiusLabel";
            this.autoGeofencingRadiusLabel.Size = new System.Drawing.Size(40, 13);
            this.autoGeofencingRadiusLabel.TabIndex = 8;
            this.autoGeofencingRadiusLabel.Text = "Radius";
            // 
            // autoGeofencingRadiusNumericUpDown
            // 
            this.autoGeofencingRadiusNumericUpDown.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoGeofencingRadiusNumericUpDown.Location = new System.Drawing.Point(107, 5);
            this.autoGeofencingRadiusNumericUpDown.Name = "autoGeofencingRadiusNumericUpDown";
            this.autoGeofencingRadiusNumericUpDown.Size = new System.Drawing.Size(89, 20);
            this.autoGeofencingRadiusNumericUpDown.TabIndex = 16;
            // 
            // autoGeofencingActivationTableLayoutPanel
            // 
            this.autoGeofencingActivationTableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.autoGeofencingActivationTableLayoutPanel.ColumnCount = 2;
            this.autoGeofencingActivationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.autoGeofencingActivationTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.autoGeofencingActivationTableLayoutPanel.Controls.Add(this.autoGeofencingEnableLabel, 0, 0);
            this.autoGeofencingActivationTableLayoutPanel.Controls.Add(this.autoGeofencingActivateComboBox, 1, 0);
            this.autoGeofencingActivationTableLayoutPanel.Location = new System.Drawing.Point(6, 19);
            this.autoGeofencingActivationTableLayoutPanel.Name = "autoGeofencingActivationTableLayoutPanel";
            this.autoGeofencingActivationTableLayoutPanel.RowCount = 1;
            this.autoGeofencingActivationTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.autoGeofencingActivationTableLayoutPanel.Size = new System.Drawing.Size(202, 31);
            this.autoGeofencingActivationTableLayoutPanel.TabIndex = 0;
            // 
            // autoGeofencingEnableLabel
            // 
            this.autoGeofencingEnableLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoGeofencingEnableLabel.AutoSize = true;
            this.autoGeofencingEnableLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.autoGeofencingEnableLabel.Location = new System.Drawing.Point(5, 9);
            this.autoGeofencingEnableLabel.Name = "autoGeofencingEnableLabel";
            this.autoGeofencingEnableLabel.Size = new System.Drawing.Size(46, 13);
            this.autoGeofencingEnableLabel.TabIndex = 0;
            this.autoGeofencingEnableLabel.Text = "Activate";
            // 
            // autoGeofencingActivateComboBox
            // 
            this.autoGeofencingActivateComboBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.autoGeofencingActivateComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.autoGeofencingActivateComboBox.FormattingEnabled = true;
            this.autoGeofencingActivateComboBox.Location = new System.Drawing.Point(107, 5);
            this.autoGeofencingActivateComboBox.Name = "autoGeofencingActivateComboBox";
            this.autoGeofencingActivateComboBox.Size = new System.Drawing.Size(89, 21);
            this.autoGeofencingActivateComboBox.TabIndex = 10;
            this.autoGeofencingActivateComboBox.SelectedIndexChanged += new System.EventHandler(this.autoGeofencingActivateComboBox_SelectedIndexChanged);
            // 
            // AutoGeofenceUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AutoGeofenceUserControl";
            this.Size = new System.Drawing.Size(546, 475);
            this.mainGroupBox.ResumeLayout(false);
            this.autoGeofencingGroupBox.ResumeLayout(false);
            this.autoGeofencingTableLayoutPanel.ResumeLayout(false);
            this.autoGeofencingTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autoGeofencingActivationTimoutNumericUpDown)).EndInit();
            this.autoGeofencingRadiusTableLayoutPanel.ResumeLayout(false);
            this.autoGeofencingRadiusTableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autoGeofencingRadiusNumericUpDown)).EndInit();
            this.autoGeofencingActivationTableLayoutPanel.ResumeLayout(false);
            this.autoGeofencingActivationTableLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox autoGeofencingGroupBox;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Label autoGeofencingActivationTimeoutLabel;
        private System.Windows.Forms.NumericUpDown autoGeofencingActivationTimoutNumericUpDown;
        private System.Windows.Forms.Label autoGeofencingDeacticvateByLabel;
        private System.Windows.Forms.ComboBox autoGeofencingDeactivateByComboBox;
        private System.Windows.Forms.Label iButtonsLabel;
        private System.Windows.Forms.Label autoGeofencingPriorityLabel;
        private System.Windows.Forms.ComboBox autoGeofencingPriorityComboBox;
        private System.Windows.Forms.Button iButton;
        private System.Windows.Forms.Label autoGeofencingEventLabel;
        private System.Windows.Forms.ComboBox autoGeofencingEventComboBox;
        private System.Windows.Forms.Label autoGeofencingRadiusUnitsLabel;
        private System.Windows.Forms.NumericUpDown autoGeofencingRadiusNumericUpDown;
        private System.Windows.Forms.Label autoGeofencingRadiusLabel;
        private System.Windows.Forms.Label autoGeofencingEnableLabel;
        private System.Windows.Forms.ComboBox autoGeofencingActivateComboBox;
        private System.Windows.Forms.TableLayoutPanel autoGeofencingTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel autoGeofencingRadiusTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel autoGeofencingActivationTableLayoutPanel;
        private System.Windows.Forms.TableLayoutPanel pictureAutoGeofencing;
        private ControlsEx.SmsEventUserControl autoGeofencingSmsEventUserControl;
    }
}
