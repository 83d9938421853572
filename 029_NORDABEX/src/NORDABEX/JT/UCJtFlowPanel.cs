/*
 * Shows a list of decodes as callsign cards in a wrapping, scrolling flow panel. FillData moves
 * itself onto the UI thread, then reuses existing cards by index, removes surplus cards from the
 * end and appends new ones, all while redraw and layout are suspended. Each card that FillData
 * adds has its hover and double-click events wired to the panel, which raises them again as its
 * own events with the panel as sender. SetCardsLocked and SetCardsEnabled push a state to every
 * card the panel currently holds.
 */
using NORDABEX.BE.JT;
using NORDABEX.Common;
using NORDABEX.Logger;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace NORDABEX.JT
{
    public class UCJtFlowPanel : FlowLayoutPanel
    {
        public event EventHandler<JTDecode> CardHovered;
        public event EventHandler CardUnhovered;
        public event EventHandler<JTDecode> DecodeDoubleClicked;
        private System.ComponentModel.IContainer components;
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr hWnd, int wMsg, bool wParam, int lParam);
        public UCJtFlowPanel()
        {
            InitializeComponent();
            // Double buffering reduces flicker when many cards are repainted after a refill.
            this.DoubleBuffered = true;
        }
        public override ISite Site
        {
            get { return base.Site; }
            set
            {
                base.Site = value;
                DesignSiteInitializer.Initialize(value);
            }
        }
        /// <summary>
        /// Changes made while redraw is off are not painted, so re-enabling invalidates the panel
        /// and its children and paints them at once with Update.
        /// </summary>
        private void SetRedraw(bool enable)
        {
            SendMessage(this.Handle, 0x0B, enable, 0);
            if (enable)
            {
                this.Invalidate(true);
                this.Update();
            }
        }

        public void FillData(List<JTDecode> oDecodes, Dictionary<JTCardHighlightEnum, bool> dicHighlights = null)
        {
            // Without a handle BeginInvoke cannot post, so the call is dropped silently instead of
            // being queued.
            if (this.IsDisposed || this.Disposing || !this.IsHandleCreated) return;

            if (this.InvokeRequired)
            {
                try
                {
                    // BeginInvoke is asynchronous, so the caller returns before the cards change;
                    // a panel disposed between the check and the post is ignored.
                    this.BeginInvoke(new Action(() => FillData(oDecodes, dicHighlights)));
                }
                catch (ObjectDisposedException) { }
                catch (InvalidOperationException) { }
                return;
            }

            // Checked again because a queued call may run after the panel was disposed.
            if (this.IsDisposed || this.Disposing || !this.IsHandleCreated) return;

            try
            {
                this.Cursor = Cursors.WaitCursor;
                SetRedraw(false);
                this.SuspendLayout();
                // Example: with 5 cards and 3 decodes, cards 0 to 2 are updated, cards 4 and 3 are
                // removed and none are added; with 2 cards and 4 decodes, cards 0 and 1 are
                // updated and cards 2 and 3 are created. A non-card control at an index is not
                // updated but still counts.
                int nExisting = this.Controls.Count;
                int nNewCount = oDecodes.Count;
                for (int i = 0; i < Math.Min(nExisting, nNewCount); i++)
                {
                    if (this.Controls[i] is UCCallsignCard card) card.UpdateData(oDecodes[i], dicHighlights);
                }
                if (nExisting > nNewCount)
                {
                    // Removing from the highest index down keeps the lower indices valid while the
                    // collection shrinks.
                    for (int i = nExisting - 1; i >= nNewCount; i--)
                    {
                        Control oInvalid = this.Controls[i];
                        // Handlers are detached before disposal so the panel stops receiving
                        // events from cards it no longer shows.
                        if (oInvalid is UCCallsignCard card) UnSubscribeCardEvents(card);
                        this.Controls.RemoveAt(i);
                        oInvalid.Dispose();
                    }
                }
                // Starts after the last existing card; when cards were just removed, this loop
                // does not run.
                for (int i = nExisting; i < nNewCount; i++)
                {
                    if (this.IsDisposed || this.Disposing) break;
                    try
                    {
                        UCCallsignCard oNewCard = new UCCallsignCard(oDecodes[i], dicHighlights);
                        oNewCard.Margin = new Padding(3);
                        SubscribeCardEvents(oNewCard);
                        this.Controls.Add(oNewCard);
                    }
                    catch (ObjectDisposedException)
                    {
                        // Break stops adding the remaining decodes, so the panel may show fewer
                        // cards than requested.
                        LogWriter.Write("UCJtFlowPanel::FillData", LogWriter.Level.ERROR, LogWriter.LogTarget.BOTH, "Control disposed während FillData", "NORDABEX.JT", 132); break;
                    }
                    catch (Win32Exception ex)
                    {
                        LogWriter.Write("UCJtFlowPanel::FillData", ex, LogWriter.LogTarget.Logfile, "UCJtFlowPanel::FillData", "NORDABEX.JT", 138); break;
                    }
                    catch (InvalidOperationException ex)
                    {
                        LogWriter.Write("UCJtFlowPanel::FillData", ex, LogWriter.LogTarget.Logfile, "UCJtFlowPanel::FillData", "NORDABEX.JT", 144); break;
                    }
                }
            }
            catch (Exception ex) { LogWriter.Write(ex, LogWriter.LogTarget.None, "UCJtFlowPanel::FillData", "NORDABEX.JT", 152); }
            finally
            {
                // Runs even after an exception, so layout and redraw are always resumed and the
                // panel does not stay frozen or keep the wait cursor.
                try
                {
                    if (!this.IsDisposed && !this.Disposing)
                    {
                        this.ResumeLayout(true);
                        SetRedraw(true);
                        this.Cursor = Cursors.Default;
                    }
                }
                catch (Exception) { }
            }
        }
        public void SetCardsLocked(bool bLocked)
        {
            if (this.InvokeRequired)
            {
                // Unlike FillData this blocks the calling thread until the UI thread has applied
                // the state.
                this.Invoke(new Action(() => SetCardsLocked(bLocked)));
                return;
            }
            try
            {
                foreach (Control oCtrl in this.Controls)
                {
                    if (oCtrl is UCCallsignCard card) card.SetLocked(bLocked);
                }
            }
            catch (Exception ex) { LogWriter.Write(ex, LogWriter.LogTarget.None, "UCJtFlowPanel::SetCardsLocked", "NORDABEX.JT", 193); }
        }
        public void SetCardsEnabled(bool bEnabled)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new Action(() => SetCardsEnabled(bEnabled)));
                return;
            }
            try
            {
                foreach (Control oCtrl in this.Controls)
                {
                    if (oCtrl is UCCallsignCard card)
                    {
                        card.Enabled = bEnabled;
                        // Disabling turns a card light gray, but enabling keeps whatever BackColor
                        // the card has, so the gray is not undone here.
                        card.BackColor = bEnabled ? card.BackColor : Color.LightGray;
                    }
                }
            }
            catch (Exception ex) { LogWriter.Write(ex, LogWriter.LogTarget.None, "UCJtFlowPanel::SetCardsEnabled", "NORDABEX.JT", 222); }
        }
        /// <summary>
        /// Only cards created in FillData are subscribed; each is unsubscribed in FillData when it
        /// is removed.
        /// </summary>
        private void SubscribeCardEvents(UCCallsignCard oCard)
        {
            oCard.CardMouseEnter += OnCardMouseEnter;
            oCard.CardMouseLeave += OnCardMouseLeave;
            oCard.DecodeDoubleClicked += OnDecodeDoubleClicked;
        }

        private void UnSubscribeCardEvents(UCCallsignCard oCard)
        {
            oCard.CardMouseEnter -= OnCardMouseEnter;
            oCard.CardMouseLeave -= OnCardMouseLeave;
            oCard.DecodeDoubleClicked -= OnDecodeDoubleClicked;
        }

        private void OnDecodeDoubleClicked(object sender, JTDecode e)
        {
            try
            {
                // Decodes that are null are dropped, and an exception thrown by a subscriber is
                // logged rather than reaching the card.
                if (e != null) DecodeDoubleClicked?.Invoke(this, e);
            }
            catch (Exception ex) { LogWriter.Write(ex, LogWriter.LogTarget.None, "UCJtFlowPanel::OnDecodeDoubleClicked", "NORDABEX.JT", 265); }
        }

        private void OnCardMouseEnter(object sender, JTDecode e)
        {
            try
            {
                if (e != null) CardHovered?.Invoke(this, e);
            }
            catch (Exception ex) { LogWriter.Write(ex, LogWriter.LogTarget.None, "UCJtFlowPanel::OnCardMouseEnter", "NORDABEX.JT", 285); }
        }

        /// <summary>
        /// Neither the card nor its event arguments are passed on; listeners only learn that
        /// hovering ended.
        /// </summary>
        private void OnCardMouseLeave(object sender, EventArgs e)
        {
            try { CardUnhovered?.Invoke(this, EventArgs.Empty); }
            catch (Exception ex) { LogWriter.Write(ex, LogWriter.LogTarget.None, "UCJtFlowPanel::OnCardMouseLeave", "NORDABEX.JT", 303); }
        }
        /// <summary>
        /// Disposes the designer container; the base Dispose then disposes the child cards.
        /// </summary>
        protected override void Dispose(bool disposing) { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }
        #region Vom Windows Form-Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.FlowDirection = System.Windows.Forms.FlowDirection.LeftToRight;
            this.WrapContents = true;
            this.AutoScroll = true;
            this.Padding = new Padding(5);
        }
        #endregion
    }
}
