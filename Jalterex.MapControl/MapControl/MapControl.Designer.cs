using System.Windows.Forms;

namespace Jalterex.MapControl.MapControl
{
    partial class MapControl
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
            this.webBrowser = new WebBrowser();
            this.labelBrowserNotSupported = new Label();
            this.labelLoading = new Label();
            this.SuspendLayout();
            // 
            // webBrowser
            // 
            this.webBrowser.AllowWebBrowserDrop = false;
            this.webBrowser.Anchor = ((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right;
            this.webBrowser.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser.Location = new System.Drawing.Point(0, 0);
            this.webBrowser.MinimumSize = new System.Drawing.Size(440, 220);
            this.webBrowser.Name = "webBrowser";
            this.webBrowser.ScrollBarsEnabled = false;
            this.webBrowser.Size = new System.Drawing.Size(440, 220);
            this.webBrowser.TabIndex = 0;
            this.webBrowser.WebBrowserShortcutsEnabled = false;
            this.webBrowser.Navigating += new WebBrowserNavigatingEventHandler(this.webBrowser_Navigating);
            // 
            // labelBrowserNotSupported
            // 
            this.labelBrowserNotSupported.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Bottom)));
            this.labelBrowserNotSupported.AutoSize = true;
            this.labelBrowserNotSupported.ForeColor = System.Drawing.Color.Red;
            this.labelBrowserNotSupported.Location = new System.Drawing.Point(100, 100);
            this.labelBrowserNotSupported.Name = "labelBrowserNotSupported";
            this.labelBrowserNotSupported.Size = new System.Drawing.Size(232, 13);
            this.labelBrowserNotSupported.TabIndex = 1;
            this.labelBrowserNotSupported.Text = "Map only supports IE browser versions from 7.0.";
            this.labelBrowserNotSupported.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelBrowserNotSupported.Visible = false;
            // 
            // labelLoading
            // 
            this.labelLoading.AutoSize = true;
            this.labelLoading.Location = new System.Drawing.Point(14, 13);
            this.labelLoading.Name = "labelLoading";
            this.labelLoading.Size = new System.Drawing.Size(52, 13);
            this.labelLoading.TabIndex = 2;
            this.labelLoading.Text = "Waiting...";
            // 
            // MapControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelLoading);
            this.Controls.Add(this.labelBrowserNotSupported);
            this.Controls.Add(this.webBrowser);
            this.MinimumSize = new System.Drawing.Size(440, 220);
            this.Name = "MapControl";
            this.Size = new System.Drawing.Size(440, 220);
            this.Load += new System.EventHandler(this.MapControl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.WebBrowser webBrowser;
        private System.Windows.Forms.Label labelBrowserNotSupported;
        private System.Windows.Forms.Label labelLoading;
    }
}
