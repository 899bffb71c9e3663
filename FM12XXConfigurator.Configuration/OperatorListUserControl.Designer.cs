namespace FM12XXConfigurator.Configuration
{
    partial class OperatorListUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.opListHead1TableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.homeOperatorLabel = new System.Windows.Forms.Label();
            this.HomeOperatorCodeTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.homeOperatorToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.operatorsNumberedDataGridView = new FM12XXConfigurator.Configuration.ControlsEx.NumberedDataGridView();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.timeStepNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.mainGroupBox.SuspendLayout();
            this.opListHead1TableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.operatorsNumberedDataGridView)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeStepNumericUpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // mainGroupBox
            // 
            this.mainGroupBox.Controls.Add(this.tableLayoutPanel1);
            this.mainGroupBox.Controls.Add(this.operatorsNumberedDataGridView);
            this.mainGroupBox.Controls.Add(this.label1);
            this.mainGroupBox.Controls.Add(this.opListHead1TableLayoutPanel);
            this.mainGroupBox.Size = new System.Drawing.Size(275, 406);
            this.mainGroupBox.Text = "Operator List";
            // 
            // opListHead1TableLayoutPanel
            // 
            this.opListHead1TableLayoutPanel.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.opListHead1TableLayoutPanel.ColumnCount = 2;
            this.opListHead1TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.opListHead1TableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.opListHead1TableLayoutPanel.Controls.Add(this.homeOperatorLabel, 0, 0);
            this.opListHead1TableLayoutPanel.Controls.Add(this.HomeOperatorCodeTextBox, 1, 0);
            this.opListHead1TableLayoutPanel.Location = new System.Drawing.Point(13, 19);
            this.opListHead1TableLayoutPanel.Margin = new System.Windows.Forms.Padding(10, 10, 3, 3);
            this.opListHead1TableLayoutPanel.Name = "opListHead1TableLayoutPanel";
            this.opListHead1TableLayoutPanel.RowCount = 1;
            this.opListHead1TableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.opListHead1TableLayoutPanel.Size = new System.Drawing.Size(249, 29);
            this.opListHead1TableLayoutPanel.TabIndex = 2;
            // 
            // homeOperatorLabel
            // 
            this.homeOperatorLabel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.homeOperatorLabel.AutoSize = true;
            this.homeOperatorLabel.Location = new System.Drawing.Point(5, 8);
            this.homeOperatorLabel.Name = "homeOperatorLabel";
            this.homeOperatorLabel.Size = new System.Drawing.Size(107, 13);
            this.homeOperatorLabel.TabIndex = 0;
            this.homeOperatorLabel.Text = "Home Operator Code";
            // 
            // HomeOperatorCodeTextBox
            // 
            this.HomeOperatorCodeTextBox.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.HomeOperatorCodeTextBox.Location = new System.Drawing.Point(120, 5);
            this.HomeOperatorCodeTextBox.MaxLength = 6;
            this.HomeOperatorCodeTextBox.Name = "HomeOperatorCodeTextBox";
            this.HomeOperatorCodeTextBox.Size = new System.Drawing.Size(100, 20);
            this.HomeOperatorCodeTextBox.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 53);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(161, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Preferred Roaming Operator List:";
            // 
            // operatorsNumberedDataGridView
            // 
            this.operatorsNumberedDataGridView.AllowUserToAddRows = false;
            this.operatorsNumberedDataGridView.AllowUserToDeleteRows = false;
            this.operatorsNumberedDataGridView.AllowUserToResizeColumns = false;
            this.operatorsNumberedDataGridView.AllowUserToResizeRows = false;
            this.operatorsNumberedDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.operatorsNumberedDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.operatorsNumberedDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Code});
            this.operatorsNumberedDataGridView.Location = new System.Drawing.Point(13, 69);
            this.operatorsNumberedDataGridView.Name = "operatorsNumberedDataGridView";
            this.operatorsNumberedDataGridView.Size = new System.Drawing.Size(249, 278);
            this.operatorsNumberedDataGridView.TabIndex = 3;
            this.operatorsNumberedDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.operatorsNumberedDataGridView_KeyDown);
            // 
            // Code
            // 
            this.Code.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Code.DataPropertyName = "Code";
            this.Code.HeaderText = "Code";
            this.Code.MaxInputLength = 7;
            this.Code.Name = "Code";
            this.Code.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Code.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 113F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.timeStepNumericUpDown, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(13, 360);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(10, 10, 3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(249, 29);
            this.tableLayoutPanel1.TabIndex = 4;
            this.tableLayoutPanel1.Visible = false;
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Time Step";
            // 
            // timeStepNumericUpDown
            // 
            this.timeStepNumericUpDown.Location = new System.Drawing.Point(120, 5);
            this.timeStepNumericUpDown.Name = "timeStepNumericUpDown";
            this.timeStepNumericUpDown.Size = new System.Drawing.Size(100, 20);
            this.timeStepNumericUpDown.TabIndex = 1;
            // 
            // OperatorListUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Name = "OperatorListUserControl";
            this.Size = new System.Drawing.Size(275, 406);
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            this.opListHead1TableLayoutPanel.ResumeLayout(false);
            this.opListHead1TableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.operatorsNumberedDataGridView)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.timeStepNumericUpDown)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource _timeStepBindingSource;

        private System.Windows.Forms.BindingSource _homeOperatorBindingSource;

        private System.Windows.Forms.BindingSource _operatorsListBindingSource;

        private System.Windows.Forms.TableLayoutPanel opListHead1TableLayoutPanel;
        private System.Windows.Forms.Label homeOperatorLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox HomeOperatorCodeTextBox;
        private System.Windows.Forms.ToolTip homeOperatorToolTip;
        private ControlsEx.NumberedDataGridView operatorsNumberedDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn Code;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown timeStepNumericUpDown;
    }
}
