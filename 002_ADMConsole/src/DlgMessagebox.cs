using System;
using System.Windows.Forms;

namespace ADMConsole
{
    /// <summary>
    /// The message shown on the selected clients (or a group's). An empty message is refused:
    /// OK then says so and keeps the dialog open. rtuChatBox() gives the message.
    /// </summary>
    public partial class DlgMessagebox : Form
    {
        public DlgMessagebox()
        {
            InitializeComponent();
        }

        public string rtuChatBox()
        {
            return textMessage.Text.Trim();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            if (rtuChatBox().Length == 0)
            {
                labelNote.Text = "The message is empty: type the message to send.";
                textMessage.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void textMessage_TextChanged(object sender, EventArgs e)
        {
            labelNote.Text = "";
        }
    }
}
