using System;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.BE.Talk;
using NORDABEX.Common;
using NORDABEX.Storage;

namespace NORDABEX.TALK
{
    /// <summary>
    /// The chat window that the main window opens: the chat users that the program holds
    /// (ProgramStorage.TheChatUsers) and the messages of the one selected.
    /// </summary>
    public class FormTalk : Form
    {
        private readonly ListBox usersList = new ListBox { Dock = DockStyle.Left, Width = 180 };
        private readonly TextBox messagesBox = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };

        public FormTalk()
        {
            Text = "Talk";
            Width = 640;
            Height = 400;
            Controls.Add(messagesBox);
            Controls.Add(usersList);
            usersList.SelectedIndexChanged += (s, e) => ShowMessages(usersList.SelectedItem as string);
            Shown += (s, e) => RefreshUsers();
            ProgramStorage.ChatClientConnectionEvent += OnChatClientConnection;
            FormClosed += (s, e) => ProgramStorage.ChatClientConnectionEvent -= OnChatClientConnection;
        }

        private void OnChatClientConnection(ConnectionStatusEnum status)
        {
            if (IsHandleCreated) BeginInvoke(new Action(RefreshUsers));
        }

        private void RefreshUsers()
        {
            usersList.Items.Clear();
            foreach (ChatUser user in ProgramStorage.TheChatUsers ?? new ChatUsers())
                usersList.Items.Add(user.Callsign);
        }

        private void ShowMessages(string callsign)
        {
            ChatUser user = (ProgramStorage.TheChatUsers ?? new ChatUsers()).FirstOrDefault(u => u.Callsign == callsign);
            messagesBox.Lines = user == null ? new string[0]
                : user.Messages.OrderBy(m => m.Key).Select(m => m.Key.ToString("HH:mm") + "  " + m.Value).ToArray();
        }
    }
}
