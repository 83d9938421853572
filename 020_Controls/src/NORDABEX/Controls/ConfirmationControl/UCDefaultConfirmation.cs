/*
 * A user control for editing a set of confirmation entries, one per confirmation type, each with a
 * sent and a received status. On load it fills three drop-down lists from enums and takes the
 * configured defaults from ProgramStorage.RunningConfig as its working set. Picking a type shows
 * that type's entry in the two status lists. Apply stores the chosen statuses back into the set,
 * and Delete removes the entry and redisplays the type. Load replaces the working set whenever
 * RunningConfig is present, so SetConfirmations should be called after the control has loaded.
 * Most methods catch and log exceptions instead of throwing.
 */
using System;
using System.Windows.Forms;
using NORDABEX.BE.Contact;
using NORDABEX.Logger;
using NORDABEX.Common;
using NORDABEX.Storage;

namespace NORDABEX.Controls.ConfirmationControl
{
    public partial class UCDefaultConfirmation : NORDABEXControlBase
    {
        public UCDefaultConfirmation()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The working set being edited. Null means nothing has been loaded or set, in which case
        /// GetConfirmations falls back to the configured defaults.
        /// </summary>
        private Confirmations confirmations = null;

        /// <summary>
        /// Designer snap lines align this control by label1.
        /// </summary>
        protected override Control SnapLineControl
        {
            get { return label1; }
        }
        
        private void UCDefaultConfirmationType_Load(object sender, EventArgs e)
        {
            try
            {
                cbConfirmationType.Items.Clear();

                foreach (ConfirmationTypeEnum t in Enum.GetValues(typeof(ConfirmationTypeEnum)))
                {
                    // Unknown, Undefined and Today are never offered. ApplyDefault skips the same
                    // three values, so the two lists must be kept in step.
                    if (t == ConfirmationTypeEnum.Unknown || t == ConfirmationTypeEnum.Undefined || t == ConfirmationTypeEnum.Today) continue;
                    cbConfirmationType.Items.Add(t);
                }

                cbSent.Items.Clear();
                foreach (SentStatusEnum s in Enum.GetValues(typeof(SentStatusEnum)))
                {
                    if (s == SentStatusEnum.Undefined) continue;
                    cbSent.Items.Add(s);
                }

                cbReceived.Items.Clear();
                foreach (ReceivedStatusEnum r in Enum.GetValues(typeof(ReceivedStatusEnum)))
                {
                    if (r == ReceivedStatusEnum.Unknown) continue;
                    cbReceived.Items.Add(r);
                }

                // Without a running config the working set stays null until a type is picked or
                // Apply is clicked.
                if(ProgramStorage.RunningConfig != null)
                    confirmations = ProgramStorage.RunningConfig.DefaultConfirmations;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// With false, the type selection and working set are kept and only the status lists and
        /// buttons are reset. This is the form used when switching types.
        /// </summary>
        public void Clear(bool clearConfirmationTypes)
        {
            try
            {
                if (clearConfirmationTypes)
                {
                    // Setting the index to -1 raises SelectedIndexChanged. That handler sees no
                    // selected item and calls Clear(false); the set is still non-null at that
                    // moment and is only nulled afterwards.
                    cbConfirmationType.SelectedIndex = -1;
                    confirmations = null;
                }

                cbReceived.SelectedIndex = -1;
                cbSent.SelectedIndex = -1;
                btnApply.Visible = false;
                btnDelete.Visible = false;
            }
            catch (Exception ex)
            { LogWriter.Write(ex); }
        }

        public void SetConfirmations(Confirmations cfms)
        {
            try
            {
                Clear(true);
                // A null argument throws here and is logged, leaving the working set null because
                // of the Clear above.
                confirmations = (Confirmations)cfms.Clone();
            }
            catch (Exception ex)
            { LogWriter.Write(ex); }
        }

        /// <summary>
        /// Provides a copy of the active confirmations. If the control is empty, the configured defaults are returned.
        /// </summary>
        /// <returns></returns>
        public Confirmations GetConfirmations()
        {
            try
            {
                // Cleanup runs on the held set before it is cloned, so the returned copy reflects
                // its result.
                if (confirmations != null)
                {
                    confirmations.Cleanup();
                    return (Confirmations)confirmations.Clone();
                }
                if(ProgramStorage.RunningConfig!=null)
                    return ProgramStorage.RunningConfig.DefaultConfirmations;
                else
                    return new Confirmations();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                // The failure path returns an empty set rather than null.
                return new Confirmations();
            }
        }

        #region --< Helpers >--

        private void SetSelectedConfirmation(Confirmation c)
        {
            try
            {
                Clear(false);
                
                // FindStringExact matches the enum's ToString text. If it finds no match it
                // returns -1, which leaves that list with no selection.
                cbSent.SelectedIndex = cbSent.FindStringExact(c.Sent.ToString());
                cbReceived.SelectedIndex = cbReceived.FindStringExact(c.Received.ToString());
                btnApply.Visible = true;
                // Apply is always offered for the shown entry, but Delete is offered only when the
                // entry reports Valid.
                btnDelete.Visible = c.Valid;
            }
            catch (Exception ex)
            { LogWriter.Write(ex); }
        }

        private Confirmation GetSelectedConfirmation()
        {
            try
            {
                // All three lists must have a selection. Otherwise null is returned and Apply does
                // nothing.
                if (cbConfirmationType.SelectedItem is ConfirmationTypeEnum && cbSent.SelectedIndex >= 0 && cbReceived.SelectedIndex >= 0)
                {
                    var res = new Confirmation((ConfirmationTypeEnum)cbConfirmationType.SelectedItem);
                    res.Sent = (SentStatusEnum)cbSent.SelectedItem;
                    if (res.Electronic)
                    {
                        res.SentVia = QslViaEnum.Electronic;
                    }
                    res.Received = (ReceivedStatusEnum)cbReceived.SelectedItem;
                    res.ReceivedVia = QslViaEnum.NONE;
                    res.SentVia = QslViaEnum.NONE;
                    return res;
                }
                return null;
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
                return null;
            }
        }

        #endregion

        private void cbConfirmationType_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbConfirmationType_SelectedIndexChanged();
        }

        private void cbConfirmationType_SelectedIndexChanged()
        {
            try
            {
                // The type test also rejects a null selection, as happens after Clear(true). That
                // case falls through to Clear(false).
                if (cbConfirmationType.SelectedItem != null && cbConfirmationType.SelectedItem.GetType() == typeof(ConfirmationTypeEnum))
                {
                    ConfirmationTypeEnum t = (ConfirmationTypeEnum)cbConfirmationType.SelectedItem;

                    if (confirmations != null)
                    {
                        Confirmation c = confirmations[t, true];
                        SetSelectedConfirmation(c);
                    }
                    else
                    {
                        // With no working set, an empty one is started and a new Confirmation for
                        // the type is shown, so the lists show that object's initial statuses.
                        confirmations = new Confirmations();
                        Confirmation c = new Confirmation(t);
                        SetSelectedConfirmation(c);
                    }
                }
                else
                {
                    Clear(false);
                }
            }
            catch (Exception ex)
            { LogWriter.Write(ex); }
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            try
            {
                // Apply needs a selected type; it reads the statuses through
                // GetSelectedConfirmation.
                if (cbConfirmationType.SelectedItem != null && cbConfirmationType.SelectedItem.GetType() == typeof(ConfirmationTypeEnum))
                {
                    var c = GetSelectedConfirmation();
                    if (c != null)
                    {
                        if (confirmations == null)
                        {
                            confirmations = new Confirmations();
                        }
                        confirmations.Add(c);
                        // Once an entry has been stored, Delete becomes available even if the
                        // displayed entry did not report Valid.
                        btnDelete.Visible = true;
                    }
                }
            }
            catch (Exception ex)
            { LogWriter.Write(ex); }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbConfirmationType.SelectedItem != null && cbConfirmationType.SelectedItem.GetType() == typeof(ConfirmationTypeEnum))
                {
                    if (confirmations != null)
                    {
                        confirmations.Remove((ConfirmationTypeEnum)cbConfirmationType.SelectedItem);
                        // Re-running the selection logic refreshes the status lists from what the
                        // set now holds for this type.
                        cbConfirmationType_SelectedIndexChanged();
                    }
                }
            }
            catch (Exception ex)
            { LogWriter.Write(ex); }
        }

        /// <summary>
        /// Replaces the working set with one entry for every type the load step lists. The combo
        /// boxes are not refreshed, so the displayed statuses only change on the next type
        /// selection.
        /// </summary>
        public void ApplyDefault()
        {
            try
            {
                confirmations = new Confirmations();
                foreach (ConfirmationTypeEnum t in Enum.GetValues(typeof(ConfirmationTypeEnum)))
                {
                    if (t == ConfirmationTypeEnum.Unknown || t == ConfirmationTypeEnum.Undefined || t == ConfirmationTypeEnum.Today) continue;

                    // All three branches give the type Sent = Requested and Received = Requested.
                    // For example, LoTW, Request and any other listed type end up with the same
                    // pair.
                    if (t == ConfirmationTypeEnum.QSL || t == ConfirmationTypeEnum.eQSL || t == ConfirmationTypeEnum.LoTW || t == ConfirmationTypeEnum.Card)
                    {
                        var c = new Confirmation(t) { Sent = SentStatusEnum.Requested, Received = ReceivedStatusEnum.Requested };
                        confirmations.Add(c);
                    }
                    else
                        if (t == ConfirmationTypeEnum.Request || t == ConfirmationTypeEnum.Accept)
                        {
                            var c = new Confirmation(t) { Sent = SentStatusEnum.Requested, Received = ReceivedStatusEnum.Requested };
                            confirmations.Add(c);
                        }
                    else
                        {
                            var c = new Confirmation(t) { Sent = SentStatusEnum.Requested, Received = ReceivedStatusEnum.Requested };
                            confirmations.Add(c);
                        }
                }

            }
            catch (Exception ex)
            { LogWriter.Write(ex); }
        }
    }
}
