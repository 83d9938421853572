/*
 * A Windows Forms user control that shows the references of one award in a searchable list and a
 * link label with the details of the chosen reference. SetAward stores the award and fills the
 * list, optionally filtered to one country number. SetDxcc refilters that stored award, so it does
 * nothing until SetAward has been given a non-null award. Selecting or clicking an item resolves
 * its reference, shows its code, description and a URL built from the award's template, then
 * raises SelectedReferenceEvent with the reference code. The list handlers are attached on Load
 * and detached when the handle is destroyed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.BE.AW;
using NORDABEX.Common;
using NORDABEX.Logger;

namespace NORDABEX.Controls.References
{
    /// <summary>
    /// Award reference list control
    /// </summary>
    public class UCReferenceList : NORDABEXControlBase
    {

        #region private member variables
        /// <summary>
        /// Backing delegate for SelectedReferenceEvent; it is null while nobody subscribes, which
        /// is why it is raised with ?.Invoke.
        /// </summary>
        private SelectedReferenceHandler onSelectedAwardEvent;
        /// <summary>
        /// Result of cloning the award given to SetAward; Clear(true) resets it to null, and
        /// SetDxcc and DisplayReferenceDetails do nothing with the list or details while it is
        /// null.
        /// </summary>
        private Award award;
        /// <summary>
        /// Last reference resolved from a list item; DisplayReferenceDetails reads its
        /// ReferenceCode, so it must be set before that method runs.
        /// </summary>
        private QsoReference reference;
        private IContainer components;
        private UCListBoxSearch ucListBoxSearchAward;
        private LinkLabel linkLabelReference;
        private ToolTip toolTipReference;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblAward;
        #endregion

    
        #region public event handler

        /// <summary>
        /// Event handler to set the selected reference
        /// </summary>
        /// <param name="pCallsign"></param>
        public delegate void SelectedReferenceHandler(string pCallsign);

        /// <summary>
        /// Expose the event for subscribing
        /// </summary>
        public event SelectedReferenceHandler SelectedReferenceEvent
        {
            add { onSelectedAwardEvent += value; }
            remove { onSelectedAwardEvent -= value; }
        }

        #endregion

        #region public constructor

        /// <summary>
        /// Public constructor
        /// </summary>
        public UCReferenceList()
        {
            // Builds the child controls and hooks Load; the list's item events are subscribed only
            // later, in UCReferenceList_Load.
            InitializeComponent();
        }

 
        /// <summary>
        /// Load form and populate with data
        /// </summary>
        /// <param name="pSender"></param>
        /// <param name="pEventArgs"></param>
        private void UCReferenceList_Load(object pSender, EventArgs pEventArgs)
        {
            try
            {
                // Both list events go to handlers with identical bodies, so selecting and clicking
                // an item have the same effect.
                ucListBoxSearchAward.ItemSelectedEvent += UcListBoxSearchAward_SelectedItemEvent;
                ucListBoxSearchAward.ItemClickedEvent += ucListBoxSearchAward_DoubleClickedEvent;

                ucListBoxSearchAward.FullObjectSearch = true;

            }
            catch (Exception e)
            {
                // Failures are only logged to file and not rethrown, so the control still shows
                // but may lack its list handlers.
                LogWriter.Write(e, LogWriter.LogTarget.File, "Error loading form", "UCReferenceList_Load", 46);
            }
        }



        /// <summary>
        /// For when the handle is destroyed
        /// </summary>
        /// <param name="e"></param>
        protected override void OnHandleDestroyed(EventArgs e)
        {
            try
            {
                // Removes the handlers attached in Load so the inner list no longer calls back
                // into this control.
                ucListBoxSearchAward.ItemSelectedEvent -= UcListBoxSearchAward_SelectedItemEvent;
                ucListBoxSearchAward.ItemClickedEvent -= ucListBoxSearchAward_DoubleClickedEvent;
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.File, "Error destroying form", "UCReferenceList_Load", 63);
            }
            base.OnHandleDestroyed(e);
        }

        /// <summary>
        /// Initialize UC with requested award
        /// </summary>
        /// <param name="pAward"></param>
        /// <param name="cty_adif"></param>
        public void SetAward(Award pAward, int cty_adif = 0)
        {
            try
            {
                // Clear(true) forgets the previous award and empties the list first, so a null
                // pAward leaves the control blank.
                Clear(true);

                if (pAward != null)
                {
                    award = (Award)pAward.Clone();
                    // With cty_adif 230 the label reads the award code followed by " - 230 "; with
                    // 0 it shows just the code.
                    lblAward.Text = pAward.AwardCode + (cty_adif > 0 ? " - " + cty_adif + " " : string.Empty);

                    // 0 lists every item sorted by ReferenceCode; any other number keeps only
                    // items whose AllowedDxcc contains it. The list receives a deferred LINQ query
                    // over award.AwardItems.
                    if (cty_adif == 0)
                        ucListBoxSearchAward.ListBoxItems = award.AwardItems.OrderBy(p => p.ReferenceCode);
                    else
                        ucListBoxSearchAward.ListBoxItems = award.AwardItems.Where(p => p.AllowedDxcc.Contains(cty_adif)).OrderBy(p => p.ReferenceCode);

                }
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.File, "Error initializing control", "SetAward", 96);
            }
        }

        /// <summary>
        /// Filter the current award references by the requested country
        /// </summary>
        /// <param name="cty_adif"></param>
        public void SetDxcc(int cty_adif = 0)
        {
            try
            {
                // Filtering needs the award stored by SetAward; without it the label and list are
                // left as they are.
                if (award == null) return;

                // Clear(false) keeps the award and only resets the detail link and tooltip, since
                // the list is replaced just below.
                Clear(false);

                lblAward.Text = award.AwardCode + (cty_adif > 0 ? " - " + cty_adif + " " : string.Empty);

                if (cty_adif == 0)
                    ucListBoxSearchAward.ListBoxItems = award.AwardItems.OrderBy(p => p.ReferenceCode);
                else
                    ucListBoxSearchAward.ListBoxItems = award.AwardItems.Where(p => p.AllowedDxcc.Contains(cty_adif)).OrderBy(p => p.ReferenceCode);
             
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.File, "Error initializing control", "SetAward", 126);
            }
        }


        /// <summary>
        /// Iterate back to the award reference
        /// </summary>
        /// <param name="pContactObject"></param>
        private void UcListBoxSearchAward_SelectedItemEvent(object pContactObject)
        {
            try
            {
                // The exact type check ignores null, other objects and types derived from
                // AwardItem.
                if (pContactObject != null && pContactObject.GetType() == typeof(AwardItem))
                {
                    // Order matters: the reference is stored, the details are shown from it, and
                    // only then are subscribers notified with its code.
                    reference = ((AwardItem)pContactObject).GetReference();
                    DisplayReferenceDetails();
                    onSelectedAwardEvent?.Invoke(reference.ReferenceCode);
                }
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.File, "Error selecting item", "UcListBoxSearchAward_SelectedItemEvent", 148);
            }
        }


        /// <summary>
        /// Iterate back to the award reference
        /// </summary>
        /// <param name="pContactObject"></param>
        private void ucListBoxSearchAward_DoubleClickedEvent(object pContactObject)
        {
            try
            {
                if (pContactObject != null && pContactObject.GetType() == typeof(AwardItem))
                {
                    reference = ((AwardItem)pContactObject).GetReference();
                    DisplayReferenceDetails();
                    onSelectedAwardEvent?.Invoke(reference.ReferenceCode);
                }
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.File, "Error selecting item", "ucListBoxSearchAward_DoubleClickedEvent", 170);
            }
        }


        /// <summary>
        /// Load reference in browser
        /// </summary>
        /// <param name="pSender"></param>
        /// <param name="pLinkLabelLinkClickedEventArgs"></param>
        private void linkLabelReference_LinkClicked(object pSender, LinkLabelLinkClickedEventArgs pLinkLabelLinkClickedEventArgs)
        {
            try
            {
                // LinkData is set only by DisplayReferenceDetails when the award has a
                // ReferenceURL; Process.Start hands the string to the system's default handler.
                if (pLinkLabelLinkClickedEventArgs.Link?.LinkData != null)
                    Process.Start((string)pLinkLabelLinkClickedEventArgs.Link.LinkData);
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.File, "Error opening browser", "linkLabelReference_LinkClicked", 189);
            }

        }

        /// <summary>
        /// Dispose of form
        /// </summary>
        /// <param name="pIsDisposing"></param>
        protected override void Dispose(bool pIsDisposing)
        {
            // Owned components are disposed only on an explicit Dispose, not from the finalizer.
            if (pIsDisposing && (components != null))
                components.Dispose();

            base.Dispose(pIsDisposing);
        }

        #endregion

        #region private methods

        /// <summary>
        /// Initialize form controls
        /// </summary>
        private void InitializeComponent()
        {

            ComponentResourceManager resources = new ComponentResourceManager(typeof(UCReferenceList));
            ucListBoxSearchAward = new UCListBoxSearch();
            linkLabelReference = new LinkLabel();
            toolTipReference = new ToolTip();
            tableLayoutPanel1 = new TableLayoutPanel();
            lblAward = new Label();
            tableLayoutPanel1.SuspendLayout();
            SuspendLayout();
            // 
            // ucListBoxSearchAward
            // 
            ucListBoxSearchAward.Description = "";
            ucListBoxSearchAward.Dock = System.Windows.Forms.DockStyle.Fill;
            ucListBoxSearchAward.EventList = (List<string>)resources.GetObject("ucListBoxSearchAward.EventList");
            ucListBoxSearchAward.Filter = string.Empty;
            ucListBoxSearchAward.Font = new Font("Nirmala UI", 9F);
            ucListBoxSearchAward.FullObjectSearch = true;
            ucListBoxSearchAward.Limit = 5000;
            ucListBoxSearchAward.ListBoxItems = null;
            ucListBoxSearchAward.Location = new Point(4, 17);
            ucListBoxSearchAward.Margin = new Padding(4, 3, 4, 3);
            ucListBoxSearchAward.Name = "ucListBoxSearchAward";
            ucListBoxSearchAward.SelectionMode = SelectionMode.One;
            ucListBoxSearchAward.Size = new Size(202, 74);
            ucListBoxSearchAward.TabIndex = 4;
            ucListBoxSearchAward.Watermark = string.Empty;
            // 
            // linkLabelReference
            // 
            linkLabelReference.BorderStyle = BorderStyle.FixedSingle;
            linkLabelReference.Dock = System.Windows.Forms.DockStyle.Fill;
            linkLabelReference.Location = new Point(3, 94);
            linkLabelReference.Name = "linkLabelReference";
            linkLabelReference.Size = new Size(204, 24);
            linkLabelReference.TabIndex = 23;
            linkLabelReference.TabStop = true;
            linkLabelReference.Text = "-";
            linkLabelReference.LinkClicked += linkLabelReference_LinkClicked;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(ucListBoxSearchAward, 0, 1);
            tableLayoutPanel1.Controls.Add(linkLabelReference, 0, 2);
            tableLayoutPanel1.Controls.Add(lblAward, 0, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 3;
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(210, 118);
            tableLayoutPanel1.TabIndex = 24;
            // 
            // lblAward
            // 
            lblAward.AutoSize = true;
            lblAward.Location = new Point(3, 0);
            lblAward.Name = "lblAward";
            lblAward.Size = new Size(11, 14);
            lblAward.TabIndex = 24;
            lblAward.Text = "-";
            // 
            // UCReferenceList
            // 
            AutoScaleDimensions = new SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            MinimumSize = new Size(210, 30);
            Name = "UCReferenceList";
            Size = new Size(210, 118);
            Load += UCReferenceList_Load;
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ResumeLayout(false);

        }

        /// <summary>
        /// Clears all controls to their initial state
        /// </summary>
        public void Clear(bool pClearAll)
        {
            // pClearAll true also drops the award, the label text and the list items; false resets
            // only the reference link, its tooltip and its links.
            try
            {
                if (pClearAll)
                {
                    award = null;
                    lblAward.Text = string.Empty;
                    ucListBoxSearchAward.Clear(true);
                }

                linkLabelReference.Text = string.Empty;
                toolTipReference.SetToolTip(linkLabelReference, string.Empty);

                // Removing earlier links keeps at most one link on the label, so a click cannot
                // open a previous reference's URL.
                linkLabelReference.Links.Clear();
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.File, "Error clearing controls", "Clear", 37);
            }

        }

        /// <summary>
        /// Loads the reference data in the control
        /// </summary>
        private void DisplayReferenceDetails()
        {
            try
            {
                // Clearing first keeps the previous reference's text, tooltip and link from
                // remaining if the lookup below fails.
                Clear(false);

                if (award != null)
                {
                    AwardItem referenceData = award[reference.ReferenceCode];

                    // The ?. lookup means an unknown code still shows, for example "R1: " with an
                    // empty description, because concatenating null yields an empty string.
                    linkLabelReference.Text = reference.ReferenceCode + @": " + award[reference.ReferenceCode]?.ReferenceDescription;
                    toolTipReference.SetToolTip(linkLabelReference, linkLabelReference.Text);

   
                    if (!string.IsNullOrEmpty(award.ReferenceURL))
                    {
                        LinkLabel.Link link = new LinkLabel.Link();
                        // The award's URL template carries a {REFERENCE} placeholder; a template
                        // ending in "?ref={REFERENCE}" with code "R1" becomes one ending in
                        // "?ref=R1".
                        link.LinkData = award.ReferenceURL.Replace("{REFERENCE}", reference.ReferenceCode);
                        linkLabelReference.Links.Add(link);
                    }
 
                }
            }
            catch (Exception exception)
            {
                LogWriter.Write(exception, LogWriter.LogTarget.File, "Error updating reference details", "DisplayReferenceDetails", 66);
            }
        }

        #endregion

    }
}
