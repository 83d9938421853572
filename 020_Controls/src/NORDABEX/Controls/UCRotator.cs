/*
 * Turns button clicks and changes to the angle spinner into string messages raised through
 * RotatorMessageEvent, and shows a target position as two whole-number texts on the buttons.
 * Without subscribers, clicks and changes raise nothing.
 */
using System;
using System.Windows.Forms;

using NORDABEX;
using NORDABEX.Common;
using NORDABEX.Logger;


namespace NORDABEX.Controls
{
    public partial class UCRotator : NORDABEXControlBase
    {
        public UCRotator()
        {
            this.InitializeComponent();
        }

        public delegate void RotatorMessageHandler(string s);
        public event RotatorMessageHandler RotatorMessageEvent;

        public void Clear()
        {
            this.btnTargetLong.Text = "W";
            this.btnTargetLat.Text = "N";
        }

        public void SetPath(double p_Lat, double p_Long)
        {
            try
            {
                // The casts truncate toward zero, e.g. 47.9 gives "47" and -3.7 gives "-3"; p_Lat
                // goes on btnTargetLong and p_Long on btnTargetLat.
                this.btnTargetLong.Text = ((int) p_Lat).ToString() + Convert.ToChar(176).ToString();
                this.btnTargetLat.Text = ((int) p_Long).ToString()  + Convert.ToChar(176).ToString();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                // On failure both buttons return to the texts set by Clear.
                this.Clear();
            }
        }

        private void OnToggleRotatorButtonClick(object sender, EventArgs e)
        {
            this.RotatorMessageEvent?.Invoke(Constants.msgRotatorToggle);
        }

        private void OnSaveRotatorButtonClick(object sender, EventArgs e)
        {
            this.RotatorMessageEvent?.Invoke(Constants.msgRotatorSaveRotation);
        }

        private void OnIncTargetLatButtonClick(object sender, EventArgs e)
        {
            this.RotatorMessageEvent?.Invoke(Constants.msgRotatorIncTargetLat);
        }

        private void OnDecTargetLatButtonClick(object sender, EventArgs e)
        {
            this.RotatorMessageEvent?.Invoke(Constants.msgRotatorDecTargetLat);
        }

        private void OnRotAngValueChanged(object sender, EventArgs e)
        {
            // The spinner runs from 0 to 90 in steps of 10, so the message is plain digits such as
            // "30".
            this.RotatorMessageEvent?.Invoke(((int) this.nudRotAng.Value).ToString());
        }
    }
}
