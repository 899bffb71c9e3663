namespace FM12XXConfigurator.Configuration
{
    using System.Windows.Forms;

    /// <summary>
    /// The page of a group of pages: its title and a line naming the pages in it.
    /// </summary>
    public class GroupPanel : ConfigurationPanelUserControl
    {
        public GroupPanel(string title, string text)
        {
            mainGroupBox.Text = title;
            mainGroupBox.Controls.Add(new Label { Text = text, Dock = DockStyle.Top, AutoSize = true });
        }
    }
}
