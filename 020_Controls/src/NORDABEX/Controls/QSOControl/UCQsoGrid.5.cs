/*
 * Refreshes the QSO grid, either from a mode string or from supplied query and sort options, and
 * opens or reactivates a detached window that shows the grid. Failures in the refresh and window
 * work are logged to file rather than rethrown.
 */
#region Using Directives

using System;
using System.IO;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.Database;
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.Storage;

#endregion

namespace NORDABEX.Controls.QsoControl
{
	public partial class UCQsoGrid : NORDABEXControlBase
	{
		#region Public Methods and Operators

		/// <summary>
		/// This is async void, so callers cannot await it or catch its errors; the catch below is
		/// the only place they are seen.
		/// </summary>
		public async void RefreshGridAsync(string refreshMode)
		{
			try
			{
				// A mode that matches none of the three cases does nothing.
				switch (refreshMode)
				{
					case "STR_DESCEN":
						await RefreshAsync(true);
						break;
					case "STR_ASCEND":
						await RefreshGridAsync(true, false);
						break;
					case "STR_COL_ISUPD":
						await RefreshGridAsync(true, true);
						break;
				}
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex, LogWriter.LogTarget.File);
			}
		}

		public void RefreshGrid(QueryParameters rawOptions, SortParameters rawSortOptions)
		{
			// Invoke runs the handler on the UI thread, but because the handler is async, Invoke
			// returns at its first await, before Refresh finishes.
			MethodInvoker refreshOnUiThread = () => Invoke(new EventHandler(async (sender, e) =>
			{
				try
				{
					// Cloning keeps later changes by the caller out of the stored options, and
					// null becomes a default instance.
					qsoGridQryOptions = rawOptions != null ? (QueryParameters)rawOptions.Clone() : new QueryParameters();
					qsoGridSortOptions = rawSortOptions != null ? (SortParameters)rawSortOptions.Clone() : new SortParameters();
					progLaodingBarPan.Visible = true;
					Cursor = Cursors.WaitCursor;
					await Refresh();
				}
				catch (Exception ex)
				{
					LogWriter.Write(ex, LogWriter.LogTarget.File);
				}
				finally
				{
					// This runs whether Refresh completes or throws, so the wait cursor and
					// loading panel are always cleared.
					Cursor = Cursors.Default;
					progLaodingBarPan.Visible = false;
				}
			}));
			refreshOnUiThread();
		}

		public async void ToggleDisplayInWindow()
		{
			try
			{
				// Check if already displaying in window
				foreach (Form form in Application.OpenForms)
				{
					// An open detached window for this grid is matched by its FormId and brought
					// forward instead of opening another.
					if (form.GetType() == typeof(FormQsoDetached)
					    && ((FormQsoDetached)form).FormId == QsoGridView.GridName + "STR_QSODETTIL")
					{
						// bring it up
						form.Show();
						form.Activate();
						return;
					}
				}

				// not already displaying in window
				qsoWindowPopup = new FormQsoDetached(QsoGridView.GridName);
				isDisplayingInWindow = true;
				qsoWindowPopup.FormClosing += QsodetailWin_FormClosing;
				qsoWindowPopup.Show();

				// now that it is visible, refresh it
				await qsoWindowPopup.Refresh(currentQueryOptions, currentSortOptions);
			}
			catch (Exception ex)
			{
				LogWriter.Write(ex, LogWriter.LogTarget.File);
			}
		}

		#endregion
	}
}
