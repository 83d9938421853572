using System;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Controls.Statistics;
using NORDABEX.Logger;

/// <summary>
/// The filtered statistics window that the main window opens (OpenFilteredStatistics_Click) and no
/// file held: 020's statistics control over the QSOs that the parameters select (all when null).
/// </summary>
public sealed class FilteredStatisticForm : NORDABEXFormBase
{
    private readonly UCStatistics statistics = new UCStatistics { Dock = DockStyle.Fill };

    private readonly QueryParameters queryParameters;

    public FilteredStatisticForm(QueryParameters queryParameters) : base(nameof(FilteredStatisticForm))
    {
        this.queryParameters = queryParameters;
        Size = new Size(900, 600);
        Controls.Add(statistics);
        Load += OnLoad;
    }

    private async void OnLoad(object sender, EventArgs e)
    {
        try
        {
            await statistics.InitializeStatistics(StatisticTypeEnum.CountryStatistics, queryParameters);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }
}
