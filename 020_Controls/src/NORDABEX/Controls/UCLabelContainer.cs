/*
 * Keeps a flowing row of bordered, auto-sized labels that callers add, recolour, retext and remove
 * by their text and tag, and reports clicks on tagged labels. Each public mutator drops the call
 * if the panel is disposed or has no window handle. Otherwise it runs its work on the UI thread
 * through a synchronous Invoke and logs any exception instead of throwing. A label is identified
 * by its shown text, stored upper-cased with one space on each side, together with its Tag string.
 * Every created label shares one click handler, which raises LabelClickedEvent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NORDABEX.Logger;


namespace NORDABEX.Controls
{
    /// <summary>
    /// A container for Labels which represent a variety of objects on a map.
    /// </summary>
    public class UCLabelContainer : FlowLayoutPanel
    {
        /// <summary>
        /// Label_Click passes the label's padded display text as the first argument and its tag as
        /// the second.
        /// </summary>
        public delegate void LabelClickedHandler(string WP, string Lat);
        /// <summary>
        /// Clears all controls in the container.
        /// </summary>

        public void Clear()
        {
            Controls.Clear();
        }

        public override System.ComponentModel.ISite Site
        {
            get => base.Site;
            set
            {
                base.Site = value;
                // The base property is assigned before the guard runs, so the new site is already
                // stored if the guard throws.
                DesignModeGuard.ThrowIfDesignMode(value);
            }
        }

        /// <summary>
        /// Adds a Label with Text 'TXT' and Tag 'TAG', or updates the back color of an existing one.
        /// </summary>
        public void AddLabel(string TXT, Color BGColor, Color FGColor, string TAG = "")
        {
            // Invoke needs a created handle, so calls made before the panel has one are silently
            // dropped and those labels never appear.
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }

            try
            {
                Invoke(new EventHandler(delegate
                {
                    // The search runs from the newest label backwards and touches only the first
                    // match. With a tag, both tag and normalised text must match. Without one,
                    // only labels whose tag is empty qualify, so an untagged "A" never matches a
                    // tagged "A".
                    for (int i = Controls.Count - 1; i >= 0; i--)
                    {
                        if (!string.IsNullOrEmpty(TAG))
                        {
                            // Example: TXT "wp1 " is trimmed and upper-cased to " WP1 " before
                            // comparing.
                            if (Controls[i].Tag.ToString() == TAG && Controls[i].Text == (" " + TXT.Trim().ToUpper() + " "))
                            {
                                if (Controls[i].BackColor != BGColor)
                                {
                                    Controls[i].BackColor = BGColor;
                                }

                                // This return leaves only the delegate, so no duplicate label is
                                // created, and FGColor is not applied to the existing label.
                                return;
                            }
                        }
                        else if (Controls[i].Text.ToString() == (" " + TXT.Trim().ToUpper() + " ") && Controls[i].Tag.ToString() == string.Empty)
                        {
                            if (Controls[i].BackColor != BGColor)
                            {
                                Controls[i].BackColor = BGColor;
                            }

                            return;
                        }
                    }

                    Label lbl = new Label
                    {
                        Name = "dyn" + Guid.NewGuid(),
                        Text = " " + TXT.ToUpper().Trim() + " ",
                        Tag = TAG,
                        TextAlign = ContentAlignment.MiddleCenter,
                        AutoSize = true,
                        BackColor = BGColor,
                        ForeColor = FGColor,
                        BorderStyle = BorderStyle.FixedSingle,
                        Font = Font,
                        Cursor = string.IsNullOrEmpty(TAG) ? Cursors.Default : Cursors.Hand
                    };
                    // Every label gets the handler, but it raises the event only for labels with a
                    // non-blank tag.
                    lbl.Click += Label_Click;
                    Controls.Add(lbl);
                }));
            }
            catch (Exception ex)
            {
                // Exceptions thrown inside the invoked delegate come back through Invoke and are
                // logged here.
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Updates the text of the Label with Tag 'TAG', or adds a new Label if there is none.
        /// </summary>
        public void UpdateLabel(string TXT, Color BGColor, Color FGColor, string TAG)
        {
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }

            try
            {
                Invoke(new EventHandler(delegate
                {
                    for (int i = Controls.Count - 1; i >= 0; i--)
                    {
                        // The match is by tag alone and is case-sensitive. Only the text changes,
                        // so the colours passed in are used only when a new label has to be
                        // created.
                        if (Controls[i].Tag.ToString() == TAG)
                        {
                            Controls[i].Text = " " + TXT.Trim().ToUpper() + " ";
                            return;
                        }
                    }

                    Label lbl = new Label
                    {
                        Name = "dyn" + Guid.NewGuid(),
                        Text = " " + TXT.ToUpper().Trim() + " ",
                        Tag = TAG,
                        TextAlign = ContentAlignment.MiddleCenter,
                        AutoSize = true,
                        BackColor = BGColor,
                        ForeColor = FGColor,
                        BorderStyle = BorderStyle.FixedSingle,
                        Font = Font,
                        Cursor = string.IsNullOrEmpty(TAG) ? Cursors.Default : Cursors.Hand
                    };
                    lbl.Click += Label_Click;
                    Controls.Add(lbl);
                }));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void Label_Click(object sender, EventArgs e)
        {
            try
            {
                var WP = ((Label)sender).Tag.ToString();
                // Empty or whitespace-only tags raise nothing, so untagged labels are inert when
                // clicked.
                if (!String.IsNullOrWhiteSpace(WP))
                {
                    LabelClickedEvent?.Invoke(((Label)sender).Text, WP);
                }
            }
            catch (Exception exc)
            {
                LogWriter.Write(exc);
            }
        }

        /// <summary>
        /// Raised with the Label's text and tag when a Label with a tag is clicked.
        /// </summary>
        public event LabelClickedHandler LabelClickedEvent;

        /// <summary>
        /// Removes a Label by text.
        /// </summary>
        public void RemoveLabel(string TXT, string TAG = "")
        {
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }

            try
            {
                Invoke(new EventHandler(delegate
                {
                    // As in AddLabel, only the newest matching label is removed, and an empty TAG
                    // matches only untagged labels.
                    for (int i = Controls.Count - 1; i >= 0; i--)
                    {
                        if (!string.IsNullOrEmpty(TAG))
                        {
                            if (Controls[i].Tag.ToString() == TAG && Controls[i].Text == (" " + TXT.Trim().ToUpper() + " "))
                            {
                                Controls.RemoveAt(i);
                                return;
                            }
                        }
                        else if (Controls[i].Text.ToString() == (" " + TXT.Trim().ToUpper() + " ") && Controls[i].Tag.ToString() == string.Empty)
                        {
                            Controls.RemoveAt(i);
                            return;
                        }
                    }
                }));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        /// <summary>
        /// Removes all Labels by tag.
        /// </summary>
        public void RemoveLabelByTag(string TAG)
        {
            if (IsDisposed || !IsHandleCreated)
            {
                return;
            }

            try
            {
                Invoke(new EventHandler(delegate
                {
                    // Iterating downward keeps the indices of unvisited labels valid after
                    // RemoveAt. Unlike the other methods, the tag comparison ignores case through
                    // ToUpper, and an empty TAG removes every untagged label.
                    for (int i = Controls.Count - 1; i >= 0; i--)
                    {
                        if (Controls[i].Tag.ToString().ToUpper() == TAG.ToUpper())
                        {
                            Controls.RemoveAt(i);
                        }
                    }
                }));
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            ResumeLayout(false);
        }
    }
}
