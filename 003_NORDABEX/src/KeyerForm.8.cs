/*
 * Shows a grid square on the map control and updates the keyer status area. ShowGridSquare packs
 * the form, locator and highlight flag into a MapDrawScope, sets mapControl's grid square, then
 * awaits the scope's draw method through Task.Run. StatusDisplay turns a stored KeyerStatusEnum
 * into label text. Both catch every exception and write it to the file log.
 */
using System;
using System.Threading.Tasks;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using static System.String;

public sealed partial class KeyerForm : NORDABEXFormBase
{
    /// <summary>
    /// Callers cannot await an async void method, so the catch below is the only place where
    /// failures from the draw are handled.
    /// </summary>
    private async void ShowGridSquare(string gridSquare, bool isActive)
        {
            var scope = new MapDrawScope();
            scope.keyerForm = this;
            scope.locator = gridSquare;
            scope.highlight = isActive;
            try
            {
                mapControl.GridSquare = scope.locator;
                // Task.Run runs the call on a thread-pool thread. Any exception it throws is
                // rethrown at the await and lands in the catch.
                await Task.Run(scope.InvokeDrawOnUi);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, StringLookup.GetString(-1050693603), 
                    StringLookup.GetString(-1050693389));
            }
        }

    private sealed class StatusDisplay
    {
        public KeyerStatusEnum Status;
        public KeyerForm Form;

        /// <summary>
        /// The handler reads the Status field rather than sender or e, so Status must be set before
        /// the event fires.
        /// </summary>
        internal void OnKeyerStatusChanged(object sender, EventArgs e)
        {
            try
            {
                switch (Status)
                {
                    case KeyerStatusEnum.Stop: 
                        Form.keyerStatusLabel.Text = StringLookup.GetString(-1050693179); 
                        break;
                    case KeyerStatusEnum.Tuning: 
                        Form.keyerStatusLabel.Text = StringLookup.GetString(-1050693186); 
                        break;
                    case KeyerStatusEnum.Quiet: 
                        Form.keyerStatusLabel.Text = StringLookup.GetString(-1050693204); 
                        break;
                    case KeyerStatusEnum.Pause: 
                        Form.keyerStatusLabel.Text = StringLookup.GetString(-1050693222); 
                        break;
                    case KeyerStatusEnum.Busy: 
                        Form.keyerStatusLabel.Text = StringLookup.GetString(-1050693240); 
                        break;
                    // Operate leaves keyerStatusLabel unchanged, and a value not listed here does
                    // nothing.
                    case KeyerStatusEnum.Operate:
                        Form.entryTextBox.Text = Empty;
                        Form.firstActionButton.Focus();
                        break;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File, 
                    StringLookup.GetString(-1050693517), 
                    StringLookup.GetString(-1050693134));
            }
        }
    }
}
