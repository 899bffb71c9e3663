using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FM12XXConfigurator.Common;
using FM12XXConfigurator.Configuration;
using Xunit;

namespace FM12XXConfigurator.Tests
{
    /// <summary>
    /// The main window as the program starts it, on the settings pages' UI thread.
    /// </summary>
    [Collection("Pages")]
    public class MainFormTests
    {
        private static void WithMainForm(Action<MainForm> test)
        {
            // The form is built, shown and used only from inside this UI-thread call; a failing
            // assertion still reaches the finally block, so later tests find the pages where they
            // expect them.
            ConfigurationTests.OnUi(() =>
            {
                var form = new MainForm();
                form.Show();
                try
                {
                    test(form);
                }
                finally
                {
                    // The pages go back to the settings pages' test window; the main window is
                    // only hidden, as closing it would dispose the page it shows.
                    foreach (ConfigControlDescription ccd in ConfigControlManager.SupportedControls)
                    {
                        ConfigurationTests.Window.Controls.Add(ccd.Control);
                    }
                    form.Hide();
                }
            });
        }

        private static TextBox Apn(MainForm form)
        {
            var tree = ConfigurationTests.Find<TreeView>(form, "pageTreeView");
            // The indices follow the order of the page tree, which the first test ties to
            // Settings.ConfigControls; reordering the settings would select a different page here.
            tree.SelectedNode = tree.Nodes[2].Nodes[0];   // GSM > GPRS
            return ConfigurationTests.Find<TextBox>(form, "Apn");
        }

        private static void WaitFor(MainForm form, string status)
        {
            // DoEvents lets the form's pending work and status updates run on this same thread;
            // once the 40 seconds pass, the final assertion reports the text actually shown.
            DateTime deadline = DateTime.Now.AddSeconds(40);
            while (ConfigurationTests.Find<StatusStrip>(form, "statusStrip").Items[0].Text != status && DateTime.Now < deadline)
            {
                Application.DoEvents();
            }
            Assert.Equal(status, ConfigurationTests.Find<StatusStrip>(form, "statusStrip").Items[0].Text);
        }

        [Fact]
        public void StartsWithEveryPageInItsTree()
        {
            WithMainForm(form =>
            {
                var tree = ConfigurationTests.Find<TreeView>(form, "pageTreeView");
                Func<TreeNodeCollection, TreeNode[]> all = null;
                // all is declared as null first so the lambda can call itself; it flattens the
                // tree depth-first, each node before its children.
                all = nodes => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(all(n.Nodes))).ToArray();

                // Each page is paired with its parent's name, so both tree shape and order must
                // match the settings; top-level entries end in a bare "<".
                Assert.Equal(Settings.ConfigControls.Select(c => c.FriendlyName + "<" + (c.Parent == null ? "" : c.Parent.FriendlyName)),
                    all(tree.Nodes).Select(n => n.Text + "<" + (n.Parent == null ? "" : n.Parent.Text)));
                form.SwitchNavigationControlToIButton();
                // The right-hand panel must hold the very instance the manager keeps, not a new
                // iButton list.
                Assert.Same(ConfigControlManager.Instance.GetControl(typeof(IButtonListUserControl)), ConfigurationTests.Find<SplitContainer>(form, "splitContainer").Panel2.Controls[0]);
            });
        }

        [Fact]
        public void OpensAProfileFileAndSavesItAsCfgThatOpensBack()
        {
            string xml = Path.GetTempFileName() + ".xml", cfg = Path.GetTempFileName() + ".cfg";
            var profile = new Profile();
            // The default profile gets a known APN and is written as XML, so the form opens a file
            // whose GPRS value the test controls.
            profile.ReadXml(Constants.DefaultProfilePath);
            profile.GPRS.Single().Apn = "web";
            profile.WriteXml(xml);
            WithMainForm(form =>
            {
                form.OpenProfile(xml);
                Assert.Equal("web", Apn(form).Text);

                // The edit in the text box must reach form.Profile before SaveProfile, which the
                // check on the reopened profile confirms.
                Apn(form).Text = "web2";
                form.SaveProfile(cfg);
                form.OpenProfile(cfg);

                Assert.Equal("web2", form.Profile.GPRS.Single().Apn);
                Assert.Equal("web2", Apn(form).Text);
            });
        }

        [Fact]
        public void ReadsTheProfileFromTheDeviceAndWritesAChangeBack()
        {
            using (var tracker = new TrackerStandIn())
            {
                WithMainForm(form =>
                {
                    // The status text is how the test learns that each step has finished before it
                    // starts the next.
                    form.Connect(tracker.PortName);
                    WaitFor(form, "Connected.");
                    form.ReadProfile();
                    WaitFor(form, "Profile read from the device.");
                    Assert.Equal("", Apn(form).Text);

                    Apn(form).Text = "internet";
                    form.WriteProfile();
                    WaitFor(form, "Profile written to the device.");
                    // Reading again after the write shows that the new APN went to the device and
                    // came back, not that it merely stayed in the box.
                    form.ReadProfile();
                    WaitFor(form, "Profile read from the device.");

                    Assert.Equal("internet", Apn(form).Text);
                });
            }
        }
    }
}
