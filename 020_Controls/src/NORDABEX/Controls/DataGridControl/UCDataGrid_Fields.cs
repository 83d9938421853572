/*
 * Lets the user edit a grid's columns and row colours through the public fields Columns,
 * DynamicContent, RowDefaultCellStyle_Edit and AlternateRowCellStyle_Edit, which the caller must
 * set before the form loads. Load copies every column except three bookkeeping columns into a
 * checkable list and sets the font-size box. The colour buttons and the size box edit the two cell
 * styles directly, and each change redraws the preview labels through AutloColor. On close, unless
 * DynamicContent is set, the checked state and label text of each item are written back to the
 * matching column, and closing is refused while no column is checked.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.Logger;
using NORDABEX.Framework;

namespace NORDABEX.Controls.DataGridControl
{
    public partial class UCDataGrid_Fields : NORDABEX.Controls.NORDABEXFormBase
    {
        #region Construtor

        /// <summary>
        /// Only builds the designer layout; the public fields are read in Load, so they must be
        /// assigned between construction and showing the form.
        /// </summary>
        public UCDataGrid_Fields()
        {
            InitializeComponent();
        }

        #endregion

        #region Eventos

        /// <summary>
        ///  *****************************
        ///  * Evento Load do Formulário *
        ///  *****************************
        /// </summary>
        private void UcDataGridConfig_Load(object sender, EventArgs e)
        {
            try
            {
                // Preencher a lista de colunas
                lv_Columns.Items.Clear();
                // Sorting by Name orders the list by internal column name, so two columns with
                // similar captions may appear far apart in the list.
                foreach (var column in Columns.Cast<DataGridViewColumn>().OrderBy(c => c.Name))
                {
                    // These three columns never appear in the list, so FormClosing never changes
                    // their visibility or header.
                    if (column.Name != "RegID" && 
                        column.Name != "RecordDataHistorico" && 
                        column.Name != "RecordUsuarioHistorico")
                    {
                        // Name holds the column key and is what FormClosing uses to find the
                        // column again; Text holds the editable caption, and Checked holds the
                        // visibility.
                        ListViewItem li = new ListViewItem
                        {
                            Name = column.Name,
                            Text = column.HeaderText,
                            Checked = column.Visible,
                            ToolTipText = column.Name,
                        };
                        lv_Columns.Items.Add(li);
                    }
                }

                // Habilitar as configurações correntes
                tsControlesListView.Enabled = !DynamicContent;
                // With dynamic content the list and its toolbar are disabled, and FormClosing
                // returns early, so no column change is saved.
                lv_Columns.Enabled = !DynamicContent;
                l_Aviso.Visible = DynamicContent;

                // Tamanho da fonte
                if (RowDefaultCellStyle_Edit.Font != null)
                    c_numFonte.Value = (decimal)RowDefaultCellStyle_Edit.Font.Size;
                else
                {
                    // The font must be assigned before the value below, because setting the value
                    // raises c_numFonte_ValueChanged, which reads this font's family to build the
                    // new font.
                    RowDefaultCellStyle_Edit.Font = new System.Drawing.Font("Verdana", 9F);
                    c_numFonte.Value = 9;
                }

                // Aplicando as cores
                AutloColor();
            }
            catch (Exception Ex)
            {
                // Any failure is logged and swallowed, so the form still opens with whatever was
                // filled in before the exception.
                Ex.Write(module: nameof(UcDataGridConfig_Load));
            }
        }

        ///<summary>
        ///  ************************************
        ///  * Gravar tudo do formulário atual  *
        ///  ************************************
        ///</summary>
        private void UcDataGridConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Returns before the check-count test, so a dynamic form can close with every item
                // unchecked.
                if (DynamicContent) return;

                // Verifica se pelo menos uma coluna está visível
                if (lv_Columns.CheckedItems.Count == 0)
                {
                    "Ao menos uma coluna precisa ficar visível.".Write(LogWriter.Level.Alert);

                    // Cancela o evento de fechamento do formulário.
                    e.Cancel = true;
                    // Setting e.Cancel keeps the form open so the user can check a column; nothing
                    // has been written to Columns yet.
                    return;
                }

                // Runs only when at least one item is checked, so the grid always keeps one
                // visible column from this list.
                foreach (ListViewItem li in lv_Columns.Items)
                {
                    // Looks the column up by the item's Name, which Load set to the column name;
                    // user label edits change only Text, so the key stays valid.
                    Columns[li.Name].Visible = li.Checked;

                    // A caption erased by the user falls back to the split column name, for
                    // example "CustomerName" becomes the caption produced by SplitCamelCase.
                    if (string.IsNullOrWhiteSpace(li.Text))
                        li.Text = NORDABEX.Framework.FwStrings.SplitCamelCase(li.Name);

                    Columns[li.Name].HeaderText = li.Text;
                }
            }
            catch (Exception Ex)
            {
                Ex.Write(module: nameof (UcDataGridConfig_FormClosing));
            }
        }

        /// <summary>
        ///  ************************************
        ///  * Eventos dos Botões de Seleção   
        ///  ************************************
        /// </summary>
        private void tSBtnCheckAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (ListViewItem li in lv_Columns.Items)
                    li.Checked = true;
            }
            catch (Exception Ex)
            {
                Ex.Write(module: nameof (tSBtnCheckAll_Click));
            }
        }

        /// <summary>
        /// Clears every checkbox; the form still refuses to close until at least one is checked
        /// again.
        /// </summary>
        private void tSBtnUnCheckAll_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (ListViewItem li in lv_Columns.Items)
                    li.Checked = false;
            }
            catch (Exception Ex)
            {
                Ex.Write(module: nameof (tSBtnUnCheckAll_Click));
            }
        }

        /// <summary>
        /// Flips each item on its own, so with three items checked as true, false, true the result
        /// is false, true, false.
        /// </summary>
        private void tSBtnInvertSelection_Click(object sender, EventArgs e)
        {
            try
            {
                foreach (ListViewItem li in lv_Columns.Items)
                    li.Checked = !li.Checked;
            }
            catch (Exception Ex)
            {
                Ex.Write(module: nameof (tSBtnInvertSelection_Click));
            }
        }

        /// <summary>
        /// Faz a troca do Text pelo Nome dos items
        ///  ***************************
        ///  * Mouse Click nos itens  *
        ///  ***************************
        /// </summary>
        private void lv_Columns_MouseClick(object sender, MouseEventArgs e)
        {
            try
            {
                // A right click resets the clicked item's caption to the split column name,
                // undoing a label edit; a left click is ignored.
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    // GetItemAt returns null when the click is on empty space, which the next line
                    // skips.
                    ListViewItem li = lv_Columns.GetItemAt(e.X, e.Y);
                    if (li != null) li.Text = NORDABEX.Framework.FwStrings.SplitCamelCase(li.Name);
                }
            }
            catch (Exception Ex)
            {
                Ex.Write(module: nameof (lv_Columns_MouseClick));
            }
        }

        /// <summary>
        ///  ************************
        ///  * Botões de cor  *
        ///  ************************
        /// </summary>
        private void c_btnColor_Click(object sender, EventArgs e)
        {
            try
            {
                // The button's Tag, not its name, chooses which style property is edited; tags
                // without the "A." prefix address the default row style and tags with it address
                // the alternate style.
                System.Windows.Forms.ColorDialog cdlgDlg = new System.Windows.Forms.ColorDialog();

                // No caso de um botão de cor for clickado, prepare o ColorDialog com ele
                if (((Button)sender).Tag.ToString() == "BackColor") cdlgDlg.Color = RowDefaultCellStyle_Edit.BackColor;
                if (((Button)sender).Tag.ToString() == "ForeColor") cdlgDlg.Color = RowDefaultCellStyle_Edit.ForeColor;
                if (((Button)sender).Tag.ToString() == "SelectionBackColor") cdlgDlg.Color = RowDefaultCellStyle_Edit.SelectionBackColor;
                if (((Button)sender).Tag.ToString() == "SelectionForeColor") cdlgDlg.Color = RowDefaultCellStyle_Edit.SelectionForeColor;

                // Preparando para as linhas alternativas
                if (((Button)sender).Tag.ToString() == "A.BackColor") cdlgDlg.Color = AlternateRowCellStyle_Edit.BackColor;
                if (((Button)sender).Tag.ToString() == "A.ForeColor") cdlgDlg.Color = AlternateRowCellStyle_Edit.ForeColor;
                // An empty alternate selection colour means the alternate rows use the default
                // selection colour, so the dialog opens showing that inherited colour.
                if (((Button)sender).Tag.ToString() == "A.SelectionBackColor") cdlgDlg.Color = (AlternateRowCellStyle_Edit.SelectionBackColor.IsEmpty) ? RowDefaultCellStyle_Edit.SelectionBackColor : AlternateRowCellStyle_Edit.SelectionBackColor;
                if (((Button)sender).Tag.ToString() == "A.SelectionForeColor") cdlgDlg.Color = (AlternateRowCellStyle_Edit.SelectionForeColor.IsEmpty) ? RowDefaultCellStyle_Edit.SelectionForeColor : AlternateRowCellStyle_Edit.SelectionForeColor;

                // Mostrar a caixa de diálogo. Se o usuário clickar no botão OK, deve atribuir para o controle de cor correspondente a cor que o usuário escolheu.
                if (cdlgDlg.ShowDialog() == DialogResult.OK)
                {
                    // Only the one property named by the Tag is changed, and only when the user
                    // confirms with OK; cancelling leaves both styles as they were.
                    if (((Button)sender).Tag.ToString() == "BackColor") RowDefaultCellStyle_Edit.BackColor = cdlgDlg.Color;
                    if (((Button)sender).Tag.ToString() == "ForeColor") RowDefaultCellStyle_Edit.ForeColor = cdlgDlg.Color;
                    if (((Button)sender).Tag.ToString() == "SelectionBackColor") RowDefaultCellStyle_Edit.SelectionBackColor = cdlgDlg.Color;
                    if (((Button)sender).Tag.ToString() == "SelectionForeColor") RowDefaultCellStyle_Edit.SelectionForeColor = cdlgDlg.Color;

                    // Preparando para as linhas alternativas
                    if (((Button)sender).Tag.ToString() == "A.BackColor") AlternateRowCellStyle_Edit.BackColor = cdlgDlg.Color;
                    if (((Button)sender).Tag.ToString() == "A.ForeColor") AlternateRowCellStyle_Edit.ForeColor = cdlgDlg.Color;
                    if (((Button)sender).Tag.ToString() == "A.SelectionBackColor") AlternateRowCellStyle_Edit.SelectionBackColor = cdlgDlg.Color;
                    if (((Button)sender).Tag.ToString() == "A.SelectionForeColor") AlternateRowCellStyle_Edit.SelectionForeColor = cdlgDlg.Color;
                }
            }
            catch (Exception Ex)
            {
                Ex.Write(module: nameof (c_btnColor_Click));
            }
            finally
            {
                // Aplicando as cores
                AutloColor();
            }
        }

        /// <summary>
        ///  ***************************************
        ///  * Método para aplicar as cores nas etiquetas de exemplo  *
        ///  ***************************************
        /// </summary>
        private void AutloColor()
        {
            // Redraws the preview labels and is called after Load, after every colour dialog and
            // after every size change, so the labels always show the current styles.
            try
            {
                // Empty default colours are replaced in the edited style itself, not just on
                // screen, so a style with no colours leaves the form with white back, black text,
                // light blue selection and black selected text.
                RowDefaultCellStyle_Edit.BackColor = (RowDefaultCellStyle_Edit.BackColor.IsEmpty) ? System.Drawing.Color.White : RowDefaultCellStyle_Edit.BackColor;
                RowDefaultCellStyle_Edit.ForeColor = (RowDefaultCellStyle_Edit.ForeColor.IsEmpty) ? System.Drawing.Color.Black : RowDefaultCellStyle_Edit.ForeColor;
                RowDefaultCellStyle_Edit.SelectionBackColor = (RowDefaultCellStyle_Edit.SelectionBackColor.IsEmpty) ? System.Drawing.Color.LightBlue : RowDefaultCellStyle_Edit.SelectionBackColor;
                RowDefaultCellStyle_Edit.SelectionForeColor = (RowDefaultCellStyle_Edit.SelectionForeColor.IsEmpty) ? System.Drawing.Color.Black : RowDefaultCellStyle_Edit.SelectionForeColor;

                // Aplicando as cores da linha padrão
                label3.BackColor = RowDefaultCellStyle_Edit.BackColor;
                label3.ForeColor = RowDefaultCellStyle_Edit.ForeColor;
                label2.BackColor = RowDefaultCellStyle_Edit.SelectionBackColor;
                label2.ForeColor = RowDefaultCellStyle_Edit.SelectionForeColor;
                label3.Font = RowDefaultCellStyle_Edit.Font;
                label2.Font = RowDefaultCellStyle_Edit.Font;

                // Preparando para as linhas alternativas
                label5.BackColor = AlternateRowCellStyle_Edit.BackColor;
                label5.ForeColor = AlternateRowCellStyle_Edit.ForeColor;
                // Same fallback as in c_btnColor_Click: an empty alternate selection colour is
                // previewed with the default row's selection colour, while the alternate style
                // itself stays empty.
                label4.BackColor = (AlternateRowCellStyle_Edit.SelectionBackColor.IsEmpty) ? RowDefaultCellStyle_Edit.SelectionBackColor : AlternateRowCellStyle_Edit.SelectionBackColor;
                label4.ForeColor = (AlternateRowCellStyle_Edit.SelectionForeColor.IsEmpty) ? RowDefaultCellStyle_Edit.SelectionForeColor : AlternateRowCellStyle_Edit.SelectionForeColor;
                label5.Font = RowDefaultCellStyle_Edit.Font;
                label4.Font = RowDefaultCellStyle_Edit.Font;
            }
            catch (Exception Ex)
            {
                Ex.Write(module: nameof (AutloColor));
            }
        }

        /// <summary>
        ///  *********************************
        ///  * Evento ao alterar o tamanho da fonte  *
        ///  *********************************
        /// </summary>
        private void c_numFonte_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps the current font family and changes only the size; for example Verdana 9
                // with the box set to 11 becomes Verdana 11, and the finally block then applies it
                // to the four preview labels.
                RowDefaultCellStyle_Edit.Font = new System.Drawing.Font(RowDefaultCellStyle_Edit.Font.FontFamily, (float)c_numFonte.Value);
            }
            catch (Exception Ex)
            {
                Ex.Write(module: nameof (c_numFonte_ValueChanged));
            }
            finally
            {
                // Atualizar as cores
                AutloColor();
            }
        }

        #endregion
    }
}
