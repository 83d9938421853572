/*
 * Handles part of a form's data work: it runs a sync without letting its exceptions escape,
 * rebuilds the grid search from the search box and date range, passes the design-time site to a
 * guard, and forwards progress numbers to the form's progress bar. Both async paths catch every
 * exception and write it to LogWriter instead of rethrowing, and RefreshAsync does nothing once
 * the form is disposed or before its window handle exists.
 */
using NORDABEX.BE;
using NORDABEX.BE.Contact;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Logger;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Threading.Tasks;

public sealed partial class QsoLogForm : NORDABEXFormBase
{
    /// <summary>
    /// Being async void, this gives callers nothing to await, so failures from SyncAsync are caught
    /// and logged here rather than left to escape.
    /// </summary>
    private async void SyncSafely()
    {
        try
        {
            await this.SyncAsync();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

    private async Task RefreshAsync()
    {
        try
        {
            // Skips the search when the form is disposed or has no handle yet, so the grid is not
            // queried in those states.
            if (!base.IsDisposed && base.IsHandleCreated)
            {
                QueryParameters queryParameters = new QueryParameters();
                if (!string.IsNullOrEmpty(this.delayedSearchBox.Text))
                {
                    // The search text is trimmed and matched with Contains; an empty box adds no
                    // filter at all.
                    QueryParameter queryParameter = new QueryParameter(ResourceStrings.Get(1581511656), ResourceStrings.Get(1581446233), ComparisonValueEnum.Contains, this.delayedSearchBox.Text.Trim());
                    queryParameters.Add(queryParameter);
                }
                if (this.dateRange.From != null)
                {
                    QueryParameter queryParameter = new QueryParameter(ResourceStrings.Get(1581511674), ResourceStrings.Get(1581400142), ComparisonValueEnum.GreatherOrEqualThan, this.dateRange.From.Value);
                    queryParameters.Add(queryParameter);
                }
                if (this.dateRange.To != null)
                {
                    // The upper bound is exclusive and moved one day later, so a To of 5 March at
                    // midnight admits everything before 6 March, including the whole of 5 March.
                    QueryParameter queryParameter = new QueryParameter(ResourceStrings.Get(1581511569), ResourceStrings.Get(1581400142), ComparisonValueEnum.LessThan, this.dateRange.To.Value.AddDays(1.0));
                    queryParameters.Add(queryParameter);
                }
                await this.qsoGrid.SearchAsync(queryParameters, null);
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
    }

	public override ISite Site
	{
		get
		{
			return base.Site;
		}
		set
		{
			base.Site = value;
			// The base property is set first, then the same site is handed to DesignModeGuard.
			DesignModeGuard.Attach(value);
		}
	}

	private sealed class ProgressForwarder
	{
		internal void UpdateProgress(object sender, EventArgs e)
		{
			// A maximumValue of -1 marks a plain progress step; any other value resets the bar to
			// 0 and applies that maximum, ignoring progressValue.
			if (this.maximumValue != -1)
			{
				this.form.progressBar.Value = 0;
				this.form.progressBar.Maximum = this.maximumValue;
				return;
			}
			// A progressValue above the bar's current Maximum is ignored, leaving the bar at its
			// last value.
			if (this.progressValue <= this.form.progressBar.Maximum)
			{
				this.form.progressBar.Value = this.progressValue;
			}
		}

		public int maximumValue;

		public QsoLogForm form;

		public int progressValue;
	}

    private sealed partial class ContactSearchContext
    {
        public QsoLogForm Form;

        public Log Log;

        public int ProcessedCount;

        public FieldTypeEnum FieldType;

        public PropertyInfo TargetProperty;

        public bool FlagValue;

        public DateTime DateValue;

        public bool ClearValues;

        public int IntValue;

        public decimal DecimalValue;

        public string StringValue;

        public string ColumnName;

        public Country Country;

        public Mode Mode;

        public string BandValue;
    }
}
