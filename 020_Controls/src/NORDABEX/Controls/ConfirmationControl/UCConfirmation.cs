/*
 * A WinForms user control that edits a Confirmations collection one confirmation type at a time
 * and shows each type's sent and received status as coloured cells in a flow panel. A caller
 * passes in a collection with SetValue, which clears the control, keeps a clone and draws the
 * grid. Choosing a type in cmbConfirmationType loads that entry into the status, date and Via
 * editors and enables them. Pressing butUpdate writes the editors back into the held collection,
 * sets Updated and redraws the grid, and GetValue returns a clone of the result. The combo items
 * are boxed enum values, so each lookup matches the enum member name with FindStringExact, and
 * errors in each step are logged through LogWriter rather than thrown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.BE.Contact;
using NORDABEX.Common;
using NORDABEX.Logger;
using NORDABEX.BE;
using NORDABEX.Framework;

namespace NORDABEX.Controls.ConfirmationControl
{
    public partial class UCConfirmation : NORDABEXControlBase
    {
        /// <summary>
        /// Working collection held by the control. It is null until SetValue or the first type
        /// selection creates one, and Clear(true) sets it back to null.
        /// </summary>
        private Confirmations myConfirmations = null;

        /// <summary>
        /// Type last picked in cmbConfirmationType; UpdateConfirmationObject writes to the entry of
        /// this type. Clear does not reset it.
        /// </summary>
        public ConfirmationTypeEnum ActualConfirmationType = ConfirmationTypeEnum.Undefined;

        /// <summary>
        /// Set to true whenever butUpdate runs UpdateConfirmationObject; only Clear(true) sets it
        /// back to false.
        /// </summary>
        public Boolean Updated;

        public UCConfirmation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hands lblConfirmationType to the base class as its SnapLineControl.
        /// </summary>
        protected override Control SnapLineControl => lblConfirmationType;

        #region Form Load

        /// <summary>
        /// Fills the combos from their enums when the control loads. The selections made later by
        /// Clear and SetAllLabelValues depend on these items being present.
        /// </summary>
        private void Tuc_confirmation_Load(object Object, EventArgs e)
        {
            try
            {
                cmbConfirmationType.Items.Clear();
                foreach (ConfirmationTypeEnum confirmationType in Enum.GetValues(typeof(ConfirmationTypeEnum)))
                {
                    // Undefined, Undefined0 and SOTA are left out, so none of them can be picked
                    // as the edited type.
                    if (confirmationType != ConfirmationTypeEnum.Undefined && confirmationType != ConfirmationTypeEnum.Undefined0 && confirmationType != ConfirmationTypeEnum.SOTA)
                        cmbConfirmationType.Items.Add(confirmationType);
                }

                cmbSentStatus.Items.Clear();
                foreach (SentStatusEnum sentStatus in Enum.GetValues(typeof(SentStatusEnum)))
                {
                    // Undefined is not offered, so a confirmation whose Sent is Undefined finds no
                    // match later and leaves this combo with no selection.
                    if (sentStatus != SentStatusEnum.Undefined)
                        cmbSentStatus.Items.Add(sentStatus);
                }

                cmbReceivedStatus.Items.Clear();
                foreach (ReceivedStatusEnum receivedStatus in Enum.GetValues(typeof(ReceivedStatusEnum)))
                {
                    if (receivedStatus != ReceivedStatusEnum.Undefined)
                        cmbReceivedStatus.Items.Add(receivedStatus);
                }

                cmbSendentVia.Items.Clear();
                cmbReceivedVia.Items.Clear();
                // Both Via combos get every member, including NonDefined, which the non-QSL branch
                // of loadcmbConfirmationType selects by name.
                foreach (QslViaEnum QslVia in Enum.GetValues(typeof(QslViaEnum)))
                {
                    cmbSendentVia.Items.Add(QslVia);
                    cmbReceivedVia.Items.Add(QslVia);
                }
                // An unchecked picker stands for "no date"; UpdateConfirmationObject turns an
                // unchecked picker into a null date.
                dtpSent.Checked = false;
                dtpReceived.Checked = false;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Resets the editors to defaults: both statuses Pending, both Via combos on their first
        /// item, and both dates unchecked at today's UTC date. With true it also drops the held
        /// collection, empties the grid, clears Updated and disables every editor.
        /// </summary>
        public void Clear(Boolean cleaUpConfirmationCollection)
        {
            try
            {
                if (cleaUpConfirmationCollection)
                {
                    // Deselecting the type fires SelectedIndexChanged when a type was selected.
                    // The handler's no-selection branch then runs Clear(false) before the rest of
                    // this block continues.
                    cmbConfirmationType.SelectedIndex = -1;
                    myConfirmations = null;
                    Updated = false;
                    flpConfirmationValues.Controls.Clear();
                    cmbSentStatus.Enabled = false;
                    cmbReceivedStatus.Enabled = false;
                    dtpSent.Enabled = false;
                    dtpReceived.Enabled = false;
                    cmbSendentVia.Enabled = false;
                    cmbReceivedVia.Enabled = false;
                }
                // FindStringExact returns -1 when the name is absent, which leaves the combo
                // without a selection instead of throwing.
                cmbReceivedStatus.SelectedIndex = cmbReceivedStatus.FindStringExact(ReceivedStatusEnum.Pending.ToString());
                cmbSentStatus.SelectedIndex = cmbSentStatus.FindStringExact(SentStatusEnum.Pending.ToString());
                // The Items.Count guard is needed because setting SelectedIndex to 0 on an empty
                // combo throws, for instance when Clear is called before Load has filled the
                // lists.
                if (cmbSendentVia.Items.Count > 0)
                {
                    cmbSendentVia.SelectedIndex = 0;
                }
                if (cmbReceivedVia.Items.Count > 0)
                {
                    cmbReceivedVia.SelectedIndex = 0;
                }
                dtpSent.Checked = false;
                dtpSent.Value = DateTime.UtcNow.Date;
                dtpReceived.Checked = false;
                dtpReceived.Value = DateTime.UtcNow.Date;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Clears everything first so no earlier type selection or grid row survives, then stores a
        /// clone of the argument and draws the grid from it. A null argument makes Clone throw
        /// after the clear has run; the exception is logged and the control stays empty.
        /// </summary>
        public void SetValue(Confirmations sConfirmations)
        {
            try
            {
                Clear(true);
                myConfirmations = (Confirmations)sConfirmations.Clone();
                Refresh(myConfirmations);
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Hands out the result of Clone on the held collection rather than the field itself. If no
        /// collection is held, the Clone call on null throws; the catch logs it and the method
        /// returns null.
        /// </summary>
        public Confirmations GetValue()
        {
            try
            {
                return (Confirmations)myConfirmations.Clone();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return null;
            }
        }

        /// <summary>
        /// Copies one confirmation into the editors after Clear(false) has reset them. A status or
        /// Via value that finds no match sets SelectedIndex to -1, so that combo ends with no
        /// selection.
        /// </summary>
        private void SetAllLabelValues(Confirmation Confirmation)
        {
            try
            {
                Clear(false);

                cmbSentStatus.SelectedIndex = cmbSentStatus.FindStringExact(Confirmation.Sent.ToString());
                cmbReceivedStatus.SelectedIndex = cmbReceivedStatus.FindStringExact(Confirmation.Received.ToString());
                
                cmbSendentVia.SelectedIndex = cmbSendentVia.FindStringExact(Confirmation.SentVia.ToString());
                cmbReceivedVia.SelectedIndex =  cmbReceivedVia.FindStringExact(Confirmation.ReceivedVia.ToString());

                // A null date shows today's UTC date with the checkbox cleared. A set date is
                // shown without its time part and with the checkbox ticked.
                if (Confirmation.SentDate != null)
                {
                    dtpSent.Value = Confirmation.SentDate.Value.Date;
                    dtpSent.Checked = true;
                }
                else
                {
                    dtpSent.Value = DateTime.UtcNow.Date;
                    dtpSent.Checked = false;
                }

                if (Confirmation.ReceivedDate != null)
                {
                    dtpReceived.Value = Confirmation.ReceivedDate.Value.Date;
                    dtpReceived.Checked = true;
                }
                else
                {
                    dtpReceived.Value = DateTime.UtcNow.Date;
                    dtpReceived.Checked = false;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        #endregion

        #region Events

        private void CmbConfirmationType_SelectIndexChanged(object sender, EventArgs e)
        {
            loadcmbConfirmationType();
        }
        
        /// <summary>
        /// Switches the editors to the picked type. QSL shows and enables both Via combos; any
        /// other type hides them and forces NonDefined, so that a later update stores NonDefined
        /// for both Via fields. The entry is then loaded from the held collection, or a new
        /// collection is created and a fresh Confirmation of that type is shown. The status and
        /// date editors are enabled only at the end, after the values are in place.
        /// </summary>
        private void loadcmbConfirmationType()
        {
            try
            {
                // The GetType check accepts only a boxed ConfirmationTypeEnum item; with no
                // selection the code falls through to the reset branch.
                if (cmbConfirmationType.SelectedItem != null && cmbConfirmationType.SelectedItem.GetType() == typeof(ConfirmationTypeEnum))
                {
                    ActualConfirmationType = (ConfirmationTypeEnum)cmbConfirmationType.SelectedItem;
                    if (ActualConfirmationType == ConfirmationTypeEnum.QSL)
                    {
                        cmbSendentVia.Visible = true;
                        cmbSendentVia.Enabled = true;
                        lblVIA.Visible = true;
                        cmbReceivedVia.Visible = true;
                        cmbReceivedVia.Enabled = true;
                        lblVIA2.Visible = true;
                    }
                    else
                    {
                        cmbSendentVia.Visible = false;
                        lblVIA.Visible = false;
                        cmbReceivedVia.Visible = false;
                        lblVIA2.Visible = false;
                        cmbSendentVia.Enabled = false;
                        cmbReceivedVia.Enabled = false;
                        cmbSendentVia.SelectedIndex = cmbSendentVia.FindStringExact(QslViaEnum.NonDefined.ToString());
                        cmbReceivedVia.SelectedIndex = cmbReceivedVia.FindStringExact(QslViaEnum.NonDefined.ToString());
                    }
                    if (myConfirmations != null)
                    {
                        // Reads the entry through the two-argument indexer, passing true as the
                        // second argument.
                        Confirmation confirmation = myConfirmations[ActualConfirmationType, true];
                        SetAllLabelValues(confirmation);
                    }
                    else
                    {
                        myConfirmations = new Confirmations();
                        Confirmation confirmation = new Confirmation(ActualConfirmationType);
                        SetAllLabelValues(confirmation);
                    }

                    cmbSentStatus.Enabled = true;
                    cmbReceivedStatus.Enabled = true;
                    dtpSent.Enabled = true;
                    dtpReceived.Enabled = true;
                }
                else
                {
                    // With no type selected the editors return to defaults; only cmbSendentVia and
                    // lblVIA are made visible again here.
                    Clear(false);
                    cmbSendentVia.Visible = true;
                    lblVIA.Visible = true;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Writes the editor values into the held entry of ActualConfirmationType. Each combo's
        /// SelectedItem is unboxed to its enum, so a combo with no selection throws; the catch logs
        /// it, and fields already assigned keep their new values. The finally block always sets
        /// Updated and redraws the grid, even when nothing was written.
        /// </summary>
        private void UpdateConfirmationObject()
        {
            try
            {
                if (myConfirmations != null && cmbConfirmationType.SelectedItem != null && cmbConfirmationType.SelectedItem.GetType() == typeof(ConfirmationTypeEnum))
                {
                    Confirmation confirmation = myConfirmations[ActualConfirmationType, true];
                    confirmation.Sent = (SentStatusEnum)cmbSentStatus.SelectedItem;
                    confirmation.SentVia = (QslViaEnum)cmbSendentVia.SelectedItem;
                    confirmation.Received = (ReceivedStatusEnum)cmbReceivedStatus.SelectedItem;
                    confirmation.ReceivedVia = (QslViaEnum) cmbReceivedVia.SelectedItem;
                    // Only the date part of a checked picker is stored, and an unchecked picker
                    // stores null, matching how SetAllLabelValues shows a null date.
                    confirmation.SentDate = dtpSent.Checked ? (DateTime?) dtpSent.Value.Date : null;
                    confirmation.ReceivedDate = dtpReceived.Checked ? (DateTime?)dtpReceived.Value.Date : null;
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                Updated = true;
                Refresh(myConfirmations);
            }
        }

        private void ButLanzar_Click(object sender, EventArgs e)
        {
            UpdateConfirmationObject();
        }

        /// <summary>
        /// Rebuilds the grid from scratch: a header row, then three labels for each confirmation.
        /// Each label is 80 pixels wide, and a label's default horizontal margin is 3 on each side.
        /// A row of three therefore takes 3 × 86 = 258 pixels of the panel's designed 286-pixel
        /// width, so a fourth label wraps to the next line and the cells stay in three columns.
        /// </summary>
        private void Refresh(Confirmations Confirmations)
        {
            try
            {
                // This SuspendLayout is paired with ResumeLayout in the finally block, so layout
                // resumes even if building a label throws.
                SuspendLayout();
                flpConfirmationValues.Controls.Clear();

                Label sent;
                Label received;

                Label lblTitle = new Label()
                {
                    Name = "lblConfirmationTypeTitle",
                    Text = "Type",
                    TextAlign = ContentAlignment.MiddleLeft,
                    AutoSize = false,
                    Size = new Size(80, 17),
                };
                flpConfirmationValues.Controls.Add(lblTitle);

                Label lblSentTitle = new Label()
                {
                    Name = "lblConfirmationSentTitle",
                    Text = "Sent",
                    BorderStyle = BorderStyle.FixedSingle,
                    AutoSize = false,
                    TextAlign = ContentAlignment.MiddleCenter,
                    Size = new Size(80, 17),
                };
                flpConfirmationValues.Controls.Add(lblSentTitle);

                Label lblReceivedTitle = new Label()
                {
                    Name = "lblConfirmationReceivedTitle",
                    Text = "Received",
                    BorderStyle = BorderStyle.FixedSingle,
                    AutoSize = false,
                    TextAlign = ContentAlignment.MiddleCenter,
                    Size = new Size(80, 17),
                };
                flpConfirmationValues.Controls.Add(lblReceivedTitle);

                // Confirmations is enumerated directly, so a null argument throws here; the
                // exception is logged and only the header row remains.
                foreach (Confirmation confirmation in Confirmations)
                {
                    // Entries of type Going get no row in the grid.
                    if (confirmation.ConfirmationType != ConfirmationTypeEnum.Going)
                    {
                        Label lblConfirmationType = new Label
                        {
                            Name = "lblConfirmationType" + confirmation.ConfirmationType,
                            Text = confirmation.ConfirmationType.ToString(),
                            TextAlign = ContentAlignment.MiddleLeft,
                            AutoSize = false,
                            Size = new Size(80, 17),
                        };
                        flpConfirmationValues.Controls.Add(lblConfirmationType);

                        sent = new Label
                        {
                            Name = "lblConfirmationType" + confirmation.ConfirmationType + "Sent",
                            Text = FwStrings.SplitCamelCase(confirmation.Sent.ToString()),
                            BorderStyle = BorderStyle.FixedSingle,
                            AutoSize = false,
                            TextAlign = ContentAlignment.MiddleCenter,
                            Size = new Size(80, 17),
                        };
                        // Colour code for the sent column: No is red, the waiting states are gold,
                        // Yes is green, and any other value is gray with white text.
                        switch (confirmation.Sent)
                        {
                            case SentStatusEnum.No:
                                sent.BackColor = Color.Red;
                                sent.ForeColor = Color.White;
                                break;
                            case SentStatusEnum.Pending:
                            case SentStatusEnum.Retry:
                            case SentStatusEnum.Printed:
                                sent.BackColor = Color.Gold;
                                break;
                            case SentStatusEnum.Yes:
                                sent.BackColor = Color.Green;
                                sent.ForeColor = Color.White;
                                break;
                            default:
                                sent.BackColor = Color.Gray;
                                sent.ForeColor = Color.White;
                                break;
                        }
                        flpConfirmationValues.Controls.Add(sent);

                        // The cell text passes through FwStrings.SplitCamelCase, as it does for
                        // the sent cell.
                        received = new Label
                        {
                            Name = "lblConfirmationType" + confirmation.ConfirmationType + "Received",
                            Text = FwStrings.SplitCamelCase(confirmation.Received.ToString()),
                            BorderStyle = BorderStyle.FixedSingle,
                            AutoSize = false,
                            TextAlign = ContentAlignment.MiddleCenter,
                            Size = new Size(80, 17),
                        };
                        // Unlike the sent cell, the gold received states set black text
                        // explicitly.
                        switch (confirmation.Received)
                        {
                            case ReceivedStatusEnum.No:
                                received.BackColor = Color.Red;
                                received.ForeColor = Color.White;
                                break;
                            case ReceivedStatusEnum.Pending:
                            case ReceivedStatusEnum.RequestReceived:
                                received.BackColor = Color.Gold;
                                received.ForeColor = Color.Black;
                                break;
                            case ReceivedStatusEnum.Received:
                                received.BackColor = Color.Green;
                                received.ForeColor = Color.White;
                                break;
                            default:
                                received.BackColor = Color.Gray;
                                received.ForeColor = Color.White;
                                break;
                        }
                        flpConfirmationValues.Controls.Add(received);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
            finally
            {
                ResumeLayout();
            }
        }

        #endregion
    }
}
