namespace FM12XXConfigurator.Configuration
{
    using System;
    using System.Data;
    using System.Globalization;
    using System.Windows.Forms;
    using FM12XXConfigurator.Common;

    /// <summary>
    /// Base of every settings page: a group box that the page fills, and the profile it binds.
    /// </summary>
    public class ConfigurationPanelUserControl : UserControl, IConfigurationControl
    {
        private Profile _profile;

        /// <summary>
        /// Made before the page's InitializeComponent runs, which adds the page's controls to it.
        /// </summary>
        protected GroupBox mainGroupBox;

        public ConfigurationPanelUserControl()
        {
            mainGroupBox = new GroupBox();
            mainGroupBox.Dock = DockStyle.Fill;
            mainGroupBox.Name = "mainGroupBox";
            Controls.Add(mainGroupBox);
        }

        /// <summary>
        /// The profile shown; setting it clears the bindings to the old one and binds the new one
        /// on the UI thread.
        /// </summary>
        public Profile Profile
        {
            get { return _profile; }
            set
            {
                this.InvokeIfRequired(() =>
                {
                    if (_profile != null)
                    {
                        ClearDataBindings();
                    }

                    _profile = value;
                    if (_profile != null)
                    {
                        SetDataBindings();
                    }
                });
            }
        }

        /// <summary>
        /// Commits pending edits of the page into the profile.
        /// </summary>
        public virtual void EndEdit()
        {
        }

        /// <summary>
        /// Shows or hides what depends on the device's hardware.
        /// </summary>
        public virtual void SetHardwreRevision(HardwareRevision hardwareRevision)
        {
        }

        protected virtual void SetDataBindings()
        {
        }

        protected virtual void ClearDataBindings()
        {
        }

        /// <summary>
        /// For a NumericUpDown Text bound to a numeric column: text that is empty or not yet a number
        /// of the column's type leaves the column's value as it is.
        /// </summary>
        protected void SetBindingHandlers(Binding binding)
        {
            binding.Parse += Binding_Parse;
        }

        /// <summary>
        /// Puts copied cells' text on the clipboard. The clipboard takes no empty text, so blank
        /// cells empty it.
        /// </summary>
        protected static void SetClipboardText(string text)
        {
            if (text.Length > 0)
            {
                Clipboard.SetText(text);
            }
            else
            {
                Clipboard.Clear();
            }
        }

        private static void Binding_Parse(object sender, ConvertEventArgs e)
        {
            var binding = (Binding)sender;
            try
            {
                e.Value = Convert.ChangeType(decimal.Parse(Convert.ToString(e.Value), CultureInfo.CurrentCulture), e.DesiredType, CultureInfo.CurrentCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException)
            {
                e.Value = ((DataRowView)binding.BindingManagerBase.Current)[binding.BindingMemberInfo.BindingField];
            }
        }
    }
}
