/*
 * Turns one award reference and its statistics into rows for the award grid, and clears the
 * control's view state. BuildAwardView fills a parent row for the reference and, when subgroups
 * are shown, one extra row per subgroup that has its own statistic, all appended to the caller's
 * views list in that order. Each dynamic column gets a status word and a background and foreground
 * color. These come either from the award status (when checkAwardStatus is set) or from the
 * confirmation status for the requested confirmation types. ResetView clears grids and labels, and
 * on a full reset also drops the selected award and the filter lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

using NORDABEX.BE.AW;
using NORDABEX.BE.Stats;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;
using NORDABEX.Storage;

namespace NORDABEX.AW
{
    /// <summary>
    /// Control para visualizar un award
    /// </summary>
    public partial class UCAward : NORDABEXControlBase
    {
        /// <summary>
        /// Builds the parent row for item and any subgroup rows, appending them to views.
        /// itemStatistic may be null, which leaves every dynamic cell blank. statistics is only
        /// used to look up subgroup rows. scopes is matched against the granted and submitted lists
        /// of each column's award status.
        /// </summary>
        private static void BuildAwardView(List<string> scopes, bool checkAwardStatus, List<ConfirmationTypeEnum> confirmationTypes, List<string> columnNames, bool ignoreValidity, bool showSubGroups, AwardStatistics statistics, List<AwardView> views, AwardStatistic itemStatistic, AwardItem item)
        {
            AwardView view = new AwardView();
            view.Item = item;
            view.ReferenceCode = item.ReferenceCode;
            // The parent row gets an empty ReferenceSubGroup value so it has the same keys as the
            // subgroup rows, which fill it with their subgroup name.
            if (showSubGroups) { view.DynamicValues.Add("ReferenceSubGroup", string.Empty); }
            #region Insertamos las columnas dinámicas
            // Every column starts as an empty string, so any case below that sets nothing leaves a
            // blank, uncolored cell.
            foreach (string column in columnNames) { view.DynamicValues.Add(column, string.Empty); }
            #endregion
            // An invalid item marks its ReferenceCode cell orange on black and the row as not
            // valid, unless the caller asked to ignore validity.
            if (!ignoreValidity && !item.Valid) 
            {
                view.GridCellColors.Add("ReferenceCode", Color.Orange, Color.Black);
                view.Valid = false;
            }
            
            view.ReferenceDescription = item.ReferenceDescription;
            view.ReferenceGroup = item.ReferenceGroup;
            // Without a statistic for the item, the dynamic columns keep their empty values and
            // only the fixed fields below are filled.
            if (itemStatistic != null)
            {
                #region Completamos las columnas dinámicas
                foreach (string column in columnNames)
                {
                    //REFERENCIA TRADICIONAL
                    #region Recuperamos las estadísticas de la referencia tradicional
                    Statistic stat = null;
                    // Award-status mode reads only the Traditional statistic and ends every column
                    // with continue. In that mode confirmationTypes is never consulted.
                    if (checkAwardStatus)
                    {
                        stat = itemStatistic.ItemStat[ConfirmationTypeEnum.Traditional];
                        // All three checks must pass, or the cell stays blank: a statistic exists,
                        // it is worked, and the award for this column is worked.
                        if (stat != null && stat.Worked && stat.BMAwardStatus.GetAward(column).Worked)
                        {
                            #region Rellenamos los datos de la referencia tradicional
                            #region Existe el credito y está en o fuera de mi ámbito -> Color Azul
                            // Priority is granted before submitted before status. A reference both
                            // granted and submitted within scopes shows "Recibido" in blue.
                            if (stat.BMAwardStatus.GetAward(column).Granted.Intersect(scopes).Any())
                            {
                                view.DynamicValues[column] = "Recibido";
                                view.GridCellColors.Add(column, Color.DodgerBlue, Color.White);
                            }
                            #endregion
                            #region Existe la solicitud y está dentro de mi ámbito -> Color Rojo
                            else if (stat.BMAwardStatus.GetAward(column).Submitted.Intersect(scopes).Any())
                            {
                                view.DynamicValues[column] = "Solicitado";
                                view.GridCellColors.Add(column, Color.Purple, Color.White);
                            }
                            #endregion
                            else
                            {
                                // Reached only when neither the granted nor the submitted list
                                // shares an entry with scopes. Status values other than the three
                                // cases below leave the cell blank.
                                switch (stat.BMAwardStatus.GetAward(column).Status)
                                {
                                    #region No existe el crédito ni la solicitud
                                    case ReferenceStatusEnum.Invalid:
                                        view.DynamicValues[column] = "Sin recibir";
                                        view.GridCellColors.Add(column, Color.Gray, Color.White);
                                        break;
                                    #endregion
                                    #region Existe la solicitud y está fuera de mi ámbito -> Color Naranja
                                    case ReferenceStatusEnum.Unreal:
                                        view.DynamicValues[column] = "Otro credito";
                                        view.GridCellColors.Add(column, Color.Orange, Color.Black);
                                        break;
                                    #endregion
                                    #region Existe la solicitud y está fuera de mi ámbito -> Color Verde
                                    case ReferenceStatusEnum.Real:
                                        view.DynamicValues[column] = "Otro credito";
                                        view.GridCellColors.Add(column, Color.Green, Color.White);
                                        break;
                                    #endregion
                                }
                            }
                            #endregion
                        }
                        // Skips the confirmation-type logic below, so each column is decided by
                        // award status alone.
                        continue;
                    }
                    
                    // With no types selected the Traditional statistic is used, with one its own
                    // statistic, and with several the statistic indexed by the whole list. For
                    // example, [LOTW] gives ItemStat[LOTW].
                    if (confirmationTypes.Count == 0) { stat = itemStatistic.ItemStat[ConfirmationTypeEnum.Traditional]; }
                    else if (confirmationTypes.Count == 1) { stat = itemStatistic.ItemStat[confirmationTypes[0]]; }
                    else { stat = itemStatistic.ItemStat[confirmationTypes]; }
                    #endregion
                    #region Si quiero referencias tradicionales
                    // An empty confirmationTypes list does not contain Traditional. So with no
                    // types selected the Traditional statistic chosen above is still evaluated
                    // through the else branch's received-status switch.
                    if (confirmationTypes.Contains(ConfirmationTypeEnum.Traditional))
                    {
                        // When Traditional is among the requested types, a worked column can only
                        // become gray "Sin recibir"; the received value is not examined.
                        if (stat.Worked && stat.BMConfStatus.GetConfirmation(column).Worked)
                        {
                            #region Existe el QSO -> Color gris
                            view.DynamicValues[column] = "Sin recibir";
                            view.GridCellColors.Add(column, Color.Gray, Color.White);
                            #endregion
                        }
                    }
                    #endregion
                    #region Sino si solicité LOTW-eQSL-HRD-Paper
                    else if (stat.Worked && stat.BMConfStatus.GetConfirmation(column).Worked)
                    {
                        // Compares the received value as an int against offsets from Invalid. This
                        // lets the cases cover values of the enum that are not named here.
                        switch ((int)stat.BMConfStatus.GetConfirmation(column).Received)
                        {

                            #region Es inválido -> No ha enviado el QSO
                            // Invalid and the value one below it both leave the cell blank.
                            case (int)ReferenceStatusEnum.Invalid:
                                break;
                            #endregion

                            #region Es no real -> No ha recibido el QSO
                            case (int)ReferenceStatusEnum.Invalid - 1:
                                break;
                            #endregion

                            #region Es real -> existe
                            // The two values just above Invalid both show "Sin recibir" in gray
                            // with black text. This differs from the white text used in the
                            // Traditional branch.
                            case (int)ReferenceStatusEnum.Invalid + 1:
                            case (int)ReferenceStatusEnum.Invalid + 2:
                            #region Existe el QSO pero no se puede confirmar (tradicional) -> Color Gris con letra negra
                                view.DynamicValues[column] = "Sin recibir";
                                view.GridCellColors.Add(column, Color.Gray, Color.Black);
                            #endregion
                                break;
                            #endregion

                            #region Es tradicional -> existe
                            // The value three above Invalid shows "Otro credito" in orange. Any
                            // received value outside these five cases leaves the cell blank.
                            case (int)ReferenceStatusEnum.Invalid + 3:
                                #region Existe el QSO -> Color Naranja
                                view.DynamicValues[column] = "Otro credito";
                                view.GridCellColors.Add(column, Color.Orange, Color.Black);
                                #endregion
                                break;
                            #endregion
                        }
                    }
                    #endregion
                }
                #endregion
            }

            view.AllowedDxcc = item.AllowedDxcc.ListToString(",");
            // The country name is filled only when exactly one DXCC entry is allowed. With zero or
            // several entries it is empty, which also avoids indexing an empty list.
            view.Country = item.AllowedDxcc.Count == 1 ? ProgramStorage.TheCountries[item.AllowedDxcc[0]].CountryName : string.Empty;
            view.GridSquare = item.GridSquare;
            view.ReferenceScore = item.ReferenceScore;
            view.ReferenceBonusScore = item.ReferenceBonusScore;
            // Only the date part of the validity bounds is kept for display.
            view.ValidFrom = item.ValidFrom.Date;
            view.ValidTo = item.ValidTo.Date;
            // A clone of the finished parent row is what goes into views, and it is added before
            // any of its subgroup rows.
            views.Add((AwardView)view.Clone());
            if (showSubGroups)
            {
                #region Si se busca por cuadrículas
                // Subgroups are split on '|' with empty pieces dropped. For example, "A1|B2||"
                // yields two rows to try, A1 and B2, and an empty subgroup string yields none.
                foreach (String subGroup in item.ReferenceSubGroup.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    QsoReference reference = new QsoReference(item.AwardCode,
                                                              item.ReferenceCode,
                                                              item.ReferenceGroup,
                                                              subGroup);
                    // The statistic is looked up by award, reference, group and subgroup together.
                    // A subgroup with no statistic produces no row at all.
                    AwardStatistic subStatistic = statistics.GetByQsoReference(reference);
                    if (subStatistic != null)
                    {
                        #region Cargamos el award view a mostrar
                        // Subgroup rows leave ReferenceCode and ReferenceGroup empty and shade the
                        // identifying cells light gray. That way they read as children of the
                        // parent row added just before them.
                        AwardView subView = new AwardView();
                        subView.Item = item;
                        subView.ReferenceCode = String.Empty;
                        subView.ReferenceGroup = String.Empty;
                        subView.GridCellColors.Add("ReferenceCode", Color.LightGray, null);
                        subView.GridCellColors.Add("ReferenceDescription", Color.LightGray, null);
                        subView.GridCellColors.Add("ReferenceGroup", Color.LightGray, null);
                        subView.GridCellColors.Add("ReferenceSubGroup", Color.LightGray, null);
                        subView.ReferenceSubGroup = subGroup;
                        // The subgroup name is stored both in the property and under the
                        // ReferenceSubGroup dynamic key the parent row set to empty.
                        subView.DynamicValues.Add("ReferenceSubGroup", subGroup);
                        #region Insertamos las columnas dinámicas
                        foreach (string column in columnNames) { subView.DynamicValues.Add(column, string.Empty); }
                        #endregion
                        #region Completamos las columnas dinámicas
                        // Same decision order as the parent row, reading the subgroup statistic.
                        // It uses a lighter palette with black text: turquoise, pink, light gray,
                        // gold and light green. A change to the rules above needs the same change
                        // here to keep the rows consistent.
                        foreach (string column in columnNames)
                        {
                            //REFERENCIA TRADICIONAL
                            #region Recuperamos las estadísticas de la referencia tradicional
                            Statistic stat = null;
                            if (checkAwardStatus)
                            {
                                // Award-status mode again reads only the Traditional statistic,
                                // here for the subgroup.
                                stat = subStatistic.ItemStat[ConfirmationTypeEnum.Traditional];
                                if (stat != null && stat.Worked && stat.BMAwardStatus.GetAward(column).Worked)
                                {
                                    #region Rellenamos los datos de la referencia tradicional
                                    #region Existe el credito y está en o fuera de mi ámbito -> Color Azul
                                    // Granted within scopes wins over submitted, as for the parent
                                    // row.
                                    if (stat.BMAwardStatus.GetAward(column).Granted.Intersect(scopes).Any())
                                    {
                                        subView.DynamicValues[column] = "Recibido";
                                        subView.GridCellColors.Add(column, Color.Turquoise, Color.Black);
                                    }
                                    #endregion
                                    #region Existe la solicitud y está dentro de mi ámbito -> Color Rojo
                                    else if (stat.BMAwardStatus.GetAward(column).Submitted.Intersect(scopes).Any())
                                    {
                                        subView.DynamicValues[column] = "Solicitado";
                                        subView.GridCellColors.Add(column, Color.Pink, Color.Black);
                                    }
                                    #endregion
                                    else
                                    {
                                        // Status values outside the three cases leave the subgroup
                                        // cell blank.
                                        switch (stat.BMAwardStatus.GetAward(column).Status)
                                        {
                                            #region No existe el crédito ni la solicitud
                                            case ReferenceStatusEnum.Invalid:
                                                subView.DynamicValues[column] = "Sin recibir";
                                                subView.GridCellColors.Add(column, Color.LightGray, Color.Black);
                                                break;
                                            #endregion
                                            #region Existe la solicitud y está fuera de mi ámbito -> Color Naranja
                                            case ReferenceStatusEnum.Unreal:
                                                subView.DynamicValues[column] = "Otro credito";
                                                subView.GridCellColors.Add(column, Color.Gold, Color.Black);
                                                break;
                                            #endregion
                                            #region Existe la solicitud y está fuera de mi ámbito -> Color Verde
                                            case ReferenceStatusEnum.Real:
                                                subView.DynamicValues[column] = "Otro credito";
                                                subView.GridCellColors.Add(column, Color.LightGreen, Color.Black);
                                                break;
                                            #endregion
                                        }
                                    }
                                    #endregion
                                }
                                // Ends the column in award-status mode without touching the
                                // confirmation-type branch.
                                continue;
                            }

                            // Statistic selection follows the parent row: none selected gives
                            // Traditional, one gives that type, several give the list.
                            if (confirmationTypes.Count == 0) { stat = subStatistic.ItemStat[ConfirmationTypeEnum.Traditional]; }
                            else if (confirmationTypes.Count == 1) { stat = subStatistic.ItemStat[confirmationTypes[0]]; }
                            else { stat = subStatistic.ItemStat[confirmationTypes]; }
                            #endregion
                            #region Si quiero referencias tradicionales
                            // With Traditional requested, a worked column only ever shows light
                            // gray "Sin recibir".
                            if (confirmationTypes.Contains(ConfirmationTypeEnum.Traditional))
                            {
                                if (stat.Worked && stat.BMConfStatus.GetConfirmation(column).Worked)
                                {
                                    #region Existe el QSO -> Color gris
                                    subView.DynamicValues[column] = "Sin recibir";
                                    subView.GridCellColors.Add(column, Color.LightGray, Color.Black);
                                    #endregion
                                }
                            }
                            #endregion
                            #region Sino si solicité LOTW-eQSL-HRD-Paper
                            else if (stat.Worked && stat.BMConfStatus.GetConfirmation(column).Worked)
                            {
                                // Same offset cases as the parent row. Here the value three above
                                // Invalid is gold instead of orange, and the two values just above
                                // Invalid are light gray.
                                switch ((int)stat.BMConfStatus.GetConfirmation(column).Received)
                                {

                                    #region Es inválido -> No ha enviado el QSO
                                    case (int)ReferenceStatusEnum.Invalid:
                                        break;
                                    #endregion
                                    #region Es no real -> No ha recibido el QSO
                                    case (int)ReferenceStatusEnum.Invalid - 1:
                                        break;
                                    #endregion
                                    #region Es real -> existe
                                    case (int)ReferenceStatusEnum.Invalid + 1:
                                    case (int)ReferenceStatusEnum.Invalid + 2:
                                    #region Existe el QSO pero no se puede confirmar (tradicional) -> Color Gris con letra negra
                                        subView.DynamicValues[column] = "Sin recibir";
                                        subView.GridCellColors.Add(column, Color.LightGray, Color.Black);
                                    #endregion
                                        break;
                                    #endregion
                                    #region Es tradicional -> existe
                                    case (int)ReferenceStatusEnum.Invalid + 3:
                                        #region Existe el QSO -> Color Dorado
                                        subView.DynamicValues[column] = "Otro credito";
                                        subView.GridCellColors.Add(column, Color.Gold, Color.Black);
                                        #endregion
                                        break;
                                    #endregion
                                }
                            }
                            #endregion
                        }
                        #endregion
                        // The remaining fixed columns are shaded light gray with no foreground
                        // color. They are never given values on the subgroup row.
                        subView.GridCellColors.Add("AllowedDxcc", Color.LightGray, null);
                        subView.GridCellColors.Add("ValidFrom", Color.LightGray, null);
                        subView.GridCellColors.Add("ValidTo", Color.LightGray, null);
                        subView.GridCellColors.Add("GridSquare", Color.LightGray, null);
                        subView.GridCellColors.Add("Country", Color.LightGray, null);
                        subView.GridCellColors.Add("ReferenceScore", Color.LightGray, null);
                        subView.GridCellColors.Add("ReferenceBonusScore", Color.LightGray, null);
                        // Each subgroup row is appended right after the parent and earlier
                        // subgroups, in the order the subgroups appear in the split string.
                        views.Add((AwardView)subView.Clone());
                        #endregion
                    }
                }
                #endregion
            }
        }

        #region Métodos de control

        /// <summary>
        /// Lipiar Controles
        /// </summary>
        /// <param name="fullReset"></param>
        private void ResetView(Boolean fullReset)
        {
            // Any exception is logged rather than raised. Steps after the failing one are then
            // skipped, so part of the view may stay uncleared.
            try
            {
                // A full reset also forgets the contact type, the current award and the band and
                // mode choices. It disables the toolbar and hides the clear button.
                if (fullReset)
                {
                    contactType = ContactTypeEnum.None;
                    secondaryStatusLabel.BackColor = SystemColors.Control;
                    statusLabel.BackColor = SystemColors.Control;
                    currentAward = null;
                    dje_zQ8EPD37V6BUJWERPA2LWV_ejd.Text = string.Empty;
                    dje_z6RR9DJDU2ECCT39A6SNV3_ejd.Items.Clear();
                    clearButton.Visible = false;
                    toolStrip.Enabled = false;
                    bandComboBox.Items.Clear();
                    modeComboBox.Items.Clear();
                }
                // Both reset kinds discard the stored query parameters and empty both grids. They
                // also hide the info label and the count control.
                queryParameters = null;
                awardGrid.Clear();
                detailGrid.Clear();
                infoLabel.Visible = false;
                countUpDown.Visible = false;
            }
            catch (Exception ex)
            {
                // The error goes to the output log target together with two fixed identifiers and
                // a number.
                LogWriter.Write(ex, LogWriter.LogTarget.Output, "{BC274F98-DF2B-4F93-9A75-3959CFE75EB0}", "{2D0DAA77-4376-4699-8291-6E1B4E70EB73}", 1251);
            }
        }

        #endregion
    }
}
