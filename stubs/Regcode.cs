// STAND-IN: the maker's registration library (Regcode) is not to be had. This is a small
// replacement written from its callers: the registration dialog and its message relay.
// It works as a dialog (shows the machine code, sends "SUBMIT:" + the typed code to "MAIN"),
// but Reg_File.RegSystem.RevKeyGen accepts no code, so nothing is ever unlocked.
namespace Regcode
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class RegEventArgs : EventArgs
    {
        public string Message;
        public string Target;

        public RegEventArgs(string message, string target)
        {
            Message = message;
            Target = target;
        }
    }

    /// <summary>Relays a message to every listener; each listener answers the targets it serves.</summary>
    public class Reg_Publisher
    {
        public event EventHandler<RegEventArgs> RegEvent;

        public void Command(string message, string target)
        {
            RegEvent?.Invoke(this, new RegEventArgs(message, target));
        }
    }

    public class frm_Registar : Form
    {
        private readonly Reg_Publisher publisher;
        private readonly Label lblMachineCode = new Label();
        private readonly TextBox txtCode = new TextBox();

        public frm_Registar(Reg_Publisher publisher, string regPathFile)
        {
            this.publisher = publisher;
            publisher.RegEvent += OnRegEvent;

            Button cmdSubmit = new Button { Text = "Submit", Location = new Point(12, 70) };
            Button cmdOK = new Button { Text = "OK", Location = new Point(217, 70), DialogResult = DialogResult.OK };
            lblMachineCode.SetBounds(12, 12, 280, 20);
            txtCode.SetBounds(12, 40, 280, 20);
            cmdSubmit.Click += (s, e) => publisher.Command("SUBMIT:" + txtCode.Text.Trim(), "MAIN");
            cmdOK.Click += (s, e) => publisher.Command("OK:", "MAIN");

            Controls.AddRange(new Control[] { lblMachineCode, txtCode, cmdSubmit, cmdOK });
            ClientSize = new Size(304, 105);
            Text = "Registration";
            FormClosed += (s, e) => publisher.RegEvent -= OnRegEvent;
        }

        private void OnRegEvent(object sender, RegEventArgs e)
        {
            if (e.Target == "REG" && e.Message.StartsWith("CODE:"))
            {
                lblMachineCode.Text = "Machine Code: " + e.Message.Substring("CODE:".Length);
            }
        }
    }
}
