/*
 * Shows country or grid-square confirmation statistics as a tree of entity, band and mode nodes
 * with red, gold or green status icons, with a contact grid below that lists the contacts for the
 * selected node. InitializeStatistics stores the statistic type and an optional fixed query, fills
 * the filter controls, and then runs SearchStatisticsAsync. That method builds filter parameters
 * from the controls, either recalculates the statistics or reuses the ones cached in
 * ProgramStorage, rebuilds the tree, and finally calls HandleTreeViewClickAsync.
 * HandleTreeViewClickAsync turns the selected node's tags into a grid query. StatisticQueries and
 * ConfirmationControlQueries are shared between the search and the click handling, and a
 * subscription to ProgramStorage.StatisticsUpdatedEvent reruns the search whenever that event
 * fires.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BE.Database;
using NORDABEX.BE.Stats;

using NORDABEX.BL;
using NORDABEX.Common;
using NORDABEX.Controls.ConfirmationControl;

using NORDABEX.DAL;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

#endregion
namespace NORDABEX.Controls.Statistics
{
  /// <summary>
  /// Lays out the filter list and tabs along the top row, the tree on the left spanning both rows,
  /// and the contact grid below; apart from the designer controls, all runtime state is held in the
  /// three private fields.
  /// </summary>
  public class UCStatistics : NORDABEXControlBase
  {
    #region Private Variables

    /// <summary>
    /// Fixed filter set from the caller, stored as the result of Clone(); while it is non-null the
    /// band, mode and date controls are hidden and the control-built filters are not gathered.
    /// </summary>
    private QueryParameters? StatisticQueries;
    /// <summary>
    /// Rebuilt as a new set on every search that has at least one confirmation status selected; it
    /// is merged into each grid query on node selection whenever it reports Valid.
    /// </summary>
    private QueryParameters? ConfirmationControlQueries;
    /// <summary>
    /// Chooses which tree builder runs, which grid layout name is loaded, and which tag types the
    /// click handler expects on the nodes.
    /// </summary>
    private StatisticTypeEnum StatisticType;

    #endregion

    #region Public Functions

    /// <summary>
    ///   Default Constructor
    /// </summary>
    public UCStatistics()
    {
      // A failure in designer setup or in the subscription is logged instead of thrown, so the
      // control can still be created without being fully set up.
      try
      {
        InitializeComponent();
        // The static event keeps a reference to this control until the handler is removed in
        // OnHandleDestroyed.
        ProgramStorage.StatisticsUpdatedEvent += StatisticsEventUpdated;
      }
      catch (Exception err)
      {
        LogWriter.Write(err, LogWriter.LogTarget.LogFile);
      }
    }

    /// <summary>
    /// Removes the static event handler when the window handle goes away; the base call sits
    /// outside the try, so it runs even if the removal throws.
    /// </summary>
    protected override void OnHandleDestroyed(EventArgs e)
    {
      try
      {
        ProgramStorage.StatisticsUpdatedEvent -= StatisticsEventUpdated;
      }
      catch (Exception err)
      {
        LogWriter.Write(err, LogWriter.LogTarget.LogFile);
      }
      base.OnHandleDestroyed(e);
    }

    /// <summary>
    /// Wired to Load by the designer; nothing runs on load, and all setup happens in
    /// InitializeStatistics.
    /// </summary>
    private void UCStatistics_Load(object? sender, EventArgs e)
    {
    }

    /// <summary>
    /// Entry point that must be called once after construction; the outer finally makes the first
    /// search run even when the setup below throws and is logged.
    /// </summary>
    public async Task InitializeStatistics(StatisticTypeEnum statType, QueryParameters? param = null)
    {
      try
      {
        try
        {
          // Assigned first because InitStatisticStructure and the visibility checks below both
          // read StatisticType.
          StatisticType = statType;
          // With a caller-supplied query, the band, mode and date pickers are hidden because
          // SearchStatisticsAsync ignores them in that case; without one, they are shown so the
          // user can build the filter.
          if (param != null)
          {
            StatisticQueries = (QueryParameters)param.Clone();
            ucSelectionCheckbox2.Visible = false;
            ucSelectionCheckbox1.Visible = false;
            ucdateRange1.Visible = false;
          }
          else
          {
            ucSelectionCheckbox2.Visible = true;
            ucSelectionCheckbox1.Visible = true;
            ucdateRange1.Visible = true;
          }

          // Both check boxes filter only the country tree (checkBox1 keeps active countries,
          // checkBox2 keeps worked ones), so they are shown only for country statistics.
          checkBox1.Visible = StatisticType == StatisticTypeEnum.CountryStatistics;
          checkBox2.Visible = StatisticType == StatisticTypeEnum.CountryStatistics;

          // Must follow the StatisticType assignment because it picks the grid layout from that
          // value.
          InitStatisticStructure();

          // Country Statistics
          // - Dxcc
          // - Band 
          // - Mode

          // Grid Square Statistics
          // - GridSquare
          // - Band 
          // - Mode
        }
        catch (Exception err)
        {
          LogWriter.Write(err, LogWriter.LogTarget.LogFile);
        }
      }
      finally
      {
        // Runs even after a logged setup failure, so the tree and grid always get an initial fill
        // attempt.
        await SearchStatisticsAsync();
      }
    }

    /// <summary>
    /// Prepares the grid layout and fills every filter control; it is called from
    /// InitializeStatistics before the first search.
    /// </summary>
    private void InitStatisticStructure()
    {
      try
      {
        // The grid is driven only by this control's queries, so the user may neither refresh it
        // nor delete rows from it.
        ConfirmationControlGrid.AllowUserToRefresh = false;
        ConfirmationControlGrid.AllowUserToDeleteRows = false;

        // Loads the column layout by name; a StatisticType other than the two cases leaves the
        // grid without a named layout.
        switch (StatisticType)
        {
          case StatisticTypeEnum.CountryStatistics:
            ConfirmationControlGrid.InitQsoGrid("countryStatisticsGrid");
            break;
          case StatisticTypeEnum.GridSquareStatistics:
            ConfirmationControlGrid.InitQsoGrid("gridStatisticsGrid");
            break;
        }

        // Offers every confirmation type except Sent, Imported and None; SearchStatisticsAsync
        // does nothing while no item here is selected.
        foreach (ConfirmationTypeEnum value in Enum.GetValues(typeof(ConfirmationTypeEnum)))
        {
          if(value != ConfirmationTypeEnum.Sent
          && value != ConfirmationTypeEnum.Imported
          && value != ConfirmationTypeEnum.None)
            ucListBox1.ListBox.Items.Add(value);
        }
        // Preselects the first offered type so the first search has a status; if the list were
        // empty this assignment would throw and the remaining setup would be skipped and logged.
        ucListBox1.ListBox.SelectedIndex = 0;

        ucSelectionCheckbox1.CheckedListBox.Items.Clear();
        // Modes are added sorted by RadioModeName as Clone() results rather than the configured
        // instances; the search reads RadioModeName from the checked items.
        foreach (Mode prefMode in from x in
                   ProgramStorage.RunningConfig.PreferredModes
                 orderby x.RadioModeName
                 select x)
        {
          ucSelectionCheckbox1.CheckedListBox.Items.Add(prefMode.Clone());
        }

        ucSelectionCheckbox2.CheckedListBox.Items.Clear();
        // Bands are added in the order the configuration lists them, and the checked strings
        // become the band IN filter.
        foreach (string? band in ProgramStorage.RunningConfig.PreferredBands)
        {
          ucSelectionCheckbox2.CheckedListBox.Items.Add(band);
        }

        // Distinct entity names come from the database; the leading empty entry at index 0 means
        // no entity filter, and names are trimmed and skipped when already present, so "Home " and
        // "Home" yield one entry.
        var entities = DatabaseManagement.CurrentDatabase.ExecuteArbitraryQueryWithList("select Distinct(EntityName) from Entities Order By EntityName", ';');
        comboBoxEntity.Items.Add(string.Empty);
        foreach (string entity in entities)
        {
          if (!comboBoxEntity.Items.Contains(entity.Trim()))
            comboBoxEntity.Items.Add(entity.Trim());
        }
        comboBoxEntity.SelectedIndex = 0;

        // Entry and category lists load as dictionaries split on ';', and the band-restriction
        // list loads from a CSV file; all three paths are resolved through FwFile.ComposeFilename
        // with ActionEnum.Load.
        ucComboBoxEntrity.LoadDictionary(FwFile.ComposeFilename(@"df\sql\AdditionalFieldEntryList.txt", ActionEnum.Load, true), ';');
        ucComboBoxCat.LoadDictionary(FwFile.ComposeFilename(@"df\sql\AdditionalFieldCategoryList.txt", ActionEnum.Load, true), ';');
        ucComboBoxBand.LoadList(FwFile.ComposeFilename(@"df\csv\bands.csv", ActionEnum.Load, true));
      }
      catch (Exception err)
      {
        LogWriter.Write(err, LogWriter.LogTarget.LogFile);
      }
    }

    /// <summary>
    ///   Updates Statistic Structure
    /// </summary>
    private async void StatisticsEventUpdated()
    {
      // Reruns the search with the current filters whenever the statistics are reported updated;
      // SearchStatisticsAsync and HandleTreeViewClickAsync each wrap their bodies in try/catch
      // blocks that log.
      await SearchStatisticsAsync();
    }

    #endregion

    #region Private Functions

    /// <summary>
    /// Manual rerun using the current state of the filter controls.
    /// </summary>
    private async void buttonSearch_Click(object? sender, EventArgs e)
    {
      await SearchStatisticsAsync();
    }

    /// <summary>
    ///   Builds the statistic filters, recalculates the statistics and refreshes the tree
    /// </summary>
    private async Task SearchStatisticsAsync()
    {
      try
      {
        try
        {
          // With no confirmation status selected, the whole block is skipped: the tree and
          // ConfirmationControlQueries stay as they were, and only the finally refreshes the grid
          // from the current selection.
          if (ucListBox1.ListBox.SelectedItems.Count > 0)
          {
            List<ConfirmationTypeEnum> validStatuses = new List<ConfirmationTypeEnum>();
            foreach (object item in ucListBox1.ListBox.SelectedItems)
            {
              validStatuses.Add((ConfirmationTypeEnum)item);
            }

            // A single status is passed to the grid as is; with two or more, the grid gets
            // default(ConfirmationTypeEnum), the enum's zero value.
            if (validStatuses.Count == 1)
            {
              ConfirmationControlGrid.SetConfirmationType(validStatuses[0]);
            }
            else
            {
              ConfirmationControlGrid.SetConfirmationType(default(ConfirmationTypeEnum));
            }

            // A new set on each search, so filters from the previous run never carry over.
            ConfirmationControlQueries = new QueryParameters();
            // Control-built filters are gathered only when the caller gave no fixed query.
            if (StatisticQueries == null)
            {
              if (ucSelectionCheckbox2.CheckedListBox.CheckedItems.Count > 0)
              {
                // One IN parameter on Qso.Band; each key is ParamName plus the band, and with
                // ParamName empty that is the band itself, so checking "20m" and "40m" gives keys
                // "20m" and "40m".
                QueryParameter bandParam = new QueryParameter();
                bandParam.ParamName = "";
                bandParam.TableColumn = "Qso.Band";
                bandParam.ParamOperator = ComparisonValueEnum.In;
                foreach (string band in ucSelectionCheckbox2.CheckedListBox.CheckedItems)
                {
                  bandParam.InParameters.Add(bandParam.ParamName + band, band);
                }
                ConfirmationControlQueries.Add(bandParam);
              }

              // The same IN pattern on Qso.RadioModeName, keyed and valued by each checked mode's
              // RadioModeName.
              if (ucSelectionCheckbox1.CheckedListBox.CheckedItems.Count > 0)
              {
                QueryParameter modeParam = new QueryParameter();
                modeParam.ParamName = "";
                modeParam.TableColumn = "Qso.RadioModeName";
                modeParam.ParamOperator = ComparisonValueEnum.In;
                foreach (Mode mode in ucSelectionCheckbox1.CheckedListBox.CheckedItems)
                {
                  modeParam.InParameters.Add(modeParam.ParamName + mode.RadioModeName, mode.RadioModeName);
                }
                ConfirmationControlQueries.Add(modeParam);
              }

              // Each date bound is added only when set (From as GreaterOrEqual, To as
              // LessOrEqual), so a range with only one end set filters on one side only.
              if (ucdateRange1.From.HasValue)
              {
                QueryParameter fromParam = new QueryParameter();
                fromParam.ParamName = "";
                fromParam.TableColumn = "";
                fromParam.ParamOperator = ComparisonValueEnum.GreaterOrEqual;
                fromParam.ParamValue = ucdateRange1.From.Value;
                ConfirmationControlQueries.Add(fromParam);
              }

              if (ucdateRange1.To.HasValue)
              {
                QueryParameter toParam = new QueryParameter();
                toParam.ParamName = "";
                toParam.TableColumn = "";
                toParam.ParamOperator = ComparisonValueEnum.LessOrEqual;
                toParam.ParamValue = ucdateRange1.To.Value;
                ConfirmationControlQueries.Add(toParam);
              }

              // The selected entity is added trimmed as an Equal parameter; the blank first entry
              // adds nothing.
              if (!string.IsNullOrWhiteSpace(comboBoxEntity.Text))
              {
                QueryParameter entityParam = new QueryParameter("", "", ComparisonValueEnum.Equal, comboBoxEntity.Text.Trim());
                ConfirmationControlQueries.Add(entityParam);
              }

              // Entry, category and band restriction each add an Equal parameter only when their
              // string value is not blank.
              if (!string.IsNullOrWhiteSpace(ucComboBoxEntrity.GetStringValue()))
              {
                QueryParameter entryParam = new QueryParameter();
                entryParam.ParamName = "";
                entryParam.TableColumn = "";
                entryParam.ParamOperator = ComparisonValueEnum.Equal;
                entryParam.ParamValue = ucComboBoxEntrity.GetStringValue();
                ConfirmationControlQueries.Add(entryParam);
              }

              if (!string.IsNullOrWhiteSpace(ucComboBoxCat.GetStringValue()))
              {
                QueryParameter categoryParam = new QueryParameter();
                categoryParam.ParamName = "";
                categoryParam.TableColumn = "";
                categoryParam.ParamOperator = ComparisonValueEnum.Equal;
                categoryParam.ParamValue = ucComboBoxCat.GetStringValue();
                ConfirmationControlQueries.Add(categoryParam);
              }

              if (!string.IsNullOrWhiteSpace(ucComboBoxBand.GetStringValue()))
              {
                QueryParameter bandRestrictionParam = new QueryParameter();
                bandRestrictionParam.ParamName = "";
                bandRestrictionParam.TableColumn = "";
                bandRestrictionParam.ParamOperator = ComparisonValueEnum.Equal;
                bandRestrictionParam.ParamValue = ucComboBoxBand.GetStringValue();
                ConfirmationControlQueries.Add(bandRestrictionParam);
              }
            }
            else if (!string.IsNullOrWhiteSpace(comboBoxEntity.Text))
            {
              // With a fixed query, only the entity filter applies, and it is appended to the
              // stored StatisticQueries; that field persists between searches, so every search
              // with an entity chosen adds one more entity parameter to it.
              QueryParameter entityParam = new QueryParameter("", "", ComparisonValueEnum.Equal, comboBoxEntity.Text.Trim());
              StatisticQueries.Add(entityParam);
            }

            // Task.Run hands the body to a pool thread, which immediately marshals it back through
            // Invoke, so the calculation and the tree rebuild run on the UI thread, and the await
            // resumes only after both finish.
            await Task.Run(() =>
            {
              Invoke(new EventHandler(delegate
              {
                // Choice order for both types: a valid fixed query triggers a recalculation with
                // it; otherwise, when the control-built set is not Valid, the precomputed stats in
                // ProgramStorage are shown; otherwise the stats are recalculated with the
                // control-built set.
                switch (StatisticType)
                {
                  case StatisticTypeEnum.CountryStatistics:
                    if (StatisticQueries != null && StatisticQueries.Valid)
                    {
                      CountryStatistics countryStats = new StatisticsManagement().CalculateCountryStatistics(StatisticQueries);
                      UpdateStatisticTreeView(countryStats, validStatuses);
                    }
                    else if (!ConfirmationControlQueries.Valid)
                    {
                      UpdateStatisticTreeView(ProgramStorage.CountryStats, validStatuses);
                    }
                    else
                    {
                      CountryStatistics countryStats = new StatisticsManagement().CalculateCountryStatistics(ConfirmationControlQueries);
                      UpdateStatisticTreeView(countryStats, validStatuses);
                    }
                    break;
                  case StatisticTypeEnum.GridSquareStatistics:
                    if (StatisticQueries != null && StatisticQueries.Valid)
                    {
                      // Grid statistics also take StatisticGridLength from the running
                      // configuration, which the country calculation does not use.
                      GridSquareStatistics gridStats = new StatisticsManagement().CalculateGridStatistics(ProgramStorage.RunningConfig.StatisticGridLength, StatisticQueries);
                      UpdateStatisticTreeView(gridStats, validStatuses);
                    }
                    else if (!ConfirmationControlQueries.Valid)
                    {
                      UpdateStatisticTreeView(ProgramStorage.GridStats, validStatuses);
                    }
                    else
                    {
                      GridSquareStatistics gridStats = new StatisticsManagement().CalculateGridStatistics(ProgramStorage.RunningConfig.StatisticGridLength, ConfirmationControlQueries);
                      UpdateStatisticTreeView(gridStats, validStatuses);
                    }
                    break;
                }
              }));
            });
          }
        }
        catch (Exception err)
        {
          LogWriter.Write(err, LogWriter.LogTarget.LogFile);
        }
      }
      finally
      {
        // Always refreshes the grid from whatever node is selected after the rebuild, even if the
        // search threw or was skipped.
        await HandleTreeViewClickAsync();
      }
    }

    /// <summary>
    ///   Update Country StatisticsTreeView
    /// </summary>
    /// <param name="countryStats">Country Statistics </param>
    private void UpdateStatisticTreeView(CountryStatistics countryStats, List<ConfirmationTypeEnum> Valid)
    {
      // BeginUpdate and SuspendLayout are balanced by EndUpdate and ResumeLayout in the finally,
      // so the tree repaints even when building fails.
      try
      {
        treeView1.BeginUpdate();
        treeView1.SuspendLayout();

        // Only the selected node's Name is kept; band and mode nodes are built without a Name, so
        // only a country selection can be restored after the rebuild.
        var selectName = string.Empty;
        if (treeView1.SelectedNode != null)
        {
          selectName = treeView1.SelectedNode.Name;
        }

        treeView1.Nodes.Clear();

        // Create Image List Structure
        // 1 = Red
        // 2 = Gold
        // 3 = Green
        treeView1.ImageList = qsoTreeViewImages;
        // Adds gold, red and green 16×16 swatches under the keys used below; IndexOfKey returns
        // the first image with a given key, so the indices stay stable when this runs again.
        treeView1.ImageList.Images.Add("Red", FwGraphic.CreateColoredImage(Color.Red, 16, 16));
        treeView1.ImageList.Images.Add("Yellow", FwGraphic.CreateColoredImage(Color.Gold, 16, 16));
        treeView1.ImageList.Images.Add("Green", FwGraphic.CreateColoredImage(Color.Green, 16, 16));

        // Reused across all levels; every branch assigns it before it is read.
        var imageKey = "Red";
        foreach (var country in countryStats)
        {
          // Invalid countries are always dropped; the check boxes further drop inactive countries
          // and those whose overall CountryStat is not worked, regardless of the selected
          // statuses.
          if(!country.Valid) continue;
          if (checkBox1.Checked && !country.Active) continue;
          if (checkBox2.Checked && !country.CountryStat.Worked) continue;

          TreeNode countryNode = new TreeNode(country.CountryName);
          countryNode.Tag = country;
          countryNode.Name = country.CountryName;

          // One selected status uses the single-type indexer, several use the list indexer; a
          // country whose lookup yields null gets no node at all.
          Statistic? confirmationStatus = null;

          if (Valid.Count == 1)
          {
            confirmationStatus = country.CountryStat[Valid[0]];
          }
          else if (Valid.Count > 1)
          {
            confirmationStatus = country.CountryStat[Valid];
          }

          // Country colour: red when not worked, green when the overall confirmation is Confirmed,
          // gold otherwise.
          if (confirmationStatus != null)
          {
            // Country Level Status
            if (!confirmationStatus.Worked)
            {
              imageKey = "Red"; // Not Worked
            }
            else if (confirmationStatus.BMConfStatus.GetConfirmation().Received == ReceivedStatusEnum.Confirmed)
            {
              imageKey = "Green"; // Confirmed
            }
            else
            {
              imageKey = "Yellow"; // Worked
            }

            countryNode.ImageIndex = treeView1.ImageList.Images.IndexOfKey(imageKey);
            countryNode.SelectedImageIndex = treeView1.ImageList.Images.IndexOfKey(imageKey);
            treeView1.Nodes.Add(countryNode);

            // Band Level Status
            foreach (string band in ProgramStorage.RunningConfig.PreferredBands)
            {
              // A band node appears only if the band was worked; an unconfirmed band turns the
              // country node gold, so a green country with one unconfirmed worked band shows gold.
              if (confirmationStatus.BMConfStatus.GetConfirmation(band).Worked)
              {
                // The path passed to the constructor becomes the node Text and is then replaced by
                // the band alone; the Tag holds the band string that the click handler reads.
                TreeNode bandNode = new TreeNode(country.CountryName + "\\" + band);
                bandNode.Tag = band;
                bandNode.Text = band;
                imageKey = "Yellow";
                if (confirmationStatus.BMConfStatus.GetConfirmation(band).Received == ReceivedStatusEnum.Confirmed)
                {
                  imageKey = "Green";
                }
                else
                {
                  imageKey = "Yellow";
                  countryNode.ImageIndex = treeView1.ImageList.Images.IndexOfKey("Yellow");
                  countryNode.SelectedImageIndex = treeView1.ImageList.Images.IndexOfKey("Yellow");
                }

                bandNode.ImageIndex = treeView1.ImageList.Images.IndexOfKey(imageKey);
                bandNode.SelectedImageIndex = treeView1.ImageList.Images.IndexOfKey(imageKey);

                countryNode.Nodes.Add(bandNode);

                // Mode Level Status
                foreach (Mode prefMode in ProgramStorage.RunningConfig.PreferredModes)
                {
                  // Mode nodes follow the same rule one level down: only worked modes get a node,
                  // and an unconfirmed mode turns its band node gold.
                  if (confirmationStatus.BMConfStatus.GetConfirmation(band, prefMode).Worked)
                  {
                    // The Tag holds the Mode object, and the Text is replaced by its
                    // RadioModeName.
                    TreeNode modeNode = new TreeNode(country.CountryName + "\\" + band + "\\" + prefMode.RadioModeName);
                    modeNode.Tag = prefMode;
                    modeNode.Text = prefMode.RadioModeName;
                    imageKey = "Yellow";
                    if (confirmationStatus.BMConfStatus.GetConfirmation(band, prefMode).Received == ReceivedStatusEnum.Confirmed)
                    {
                      imageKey = "Green";
                    }
                    else
                    {
                      imageKey = "Yellow";
                      bandNode.ImageIndex = treeView1.ImageList.Images.IndexOfKey("Yellow");
                      bandNode.SelectedImageIndex = treeView1.ImageList.Images.IndexOfKey("Yellow");
                    }

                    modeNode.ImageIndex = treeView1.ImageList.Images.IndexOfKey(imageKey);
                    modeNode.SelectedImageIndex = treeView1.ImageList.Images.IndexOfKey(imageKey);

                    bandNode.Nodes.Add(modeNode);
                  }
                }
              }
            }
          }
        }
        // Keep Selection

        if (!string.IsNullOrEmpty(selectName))
        {
          // Nodes[key] searches only the top-level nodes by Name; when no node matches, the
          // selection is cleared, and any exception from the assignment is ignored.
          try
          {
            treeView1.SelectedNode = treeView1.Nodes[selectName];
          }
          catch { }
        }

      }
      catch (Exception err)
      {
        LogWriter.Write(err, LogWriter.LogTarget.LogFile);
      }
      finally
      {
        // Runs after both success and a logged failure, matching the calls made at the top.
        treeView1.EndUpdate();
        treeView1.ResumeLayout();
      }
    }

    /// <summary>
    ///   Update Grid Squarestatistics TreeView
    /// </summary>
    /// <param name="gridStats">Grid Square Statistics </param>
    private void UpdateStatisticTreeView(GridSquareStatistics gridStats, List<ConfirmationTypeEnum> Valid)
    {
      try
      {
        // Same update bracketing as the country tree, closed in the finally.
        treeView1.BeginUpdate();
        treeView1.SuspendLayout();

        // Only top-level grid nodes carry a Name, so only a grid-square selection can be restored.
        var selectName = string.Empty;
        if (treeView1.SelectedNode != null)
        {
          selectName = treeView1.SelectedNode.Name;
        }

        treeView1.Nodes.Clear();

        // Create Image List Structure
        // 1 = Red
        // 2 = Gold
        // 3 = Green
        treeView1.ImageList = qsoTreeViewImages;
        // Same keyed swatches as the country tree; IndexOfKey below finds the first copy of each
        // key.
        treeView1.ImageList.Images.Add("Red", FwGraphic.CreateColoredImage(Color.Red, 16, 16));
        treeView1.ImageList.Images.Add("Yellow", FwGraphic.CreateColoredImage(Color.Gold, 16, 16));
        treeView1.ImageList.Images.Add("Green", FwGraphic.CreateColoredImage(Color.Green, 16, 16));

        var imageKey = "Red";
        // Walks over the result of gridStats.Clone(); unlike the country tree, it applies no
        // Valid, active or worked filtering here.
        foreach (var grid in (GridSquareStatistics)gridStats.Clone())
        {

          TreeNode gridNode = new TreeNode(grid.GridSquare);
          gridNode.Tag = grid;
          // Name and Text are both grid square, country name and a trailing backslash, e.g. "JN58"
          // in "Austria" gives "JN58\Austria\", so the same square in two countries gets two
          // distinct keys.
          gridNode.Name = grid.GridSquare + "\\" + grid.GridCountry.CountryName + "\\";
          gridNode.Text = grid.GridSquare + "\\" + grid.GridCountry.CountryName + "\\";

          Statistic? confirmationStatus = null;

          // The status lookup works as in the country tree; a square whose lookup yields null is
          // left out of the tree.
          if (Valid.Count == 1)
          {
            confirmationStatus = grid.GridSquareStat[Valid[0]];
          }
          else if (Valid.Count > 1)
          {
            confirmationStatus = grid.GridSquareStat[Valid];
          }

          // Grid colour rule: red when not worked, green when Confirmed, gold otherwise.
          if (confirmationStatus != null)
          {
            // GridSquare Level Status
            if (!confirmationStatus.Worked)
            {
              imageKey = "Red"; // Not Worked
            }
            else if (confirmationStatus.BMConfStatus.GetConfirmation().Received == ReceivedStatusEnum.Confirmed)
            {
              imageKey = "Green"; // Confirmed
            }
            else
            {
              imageKey = "Yellow"; // Worked
            }

            gridNode.ImageIndex = treeView1.ImageList.Images.IndexOfKey(imageKey);
            gridNode.SelectedImageIndex = treeView1.ImageList.Images.IndexOfKey(imageKey);
            treeView1.Nodes.Add(gridNode);

            // Band Level Status
            foreach (string band in ProgramStorage.RunningConfig.PreferredBands)
            {
              // A band node appears only for a worked band; an unconfirmed band turns the grid
              // node gold.
              if (confirmationStatus.BMConfStatus.GetConfirmation(band).Worked)
              {
                TreeNode bandNode = new TreeNode(grid.GridSquare + "\\" + band);
                bandNode.Tag = band;
                bandNode.Text = band;
                imageKey = "Yellow";
                if (confirmationStatus.BMConfStatus.GetConfirmation(band).Received == ReceivedStatusEnum.Confirmed)
                {
                  imageKey = "Green";
                }
                else
                {
                  imageKey = "Yellow";
                  gridNode.ImageIndex = treeView1.ImageList.Images.IndexOfKey("Yellow");
                  gridNode.SelectedImageIndex = treeView1.ImageList.Images.IndexOfKey("Yellow");
                }

                bandNode.ImageIndex = treeView1.ImageList.Images.IndexOfKey(imageKey);
                bandNode.SelectedImageIndex = treeView1.ImageList.Images.IndexOfKey(imageKey);

                gridNode.Nodes.Add(bandNode);

                // Mode Level Status
                foreach (Mode prefMode in ProgramStorage.RunningConfig.PreferredModes)
                {
                  // Worked modes under each band; an unconfirmed mode turns its band node gold.
                  if (confirmationStatus.BMConfStatus.GetConfirmation(band, prefMode).Worked)
                  {
                    TreeNode modeNode = new TreeNode(grid.GridSquare + "\\" + band + "\\" + prefMode.RadioModeName);
                    modeNode.Tag = prefMode;
                    modeNode.Text = prefMode.RadioModeName;
                    imageKey = "Yellow";
                    if (confirmationStatus.BMConfStatus.GetConfirmation(band, prefMode).Received == ReceivedStatusEnum.Confirmed)
                    {
                      imageKey = "Green";
                    }
                    else
                    {
                      imageKey = "Yellow";
                      bandNode.ImageIndex = treeView1.ImageList.Images.IndexOfKey("Yellow");
                      bandNode.SelectedImageIndex = treeView1.ImageList.Images.IndexOfKey("Yellow");
                    }

                    modeNode.ImageIndex = treeView1.ImageList.Images.IndexOfKey(imageKey);
                    modeNode.SelectedImageIndex = treeView1.ImageList.Images.IndexOfKey(imageKey);

                    bandNode.Nodes.Add(modeNode);
                  }
                }
              }
            }
          }
        }
        // Keep Selection

        if (!string.IsNullOrEmpty(selectName))
        {
          try
          {
            // Restores a grid-square selection by key among the top-level nodes; any exception is
            // ignored.
            treeView1.SelectedNode = treeView1.Nodes[selectName];
          }
          catch { }
        }

      }
      catch (Exception err)
      {
        LogWriter.Write(err, LogWriter.LogTarget.LogFile);
      }
      finally
      {
        // Balances BeginUpdate and SuspendLayout whether or not the build succeeded.
        treeView1.EndUpdate();
        treeView1.ResumeLayout();
      }
    }

    private void treeView1_MouseDown(object? sender, MouseEventArgs e)
    {
      // Selects the node under the pointer for any mouse button before the default handling, so a
      // right-click also selects it; clicking empty space sets the selection to null.
      treeView1.SelectedNode = treeView1.GetNodeAt(e.X, e.Y);
    }

    /// <summary>
    /// The tree uses OwnerDrawText; a selected node is painted in the system highlight colours when
    /// the tree lacks focus, so the selection stays visible, and every other node uses default
    /// drawing.
    /// </summary>
    private void treeView1_DrawNode(object? sender, DrawTreeNodeEventArgs e)
    {
      try
      {
        if (e.Node == null) return;
        if ((e.State & TreeNodeStates.Selected) == TreeNodeStates.Selected
          && !e.Node.TreeView.Focused)
        {
          Font nodeFont = e.Node.NodeFont ?? e.Node.TreeView.Font;
          e.Graphics.FillRectangle(SystemBrushes.Highlight, e.Bounds);
          TextRenderer.DrawText(e.Graphics, e.Node.Text, nodeFont, e.Bounds, SystemColors.HighlightText, TextFormatFlags.Default);
        }
        else
        {
          e.DrawDefault = true;
        }
      }
      catch (Exception err)
      {
        LogWriter.Write(err, LogWriter.LogTarget.LogFile);
      }
    }


    /// <summary>
    /// Every selection change, whether by the user or by restoring the selection after a rebuild,
    /// reruns the grid query.
    /// </summary>
    private async void treeView1_AfterSelect(object? sender, TreeViewEventArgs e)
    {
      await HandleTreeViewClickAsync();
    }

    /// <summary>
    /// Builds a grid query from the selected node's depth: the entity Tag at the top, a band string
    /// one level down, and a Mode two levels down. Parent tags add the outer filters, and the valid
    /// fixed and control-built sets are merged in. No selection, or any other Tag, clears the grid.
    /// </summary>
    private async Task HandleTreeViewClickAsync()
    {
      try
      {
        if (treeView1.SelectedNode != null && treeView1.SelectedNode.Tag != null)
        {
          switch (StatisticType)
          {
            case StatisticTypeEnum.CountryStatistics:
              if (treeView1.SelectedNode.Tag is CountryStatistic)
              {
                QueryParameters queries = new QueryParameters();
                
                CountryStatistic coStat = (CountryStatistic)treeView1.SelectedNode.Tag;
                // Country nodes filter on DxccCountryId with the DXCC value converted to a string.
                queries.Add(new QueryParameter() { ParamName = "qso-dxcc", TableColumn = "DxccCountryId", ParamOperator = ComparisonValueEnum.Equal, ParamValue = coStat.Dxcc.ToString() });

                if (StatisticQueries != null && StatisticQueries.Valid) { queries.MergeParameters(StatisticQueries); }
                if (ConfirmationControlQueries != null && ConfirmationControlQueries.Valid) { queries.MergeParameters(ConfirmationControlQueries); }

                try
                {
                  await ConfirmationControlGrid.SearchAsync(queries);
                }
                catch (Exception err)
                {
                  LogWriter.Write(err, LogWriter.LogTarget.LogFile);
                }
              }
              else if (treeView1.SelectedNode.Tag is string)
              {
                var band = treeView1.SelectedNode.Tag.ToString();
                QueryParameters queries = new QueryParameters();
                // A band node is always created as a child of a country node, so Parent is set
                // here.
                if (treeView1.SelectedNode.Parent.Tag is CountryStatistic)
                {
                  var coStat = (CountryStatistic)treeView1.SelectedNode.Parent.Tag;
                  queries.Add(new QueryParameter() { ParamName = "qso-dxcc", TableColumn = "DxccCountryId", ParamOperator = ComparisonValueEnum.Equal, ParamValue = coStat.Dxcc.ToString() });
                }
                queries.Add(new QueryParameter() { ParamName = "Qso.Band", TableColumn = "Qso.Band", ParamOperator = ComparisonValueEnum.Equal, ParamValue = band });

                if (StatisticQueries != null && StatisticQueries.Valid) { queries.MergeParameters(StatisticQueries); }
                if (ConfirmationControlQueries != null && ConfirmationControlQueries.Valid) { queries.MergeParameters(ConfirmationControlQueries); }

                try
                {
                  await ConfirmationControlGrid.SearchAsync(queries);
                }
                catch (Exception err)
                {
                  LogWriter.Write(err, LogWriter.LogTarget.LogFile);
                }
              }
              else if (treeView1.SelectedNode.Tag is Mode)
              {
                Mode mode = (Mode)treeView1.SelectedNode.Tag;
                QueryParameters queries = new QueryParameters();
                // A mode node sits two levels down, so Parent.Parent supplies the country and
                // Parent supplies the band.
                if (treeView1.SelectedNode.Parent.Parent.Tag is CountryStatistic)
                {
                  var coStat = (CountryStatistic)treeView1.SelectedNode.Parent.Parent.Tag;
                  queries.Add(new QueryParameter() { ParamName = "qso-dxcc", TableColumn = "DxccCountryId", ParamOperator = ComparisonValueEnum.Equal, ParamValue = coStat.Dxcc.ToString() });
                }
                if (treeView1.SelectedNode.Parent.Tag is string)
                {
                  string? band = treeView1.SelectedNode.Parent.Tag.ToString();
                  queries.Add(new QueryParameter() { ParamName = "Qso.Band", TableColumn = "Qso.Band", ParamOperator = ComparisonValueEnum.Equal, ParamValue = band });
                }

                queries.Add(new QueryParameter() { ParamName = "Qso.RadioModeName", TableColumn = "Qso.RadioModeName", ParamOperator = ComparisonValueEnum.Equal, ParamValue = mode.RadioModeName });

                if (StatisticQueries != null && StatisticQueries.Valid) { queries.MergeParameters(StatisticQueries); }
                if (ConfirmationControlQueries != null && ConfirmationControlQueries.Valid) { queries.MergeParameters(ConfirmationControlQueries); }
                try
                {
                  await ConfirmationControlGrid.SearchAsync(queries);
                }
                catch (Exception err)
                {
                  LogWriter.Write(err, LogWriter.LogTarget.LogFile);
                }
              }
              else
              {
                ConfirmationControlGrid.Clear();
              }
              break;
            case StatisticTypeEnum.GridSquareStatistics:
              if (treeView1.SelectedNode.Tag is GridSquareStatistic)
              {
                GridSquareStatistic grid = (GridSquareStatistic)treeView1.SelectedNode.Tag;

                QueryParameters queries = new QueryParameters();

                // Grid squares are matched with Contains on Qso.GridSquare rather than Equal,
                // together with an Equal filter on the square's country DXCC.
                queries.Add(new QueryParameter() { ParamName = "qso-grid", TableColumn = "Qso.GridSquare", ParamOperator = ComparisonValueEnum.Contains, ParamValue = grid.GridSquare.ToString() });
                queries.Add(new QueryParameter() { ParamName = "qso-dxcc", TableColumn = "DxccCountryId", ParamOperator = ComparisonValueEnum.Equal, ParamValue = grid.GridCountry.Dxcc.ToString() });

                if (StatisticQueries != null && StatisticQueries.Valid) { queries.MergeParameters(StatisticQueries); }
                if (ConfirmationControlQueries != null && ConfirmationControlQueries.Valid) { queries.MergeParameters(ConfirmationControlQueries); }

                try
                {
                  await ConfirmationControlGrid.SearchAsync(queries);
                }
                catch (Exception err)
                {
                  LogWriter.Write(err, LogWriter.LogTarget.LogFile);
                }
              }
              else if (treeView1.SelectedNode.Tag is string)
              {
                string band = treeView1.SelectedNode.Tag.ToString();
                QueryParameters queries = new QueryParameters();
                if (treeView1.SelectedNode.Parent.Tag is GridSquareStatistic)
                {
                  GridSquareStatistic grid = (GridSquareStatistic)treeView1.SelectedNode.Parent.Tag;
                  queries.Add(new QueryParameter() { ParamName = "qso-grid", TableColumn = "Qso.GridSquare", ParamOperator = ComparisonValueEnum.Contains, ParamValue = grid.GridSquare.ToString() });
                  queries.Add(new QueryParameter() { ParamName = "qso-dxcc", TableColumn = "DxccCountryId", ParamOperator = ComparisonValueEnum.Equal, ParamValue = grid.GridCountry.Dxcc.ToString() });
                }

                queries.Add(new QueryParameter() { ParamName = "Qso.Band", TableColumn = "Qso.Band", ParamOperator = ComparisonValueEnum.Equal, ParamValue = band });

                if (StatisticQueries != null && StatisticQueries.Valid) { queries.MergeParameters(StatisticQueries); }
                if (ConfirmationControlQueries != null && ConfirmationControlQueries.Valid) { queries.MergeParameters(ConfirmationControlQueries); }

                try
                {
                  await ConfirmationControlGrid.SearchAsync(queries);
                }
                catch (Exception err)
                {
                  LogWriter.Write(err, LogWriter.LogTarget.LogFile);
                }
              }
              else if (treeView1.SelectedNode.Tag is Mode)
              {
                Mode mode = (Mode)treeView1.SelectedNode.Tag;
                QueryParameters queries = new QueryParameters();
                // Grandparent gives the square and its country, and the parent gives the band.
                if (treeView1.SelectedNode.Parent.Parent.Tag is GridSquareStatistic)
                {
                  GridSquareStatistic grid = (GridSquareStatistic)treeView1.SelectedNode.Parent.Parent.Tag;
                  queries.Add(new QueryParameter() { ParamName = "qso-grid", TableColumn = "Qso.GridSquare", ParamOperator = ComparisonValueEnum.Contains, ParamValue = grid.GridSquare.ToString() });
                  queries.Add(new QueryParameter() { ParamName = "qso-dxcc", TableColumn = "DxccCountryId", ParamOperator = ComparisonValueEnum.Equal, ParamValue = grid.GridCountry.Dxcc.ToString() });
                }
                if (treeView1.SelectedNode.Parent.Tag is string)
                {
                  string? band = treeView1.SelectedNode.Parent.Tag.ToString();
                  queries.Add(new QueryParameter() { ParamName = "Qso.Band", TableColumn = "Qso.Band", ParamOperator = ComparisonValueEnum.Equal, ParamValue = band });
                }

                queries.Add(new QueryParameter() { ParamName = "Qso.RadioModeName", TableColumn = "Qso.RadioModeName", ParamOperator = ComparisonValueEnum.Equal, ParamValue = mode.RadioModeName });

                if (StatisticQueries != null && StatisticQueries.Valid) { queries.MergeParameters(StatisticQueries); }
                if (ConfirmationControlQueries != null && ConfirmationControlQueries.Valid) { queries.MergeParameters(ConfirmationControlQueries); }
                try
                {
                  await ConfirmationControlGrid.SearchAsync(queries);
                }
                catch (Exception err)
                {
                  LogWriter.Write(err, LogWriter.LogTarget.LogFile);
                }


              }
              else
              {
                ConfirmationControlGrid.Clear();
              }
              break;
            default:
              // Statistic types with no tree builder leave the grid empty.
              ConfirmationControlGrid.Clear();
              break;
          }
        }
        else
        {
          ConfirmationControlGrid.Clear();
        }
      }
      catch (Exception err)
      {
        LogWriter.Write(err, LogWriter.LogTarget.LogFile);
      }
    }

    protected override void Dispose(bool disposing)
    {
      // Disposes the designer container, which owns qsoTreeViewImages because that list was
      // created with components.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UCStatistics));
      toolStrip1 = new System.Windows.Forms.ToolStrip();
      toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
      comboBoxEntity = new System.Windows.Forms.ToolStripComboBox();
      toolStripLabelTestMode = new System.Windows.Forms.ToolStripLabel();
      statusStrip1 = new System.Windows.Forms.StatusStrip();
      treeView1 = new System.Windows.Forms.TreeView();
      ucListBox1 = new UCListBox();
      panel4 = new System.Windows.Forms.Panel();
      tabSelection = new UCTabControl();
      tabPageBandMode = new System.Windows.Forms.TabPage();
      ucSelectionCheckbox2 = new UCSelectionCheckbox();
      ucSelectionCheckbox1 = new UCSelectionCheckbox();
      tabPageCallsign = new System.Windows.Forms.TabPage();
      ucdateRange1 = new UCDateRange();
      tabPage1 = new System.Windows.Forms.TabPage();
      ucComboBoxEntrity = new UCComboBox();
      ucComboBoxCat = new UCComboBox();
      label2 = new System.Windows.Forms.Label();
      label5 = new System.Windows.Forms.Label();
      ucComboBoxBand = new UCComboBox();
      label1 = new System.Windows.Forms.Label();
      tabConfirmation = new System.Windows.Forms.TabPage();
      checkBox2 = new System.Windows.Forms.CheckBox();
      checkBox1 = new System.Windows.Forms.CheckBox();
      buttonSearch = new System.Windows.Forms.Button();
      ConfirmationControlGrid = new ConfirmationControl.UCQsoConfGrid();
      qsoTreeViewImages = new System.Windows.Forms.ImageList(components);
      tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      toolStrip1.SuspendLayout();
      panel4.SuspendLayout();
      tabSelection.SuspendLayout();
      tabPageBandMode.SuspendLayout();
      tabPageCallsign.SuspendLayout();
      tabPage1.SuspendLayout();
      tabConfirmation.SuspendLayout();
      tableLayoutPanel1.SuspendLayout();
      SuspendLayout();
      // 
      // toolStrip1
      // 
      toolStrip1.Items.AddRange(new ToolStripItem[] { toolStripLabel1, comboBoxEntity, toolStripLabelTestMode });
      toolStrip1.Location = new Point(0, 0);
      toolStrip1.Name = "toolStrip1";
      toolStrip1.Size = new Size(1073, 25);
      toolStrip1.TabIndex = 0;
      toolStrip1.Text = "toolStrip1";
      // 
      // toolStripLabel1
      // 
      toolStripLabel1.Name = "toolStripLabel1";
      toolStripLabel1.Size = new Size(89, 22);
      toolStripLabel1.Text = "Current Entity";
      // 
      // comboBoxEntity
      // 
      comboBoxEntity.DropDownStyle = ComboBoxStyle.DropDownList;
      comboBoxEntity.Name = "comboBoxEntity";
      comboBoxEntity.Size = new Size(140, 25);
      // 
      // toolStripLabelTestMode
      // 
      toolStripLabelTestMode.BackColor = Color.Red;
      toolStripLabelTestMode.ForeColor = Color.White;
      toolStripLabelTestMode.Name = "toolStripLabelTestMode";
      toolStripLabelTestMode.Size = new Size(83, 22);
      toolStripLabelTestMode.Text = "TEST MODE";
      toolStripLabelTestMode.Visible = false;
      // 
      // statusStrip1
      // 
      statusStrip1.Location = new Point(0, 394);
      statusStrip1.Name = "statusStrip1";
      statusStrip1.Padding = new Padding(1, 0, 19, 0);
      statusStrip1.Size = new Size(1073, 22);
      statusStrip1.TabIndex = 1;
      statusStrip1.Text = "statusStrip1";
      // 
      // treeView1
      // 
      treeView1.Dock = DockStyle.Fill;
      treeView1.DrawMode = TreeViewDrawMode.OwnerDrawText;
      treeView1.HideSelection = false;
      treeView1.Location = new Point(3, 3);
      treeView1.Name = "treeView1";
      tableLayoutPanel1.SetRowSpan(treeView1, 2);
      treeView1.Size = new Size(224, 363);
      treeView1.TabIndex = 0;
      treeView1.DrawNode += treeView1_DrawNode;
      treeView1.AfterSelect += treeView1_AfterSelect;
      treeView1.MouseDown += treeView1_MouseDown;
      // 
      // ucListBox1
      // 
      ucListBox1.AllowAdd = false;
      ucListBox1.AllowRemove = false;
      ucListBox1.Description = "Confirmation";
      ucListBox1.Font = new Font("Arial Narrow", 9F);
      ucListBox1.Location = new Point(234, 3);
      ucListBox1.Margin = new Padding(4, 3, 4, 3);
      ucListBox1.Name = "ucListBox1";
      ucListBox1.SelectionMode = SelectionMode.MultiExtended;
      ucListBox1.Size = new Size(98, 182);
      ucListBox1.TabIndex = 0;
      ucListBox1.TextCharacterCasing = CharacterCasing.Normal;
      ucListBox1.Watermark = "";
      // 
      // panel4
      // 
      panel4.Controls.Add(tabSelection);
      panel4.Dock = DockStyle.Fill;
      panel4.Location = new Point(339, 3);
      panel4.Name = "panel4";
      panel4.Size = new Size(689, 182);
      panel4.TabIndex = 124;
      // 
      // tabSelection
      // 
      tabSelection.Controls.Add(tabPageBandMode);
      tabSelection.Controls.Add(tabPageCallsign);
      tabSelection.Controls.Add(tabPage1);
      tabSelection.Controls.Add(tabConfirmation);
      tabSelection.Dock = DockStyle.Fill;
      tabSelection.DrawMode = TabDrawMode.OwnerDrawFixed;
      tabSelection.HeadBackgroundColor = Color.FromArgb(192, 192, 255);
      tabSelection.HeadForeColor = SystemColors.ControlText;
      tabSelection.Location = new Point(0, 0);
      tabSelection.Name = "tabSelection";
      tabSelection.SelectedIndex = 0;
      tabSelection.Size = new Size(689, 182);
      tabSelection.TabIndex = 84;
      // 
      // tabPageBandMode
      // 
      tabPageBandMode.Controls.Add(ucSelectionCheckbox2);
      tabPageBandMode.Controls.Add(ucSelectionCheckbox1);
      tabPageBandMode.Location = new Point(4, 23);
      tabPageBandMode.Name = "tabPageBandMode";
      tabPageBandMode.Padding = new Padding(3);
      tabPageBandMode.Size = new Size(681, 155);
      tabPageBandMode.TabIndex = 0;
      tabPageBandMode.Text = "Bands && Modes";
      tabPageBandMode.UseVisualStyleBackColor = true;
      // 
      // ucSelectionCheckbox2
      // 
      ucSelectionCheckbox2.AllowAdd = false;
      ucSelectionCheckbox2.AllowDelete = false;
      ucSelectionCheckbox2.AllowUpDown = false;
      ucSelectionCheckbox2.Description = "Band Selection";
      ucSelectionCheckbox2.Font = new Font("Arial Narrow", 9F);
      ucSelectionCheckbox2.Location = new Point(3, 3);
      ucSelectionCheckbox2.Margin = new Padding(0);
      ucSelectionCheckbox2.Name = "ucSelectionCheckbox2";
      ucSelectionCheckbox2.Size = new Size(105, 149);
      ucSelectionCheckbox2.TabIndex = 1;
      ucSelectionCheckbox2.TextCharacterCasing = CharacterCasing.Normal;
      ucSelectionCheckbox2.Visible = false;
      // 
      // ucSelectionCheckbox1
      // 
      ucSelectionCheckbox1.AllowAdd = false;
      ucSelectionCheckbox1.AllowDelete = false;
      ucSelectionCheckbox1.AllowUpDown = false;
      ucSelectionCheckbox1.Description = "Mode Selection";
      ucSelectionCheckbox1.Font = new Font("Arial Narrow", 9F);
      ucSelectionCheckbox1.Location = new Point(109, 3);
      ucSelectionCheckbox1.Margin = new Padding(0);
      ucSelectionCheckbox1.Name = "ucSelectionCheckbox1";
      ucSelectionCheckbox1.Size = new Size(122, 149);
      ucSelectionCheckbox1.TabIndex = 2;
      ucSelectionCheckbox1.TextCharacterCasing = CharacterCasing.Normal;
      ucSelectionCheckbox1.Visible = false;
      // 
      // tabPageCallsign
      // 
      tabPageCallsign.Controls.Add(ucdateRange1);
      tabPageCallsign.Location = new Point(4, 23);
      tabPageCallsign.Name = "tabPageCallsign";
      tabPageCallsign.Padding = new Padding(3);
      tabPageCallsign.Size = new Size(681, 155);
      tabPageCallsign.TabIndex = 1;
      tabPageCallsign.Text = "Time";
      tabPageCallsign.UseVisualStyleBackColor = true;
      // 
      // ucdateRange1
      // 
      ucdateRange1.Description = "Contacts Date/Time Selection";
      ucdateRange1.Font = new Font("Arial Narrow", 9F);
      ucdateRange1.FromChecked = false;
      ucdateRange1.Location = new Point(4, 4);
      ucdateRange1.Margin = new Padding(4, 3, 4, 3);
      ucdateRange1.MaximumSize = new Size(204, 81);
      ucdateRange1.MinimumSize = new Size(204, 81);
      ucdateRange1.Name = "ucdateRange1";
      ucdateRange1.Size = new Size(204, 81);
      ucdateRange1.TabIndex = 3;
      ucdateRange1.ToChecked = false;
      ucdateRange1.Visible = false;
      // 
      // tabPage1
      // 
      tabPage1.Controls.Add(ucComboBoxEntrity);
      tabPage1.Controls.Add(ucComboBoxCat);
      tabPage1.Controls.Add(label2);
      tabPage1.Controls.Add(label5);
      tabPage1.Controls.Add(ucComboBoxBand);
      tabPage1.Controls.Add(label1);
      tabPage1.Location = new Point(4, 23);
      tabPage1.Name = "tabPage1";
      tabPage1.Padding = new Padding(3);
      tabPage1.Size = new Size(681, 155);
      tabPage1.TabIndex = 2;
      tabPage1.Text = "Stations";
      tabPage1.UseVisualStyleBackColor = true;
      // 
      // ucComboBoxEntrity
      // 
      ucComboBoxEntrity.AllowBlank = true;
      ucComboBoxEntrity.Anchor = AnchorStyles.Left;
      ucComboBoxEntrity.AutoCompleteMode = AutoCompleteMode.Suggest;
      ucComboBoxEntrity.AutoCompleteSource = AutoCompleteSource.ListItems;
      ucComboBoxEntrity.DropDownStyle = ComboBoxStyle.DropDownList;
      ucComboBoxEntrity.DropDownWidth = 230;
      ucComboBoxEntrity.FormattingEnabled = true;
      ucComboBoxEntrity.Location = new Point(114, 7);
      ucComboBoxEntrity.Name = "ucComboBoxEntrity";
      ucComboBoxEntrity.Size = new Size(109, 22);
      ucComboBoxEntrity.Sorted = true;
      ucComboBoxEntrity.TabIndex = 9;
      ucComboBoxEntrity.Watermark = "";
      // 
      // ucComboBoxCat
      // 
      ucComboBoxCat.AllowBlank = false;
      ucComboBoxCat.Anchor = AnchorStyles.Left;
      ucComboBoxCat.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
      ucComboBoxCat.AutoCompleteSource = AutoCompleteSource.ListItems;
      ucComboBoxCat.BackColor = SystemColors.ControlLight;
      ucComboBoxCat.DropDownWidth = 190;
      ucComboBoxCat.FormattingEnabled = true;
      ucComboBoxCat.Location = new Point(114, 34);
      ucComboBoxCat.Name = "ucComboBoxCat";
      ucComboBoxCat.Size = new Size(217, 22);
      ucComboBoxCat.Sorted = true;
      ucComboBoxCat.TabIndex = 83;
      ucComboBoxCat.Watermark = "";
      // 
      // label2
      // 
      label2.AutoSize = true;
      label2.Location = new Point(2, 10);
      label2.Name = "label2";
      label2.Size = new Size(106, 14);
      label2.TabIndex = 7;
      label2.Text = "Entrity Found Via";
      // 
      // label5
      // 
      label5.Anchor = AnchorStyles.Left;
      label5.AutoSize = true;
      label5.Location = new Point(2, 37);
      label5.Name = "label5";
      label5.Size = new Size(50, 14);
      label5.TabIndex = 80;
      label5.Text = "Category";
      // 
      // ucComboBoxBand
      // 
      ucComboBoxBand.AllowBlank = true;
      ucComboBoxBand.Anchor = AnchorStyles.Left;
      ucComboBoxBand.AutoCompleteMode = AutoCompleteMode.Suggest;
      ucComboBoxBand.AutoCompleteSource = AutoCompleteSource.ListItems;
      ucComboBoxBand.DropDownStyle = ComboBoxStyle.DropDownList;
      ucComboBoxBand.DropDownWidth = 190;
      ucComboBoxBand.FormattingEnabled = true;
      ucComboBoxBand.Location = new Point(114, 61);
      ucComboBoxBand.Name = "ucComboBoxBand";
      ucComboBoxBand.Size = new Size(109, 22);
      ucComboBoxBand.TabIndex = 82;
      ucComboBoxBand.Watermark = "";
      // 
      // label1
      // 
      label1.Anchor = AnchorStyles.Left;
      label1.AutoSize = true;
      label1.Location = new Point(2, 64);
      label1.Name = "label1";
      label1.Size = new Size(84, 14);
      label1.TabIndex = 81;
      label1.Text = "Band Restriction";
      // 
      // tabConfirmation
      // 
      tabConfirmation.Controls.Add(checkBox2);
      tabConfirmation.Controls.Add(checkBox1);
      tabConfirmation.Location = new Point(4, 23);
      tabConfirmation.Name = "tabConfirmation";
      tabConfirmation.Padding = new Padding(3);
      tabConfirmation.Size = new Size(681, 155);
      tabConfirmation.TabIndex = 3;
      tabConfirmation.Text = "Country/Grid";
      tabConfirmation.UseVisualStyleBackColor = true;
      // 
      // checkBox2
      // 
      checkBox2.AutoSize = true;
      checkBox2.Checked = true;
      checkBox2.CheckState = CheckState.Checked;
      checkBox2.Location = new Point(6, 6);
      checkBox2.Name = "checkBox2";
      checkBox2.Size = new Size(118, 18);
      checkBox2.TabIndex = 4;
      checkBox2.Text = "Worked Countries";
      checkBox2.UseVisualStyleBackColor = true;
      // 
      // checkBox1
      // 
      checkBox1.AutoSize = true;
      checkBox1.Checked = true;
      checkBox1.CheckState = CheckState.Checked;
      checkBox1.Location = new Point(6, 25);
      checkBox1.Name = "checkBox1";
      checkBox1.Size = new Size(96, 18);
      checkBox1.TabIndex = 5;
      checkBox1.Text = "Active Country";
      checkBox1.UseVisualStyleBackColor = true;
      // 
      // buttonSearch
      // 
      buttonSearch.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
      buttonSearch.BackgroundImage = Framework.FwResources.ImgQsoDoIt;
      buttonSearch.BackgroundImageLayout = ImageLayout.Zoom;
      buttonSearch.Location = new Point(1034, 149);
      buttonSearch.Name = "buttonSearch";
      buttonSearch.Size = new Size(36, 36);
      buttonSearch.TabIndex = 6;
      buttonSearch.UseVisualStyleBackColor = true;
      buttonSearch.Click += buttonSearch_Click;
      // 
      // ConfirmationControlGrid
      // 
      ConfirmationControlGrid.AllowConfirmationSelection = false;
      ConfirmationControlGrid.AllowSelection = false;
      ConfirmationControlGrid.AllowUserToDeleteRows = false;
      ConfirmationControlGrid.AllowUserToRefresh = false;
      ConfirmationControlGrid.AutonomousGrid = false;
      tableLayoutPanel1.SetColumnSpan(ConfirmationControlGrid, 3);
      ConfirmationControlGrid.Dock = DockStyle.Fill;
      ConfirmationControlGrid.Font = new Font("Arial Narrow", 9F);
      ConfirmationControlGrid.GridName = "";
      ConfirmationControlGrid.Location = new Point(234, 191);
      ConfirmationControlGrid.Margin = new Padding(4, 3, 4, 3);
      ConfirmationControlGrid.Name = "ConfirmationControlGrid";
      ConfirmationControlGrid.Size = new Size(835, 175);
      ConfirmationControlGrid.TabIndex = 6;
      // 
      // qsoTreeViewImages
      // 
      qsoTreeViewImages.ImageStream = (ImageListStreamer)resources.GetObject("qsoTreeViewImages.ImageStream");
      qsoTreeViewImages.TransparentColor = Color.Transparent;
      qsoTreeViewImages.Images.SetKeyName(0, "1309475051_32996-Absolute_32x32.png");
      qsoTreeViewImages.Images.SetKeyName(1, "Gear.png");
      qsoTreeViewImages.Images.SetKeyName(2, "removefromlist_10520_32.ico");
      qsoTreeViewImages.Images.SetKeyName(3, "Help.png");
      qsoTreeViewImages.Images.SetKeyName(4, "Trashcan.ico");
      qsoTreeViewImages.Images.SetKeyName(5, "1309473971_1_Ultraviolet_32x32.png");
      qsoTreeViewImages.Images.SetKeyName(6, "1309474915_32996-Absolute_32x32.png");
      // 
      // tableLayoutPanel1
      // 
      tableLayoutPanel1.ColumnCount = 4;
      tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
      tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
      tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
      tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
      tableLayoutPanel1.Controls.Add(panel4, 2, 0);
      tableLayoutPanel1.Controls.Add(ucListBox1, 1, 0);
      tableLayoutPanel1.Controls.Add(ConfirmationControlGrid, 1, 1);
      tableLayoutPanel1.Controls.Add(treeView1, 0, 0);
      tableLayoutPanel1.Controls.Add(buttonSearch, 3, 0);
      tableLayoutPanel1.Dock = DockStyle.Fill;
      tableLayoutPanel1.Location = new Point(0, 25);
      tableLayoutPanel1.Name = "tableLayoutPanel1";
      tableLayoutPanel1.RowCount = 2;
      tableLayoutPanel1.RowStyles.Add(new RowStyle());
      tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
      tableLayoutPanel1.Size = new Size(1073, 369);
      tableLayoutPanel1.TabIndex = 3;
      // 
      // UCStatistics
      // 
      AutoScaleDimensions = new SizeF(7F, 14F);
      AutoScaleMode = AutoScaleMode.Font;
      Controls.Add(tableLayoutPanel1);
      Controls.Add(statusStrip1);
      Controls.Add(toolStrip1);
      MinimumSize = new Size(1073, 377);
      Name = "UCStatistics";
      Size = new Size(1073, 416);
      Load += UCStatistics_Load;
      toolStrip1.ResumeLayout(false);
      toolStrip1.PerformLayout();
      panel4.ResumeLayout(false);
      tabSelection.ResumeLayout(false);
      tabPageBandMode.ResumeLayout(false);
      tabPageCallsign.ResumeLayout(false);
      tabPage1.ResumeLayout(false);
      tabPage1.PerformLayout();
      tabConfirmation.ResumeLayout(false);
      tabConfirmation.PerformLayout();
      tableLayoutPanel1.ResumeLayout(false);
      ResumeLayout(false);
      PerformLayout();
    }

    private System.ComponentModel.IContainer? components = null;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.StatusStrip statusStrip1;
    private System.Windows.Forms.TreeView treeView1;
    /// <summary>
    /// Designer image list; the Red, Yellow and Green swatches are appended to it at runtime and
    /// chosen by key.
    /// </summary>
    private System.Windows.Forms.ImageList qsoTreeViewImages;
    /// <summary>
    /// Contact grid that is filled only through SearchAsync and Clear from the node-selection
    /// handler.
    /// </summary>
    private ConfirmationControl.UCQsoConfGrid ConfirmationControlGrid;
    private System.Windows.Forms.Panel panel4;
    /// <summary>
    /// Confirmation types with multi-extended selection; its selected items decide the status
    /// indexer and whether a search runs at all.
    /// </summary>
    private UCListBox ucListBox1;
    /// <summary>
    /// Checked modes become the RadioModeName IN filter.
    /// </summary>
    private UCSelectionCheckbox ucSelectionCheckbox1;
    /// <summary>
    /// Checked bands become the Qso.Band IN filter.
    /// </summary>
    private UCSelectionCheckbox ucSelectionCheckbox2;
    /// <summary>
    /// Optional From and To bounds; each becomes a one-sided comparison only when it is set.
    /// </summary>
    private UCDateRange ucdateRange1;
    /// <summary>
    /// When checked, the country tree keeps only active countries.
    /// </summary>
    private System.Windows.Forms.CheckBox checkBox1;
    /// <summary>
    /// When checked, the country tree keeps only countries whose overall statistic is worked.
    /// </summary>
    private System.Windows.Forms.CheckBox checkBox2;
    private System.Windows.Forms.ToolStripLabel toolStripLabel1;
    /// <summary>
    /// Entity filter; index 0 is the blank no-filter entry, and it is also the only filter added to
    /// a fixed query.
    /// </summary>
    private System.Windows.Forms.ToolStripComboBox comboBoxEntity;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private System.Windows.Forms.Button buttonSearch;
    private System.Windows.Forms.ToolStripLabel toolStripLabelTestMode;
    private System.Windows.Forms.Label label2;
    /// <summary>
    /// Entry list loaded from the dictionary file; a non-blank value adds an Equal parameter.
    /// </summary>
    private UCComboBox ucComboBoxEntrity;
    private UCComboBox ucComboBoxCat;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label1;
    /// <summary>
    /// Band restriction loaded from the bands CSV; a non-blank value adds an Equal parameter.
    /// </summary>
    private UCComboBox ucComboBoxBand;
    private UCTabControl tabSelection;
    private System.Windows.Forms.TabPage tabPageBandMode;
    private System.Windows.Forms.TabPage tabPageCallsign;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.TabPage tabConfirmation;

    #endregion

    #endregion
  }
}
