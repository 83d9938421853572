using System;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.Storage;

namespace NORDABEX.Controls
{
    /// <summary>
    /// The QSO entry panel's small talk (chat) marker: lit while the talk client is connected, so a
    /// message to another station can go out; grey otherwise.
    /// </summary>
    public class UCIncomingTalkMessage : NORDABEXControlBase
    {
        public UCIncomingTalkMessage()
        {
            Name = "UCIncomingTalkMessage";
            Size = new Size(20, 17);
            ProgramStorage.ChatClientConnectionEvent += OnChatClientConnection;
        }

        private void OnChatClientConnection(ConnectionStatusEnum status)
        {
            if (IsHandleCreated && InvokeRequired)
                BeginInvoke(new Action(Invalidate));
            else
                Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Color color = ProgramStorage.ChatClientConnectionStatus == ConnectionStatusEnum.Connected ? Color.LimeGreen : Color.Gray;
            int size = Math.Max(2, Math.Min(Width, Height) - 4);
            using (Brush brush = new SolidBrush(color))
                e.Graphics.FillEllipse(brush, (Width - size) / 2, (Height - size) / 2, size, size);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                ProgramStorage.ChatClientConnectionEvent -= OnChatClientConnection;
            base.Dispose(disposing);
        }
    }
}
