/*
 * A small modal dialog laid out in code. Callers use only Ask, which builds the form, shows it
 * over the owner and disposes it. The typed text is masked, so a PIN or keyword is not shown on
 * screen.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FM12XXConfigurator
{
    /// <summary>
    /// Asks the user for one line of text: a keyword or a SIM PIN.
    /// </summary>
    public class InputForm : Form
    {
        private readonly TextBox _textBox = new TextBox { Location = new Point(12, 32), Width = 260, UseSystemPasswordChar = true };

        private InputForm(string caption, string prompt)
        {
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            ClientSize = new Size(284, 96);
            var okButton = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(116, 62) };
            var cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(197, 62) };
            Controls.AddRange(new Control[] { new Label { Text = prompt, Location = new Point(12, 9), AutoSize = true }, _textBox, okButton, cancelButton });
            // Enter presses OK and Escape presses Cancel. Because each button carries a
            // DialogResult, clicking it closes the dialog without a handler.
            AcceptButton = okButton;
            CancelButton = cancelButton;
        }

        /// <summary>
        /// The text typed, or null when the user cancels.
        /// </summary>
        public static string Ask(IWin32Window owner, string caption, string prompt)
        {
            using (var form = new InputForm(caption, prompt))
            {
                // The text is read before the using block disposes the form. Closing with the
                // title-bar button counts as Cancel and gives null, while OK on an empty box gives
                // an empty string.
                return form.ShowDialog(owner) == DialogResult.OK ? form._textBox.Text : null;
            }
        }
    }
}
