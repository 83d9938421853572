/*
 * Handles events raised by child controls. The Save and Load buttons go to the macro-file methods,
 * and a settings update toggles the echo field. Entry-pane events clear the two maps or redraw
 * them for a new locator.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.Storage;
using NORDABEX.Controls;

public sealed partial class KeyerForm : NORDABEXFormBase
{
    private void ucOkCancelDelete1_ButtonEvent(AnswerEnum Answer)
    {
        try
        {
            // LOAD goes through DisplayOnlineStatus(true), which opens a file dialog. SAVE prompts
            // for a target file inside SaveMacroFile.
            switch (Answer)
            {
                case AnswerEnum.SAVE:
                    SaveMacroFile();
                    break;
                case AnswerEnum.LOAD:
                    DisplayOnlineStatus(true);
                    break;
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void ucWinkeyerSettings1_WinkeyerSettingsUpdatedEvent()
    {
        try
        {
            // The echo field and its label are shown only when paddle echo or serial echo is on.
            txtMyLoc.Visible = ucWinkeyerSettings1.PaddleEcho || ucWinkeyerSettings1.SerialEcho;
            label2.Visible = txtMyLoc.Visible;
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void txtF_TextChanged(object sender, EventArgs e)
    {
        try
        {
            int targetTextBoxId = int.Parse(((TextBox)sender).Tag.ToString());

            _ = base.Controls.Find("txtCaption" + targetTextBoxId.ToString(), true)[0];
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private void ucKeyerPane_Cleared()
    {
        try
        {
            ucMapControl1.Clear();
            ucMapImage1.Clear();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    /// <summary>
    /// Centers the map on the new locator and draws the path from the own station. Valid stored
    /// coordinates give a blue route from latitude and longitude; otherwise the station locator
    /// string is used and the route is red. setqso is passed on to the image map.
    /// </summary>
    private void ucMapControl1_GridSquareChanged(string locator, bool setqso)
    {
        try
        {
            ucMapControl1.GridSquare = locator;
            if (ProgramStorage.RunningConfig.StationCoordinates.Valid)
            {
                ucMapControl1.DrawGreatCircleRoute(ProgramStorage.RunningConfig.StationCoordinates, NORDABEX.Common.GridSquare.LocatorToLatLong(locator), Color.Blue);
                ucMapImage1.DrawQSO(ProgramStorage.RunningConfig.StationCoordinates, NORDABEX.Common.GridSquare.LocatorToLatLong(locator), setqso);
            }
            else
            {
                ucMapControl1.DrawGreatCircleRoute(ProgramStorage.RunningConfig.StationLocator, locator, Color.Red);
                ucMapImage1.DrawQSO(ProgramStorage.RunningConfig.StationLocator, locator, setqso);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }
}
