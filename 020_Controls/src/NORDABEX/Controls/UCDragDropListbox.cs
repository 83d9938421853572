using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using NORDABEX.Logger;

namespace NORDABEX.Controls
{
    /// <summary>
    /// A custom control that provides two list boxes with drag and drop functionality between them.
    /// Allows items to be moved between a left (source) and right (destination) list box.
    /// Includes labels, toolbar buttons for reordering items, and buttons for moving all items.
    /// Supports sorting and incremental keyboard search in both lists.
    /// </summary>
    public class UCDragDropListbox : NORDABEXControlBase
    {
        private string searchString;                                                          // Stores the current text entered for searching list items.
        private DateTime lastKeystroke;                                                       // Timestamp of the last key press, used to implement search timeout logic.
        private IContainer components;                                                        // Container for components.
        private TableLayoutPanel tableLayoutPanel;                                            // Main layout panel to organize the controls.
        private Label rightLabel;                                                             // Label displaying the title for the right list box.
        private Label leftLabel;                                                              // Label displaying the title for the left list box.
        private ToolStrip toolStripLeft;                                                      // Toolbar associated with the left list box (move up, move down).
        private ToolStripButton itemLeftArrowButton;                                          // Button in the left toolbar to move the selected left item up.
        private ToolStripButton itemDoubleLeftArrowButton;                                    // Button in the left toolbar to move the selected left item down.
        private ToolStrip toolStripRight;                                                     // Toolbar associated with the right list box (move up, move down).
        private ToolStripButton itemRightArrowButton;                                         // Button in the right toolbar to move the selected right item up.
        private ToolStripButton itemDoubleRightArrowButton;                                   // Button in the right toolbar to move the selected right item down.
        private ListBox leftListBox;                                                          // The left list box control.
        private ListBox rightListBox;                                                         // The right list box control.
        private Label selectedCountLabel;                                                     // Label at the bottom of the control.
        private Label selectedTextLabel;                                                      // Label displaying the hint of the currently selected item.
        private Button btnItemUpArrow;                                                        // Button to move all items from the left list box to the right list box.
        private Button btnItemDownArrow;                                                      // Button to move all items from the right list box to the left list box.

        /// <summary>
        /// Stores hints (descriptions) associated with items.
        /// Key: Item text, Value: Hint text.
        /// </summary>
        private Dictionary<string, string> rightItemsHints = new Dictionary<string, string>();

        /// <summary>
        /// Stores a list of all original items added to the left list box.
        /// Used to restore the left list box when clearing.
        /// </summary>
        private List<string> originalLeftItems = new List<string>();

        /// <summary>
        /// Constructor for the UCDragDropListbox control.
        /// Initializes the component.
        /// </summary>
        public UCDragDropListbox()
        {
            InitializeComponent();
        }

        // --- Private Helpers for Underlying Data ---
        // These methods provide safe access to the backing fields.

        /// <summary>
        /// Gets the internal dictionary holding right list item hints.
        /// </summary>
        /// <returns>The dictionary of hints.</returns>
        private Dictionary<string, string> GetRightItemsHints()
        {
            return rightItemsHints;
        }

        /// <summary>
        /// Sets the internal dictionary holding right list item hints.
        /// </summary>
        /// <param name="value">The new dictionary of hints.</param>
        private void SetRightItemsHints(Dictionary<string, string> value)
        {
            rightItemsHints = value;
        }

        /// <summary>
        /// Gets the internal list containing all original left items.
        /// </summary>
        /// <returns>The list of original items.</returns>
        private List<string> GetOriginalLeftItems()
        {
            return originalLeftItems;
        }

        /// <summary>
        /// Sets the internal list containing all original left items.
        /// </summary>
        /// <param name="value">The new list of original items.</param>
        private void SetOriginalLeftItems(List<string> value)
        {
            originalLeftItems = value;
        }

        // --- Public Properties ---

        /// <summary>
        /// The control to which snap lines align in the designer. Returns the left label.
        /// </summary>
        protected override System.Windows.Forms.Control SnapLineControl
        {
            get { return leftLabel; }
        }

        /// <summary>
        /// Gets or sets the text displayed on the left label.
        /// </summary>
        [Category("Appearance")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public string LeftLabelText
        {
            get { return leftLabel.Text; }
            set { leftLabel.Text = value; }
        }

        /// <summary>
        /// Gets or sets the text displayed on the right label.
        /// </summary>
        [Category("Appearance")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public string RightLabelText
        {
            get { return rightLabel.Text; }
            set { rightLabel.Text = value; }
        }

        /// <summary>
        /// Gets or sets the ListBox control for the left side.
        /// </summary>
        [Category("Appearance")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public ListBox LeftListBox
        {
            get { return leftListBox; }
            set { leftListBox = value; }
        }

        /// <summary>
        /// Gets or sets the ListBox control for the right side.
        /// </summary>
        [Category("Appearance")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public ListBox RightListBox
        {
            get { return rightListBox; }
            set { rightListBox = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the left ListBox sorts its items alphabetically.
        /// Also controls the visibility of the item reorder buttons in the toolbar.
        /// </summary>
        [Category("Appearance")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public bool LeftSorted
        {
            get { return leftListBox.Sorted; }
            set
            {
                // A sorted list box puts inserted items back in sorted position, so the reorder
                // buttons are hidden while sorting is on.
                leftListBox.Sorted = value;
                itemDoubleLeftArrowButton.Visible = !value; // Move down button hidden if sorted
                itemLeftArrowButton.Visible = !value;     // Move up button hidden if sorted
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the right ListBox sorts its items alphabetically.
        /// Also controls the visibility of the item reorder buttons in the toolbar.
        /// </summary>
        [Category("Appearance")]
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public bool RightSorted
        {
            get { return rightListBox.Sorted; }
            set
            {
                // Same rule for the right list: its reorder buttons show only when it is unsorted.
                rightListBox.Sorted = value;
                itemDoubleRightArrowButton.Visible = !value; // Move down button hidden if sorted
                itemRightArrowButton.Visible = !value;     // Move up button hidden if sorted
            }
        }

        // --- Internal Methods for Toolbar Button Clicks and Item Movement ---

        /// <summary>
        /// Moves the selected item within a specified list box up or down by one position.
        /// </summary>
        /// <param name="lstBox">The ListBox containing the item to move.</param>
        /// <param name="direction">The direction to move (-1 for up, 1 for down).</param>
        internal void OnItemArrowButton(ListBox lstBox, int direction)
        {
            // Moves the selected item one step by taking it out and inserting it again. For
            // example, with the item at index 2 and direction -1 it ends at index 1. Nothing
            // happens when nothing is selected or the step would leave the list.
            try
            {
                // Basic validation
                if (lstBox.SelectedItem == null || lstBox.SelectedIndex < 0)
                {
                    return; // Nothing selected
                }

                // Calculate new index
                int newIndex = lstBox.SelectedIndex + direction;

                // Check bounds - Don't move if it would go beyond the list limits
                if (newIndex >= 0 && newIndex < lstBox.Items.Count)
                {
                    // Store the currently selected item
                    object item = lstBox.SelectedItem;

                    // Remove the item from its current position
                    lstBox.Items.Remove(item);

                    // Insert it at the new position
                    lstBox.Items.Insert(newIndex, item);

                    // Re-select the moved item at its new position
                    lstBox.SetSelected(newIndex, true);
                }
                // else: Already at the top/bottom, do nothing.
            }
            catch (Exception ex)
            {
                // Log any unexpected errors during the move
                LogWriter.Write(ex, LogWriter.LogTarget.All, "Error moving item", "UCDragDropListbox.cs", 179);
            }
        }

        /// <summary>
        /// Sets the items and potentially their hints for the left list box.
        /// </summary>
        /// <param name="items">List of item strings to add.</param>
        /// <param name="rightItemsHints">Optional dictionary of hints for the items. If null, hints are cleared.</param>
        public void SetLeftItems(List<string> items, Dictionary<string, string> rightItemsHints = null)
        {
            // Replaces the left list and the hint map. The list object passed in is kept by
            // reference as the source for Clear(false), so later changes the caller makes to it
            // show up in that restore. A null hint map becomes an empty map, so the hint lookups
            // elsewhere always have a dictionary.
            try
            {
                // Clear existing items and add new ones
                this.leftListBox.Items.Clear();
                // Items are added in the caller's order. A sorted list box orders them itself.
                foreach (var item in items)
                {
                    this.leftListBox.Items.Add(item);
                }
                // Store the original list for restoring purposes
                this.SetOriginalLeftItems(items);

                // Set hints if provided, otherwise clear existing hints dictionary
                if (rightItemsHints != null)
                {
                    this.SetRightItemsHints(rightItemsHints);
                }
                else
                {
                    // Initialize with an empty dictionary if no hints are provided
                    this.SetRightItemsHints(new Dictionary<string, string>());
                }
            }
            catch (Exception ex)
            {
                // Log errors during the process
                LogWriter.Write(ex, LogWriter.LogTarget.All, "Error setting left items", "UCDragDropListbox.cs", 207);
            }
        }

        /// <summary>
        /// Sets the items for the right list box and moves corresponding items from the left list box.
        /// Only items present in the left list box are moved.
        /// </summary>
        /// <param name="items">List of item strings for the right list box.</param>
        public void SetRightItems(List<string> items)
        {
            // Fills the right list only with values found by exact text match in the left list,
            // and removes each one from the left, so no item is in both lists. Values not present
            // on the left are dropped. The right order follows the order of items.
            try
            {
                this.rightListBox.Items.Clear(); // Clear current right items
                // Iterate through provided items
                foreach (var item in items)
                {
                    // Check if the item exists in the left list box (implies it's available to be moved)
                    if (this.leftListBox.FindStringExact(item.ToString()) > -1)
                    {
                        // Removes by value, so the first equal entry is taken from the left list.
                        this.leftListBox.Items.Remove(item); // Remove from left
                        this.rightListBox.Items.Add(item);   // Add to right
                    }
                }
            }
            catch (Exception ex)
            {
                // Log errors
                LogWriter.Write(ex, LogWriter.LogTarget.All, "Error setting right items", "UCDragDropListbox.cs", 235);
            }
        }

        /// <summary>
        /// Sets the values for both list boxes explicitly, clearing existing items first.
        /// Populates the left list with items not in the right list, and the right list
        /// with the right items that are also among the left items.
        /// </summary>
        /// <param name="leftItems">Complete list of items for the left list box.</param>
        /// <param name="rightItems">Complete list of items for the right list box.</param>
        /// <param name="rightItemsHints">Optional dictionary of hints for the right items.</param>
        public void SetValues(List<string> leftItems, List<string> rightItems, Dictionary<string, string> rightItemsHints = null)
        {
            // Rebuilds both lists from scratch. For example, left {A, B, C} with right {B, D}
            // gives left A, C and right B. D is dropped because only values that are also in
            // leftItems may appear on the right.
            try
            {
                // Clear(true) empties the left list without restoring it, so the loops below start
                // from empty lists and do not add items twice.
                Clear(true); // Clear all lists and reset hints

                // Add items to the left list box that are *not* supposed to be on the right
                foreach (string lstItemA in leftItems)
                {
                    if (!rightItems.Contains(lstItemA))
                    {
                        this.leftListBox.Items.Add(lstItemA);
                    }
                }

                // Add items to the right list box that *are* supposed to be on the right
                foreach (string lstItemB in rightItems)
                {
                    if (leftItems.Contains(lstItemB))
                    {
                        this.rightListBox.Items.Add(lstItemB);
                    }
                }

                // Store original items (used when clearing)
                this.SetOriginalLeftItems(leftItems);

                // Set or clear hints
                if (rightItemsHints != null)
                {
                    this.SetRightItemsHints(rightItemsHints);
                }
                else
                {
                    this.SetRightItemsHints(new Dictionary<string, string>());
                }
            }
            catch (Exception ex)
            {
                // Log errors
                LogWriter.Write(ex, LogWriter.LogTarget.All, "Error setting control values", "UCDragDropListbox.cs", 273);
            }
        }

        /// <summary>
        /// Clears the contents of both list boxes and optionally resets hints.
        /// If not resetting hints, it restores the left list box from the stored original items.
        /// </summary>
        /// <param name="resetHints">True to clear hints, false to restore left list from original items.</param>
        public void Clear(bool resetHints)
        {
            // Both lists always end up empty on the right and the hint label shows "-". With
            // resetHints false the left list is refilled from the stored originals and the hints
            // are kept. With true the left list stays empty and the hints are dropped.
            try
            {
                this.leftListBox.Items.Clear(); // Clear left visually

                if (resetHints)
                {
                    this.SetRightItemsHints(new Dictionary<string, string>()); // Clear hints dictionary
                }
                else
                {
                    // Restore left list from backup if not resetting hints
                    this.leftListBox.Items.AddRange(this.GetOriginalLeftItems().ToArray());
                }

                this.rightListBox.Items.Clear(); // Clear right visually
                selectedTextLabel.Text = "-"; // Reset hint label
            }
            catch (Exception ex)
            {
                // Log errors
                LogWriter.Write(ex, LogWriter.LogTarget.All, "Error clearing lists", "UCDragDropListbox.cs", 299);
            }
        }

        /// <summary>
        /// Sets the selected state of specific items in the right list box based on a collection of items.
        /// Clears existing selection first.
        /// </summary>
        /// <typeparam name="T">The type of items in the collection to select.</typeparam>
        /// <param name="items">A collection of items (usually strings) matching items in the right list box whose selection should be set.</param>
        public void SetRightSelected<T>(IEnumerable<T> items)
        {
            // Replaces the right-side selection with the given values, matched by ToString text.
            // Values not in the right list are skipped. More than one item stays selected only if
            // the list box selection mode allows it.
            try
            {
                rightListBox.ClearSelected(); // Clear current selection
                // Iterate through the provided items
                foreach (T item in items)
                {
                    // Find the index of the item in the right list box and select it
                    int index = rightListBox.FindStringExact(item.ToString());
                    if (index >= 0)
                    {
                        rightListBox.SetSelected(index, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Log errors
                LogWriter.Write(ex, LogWriter.LogTarget.All, "Error setting items selected", "UCDragDropListbox.cs", 321);
            }
        }

        // --- Event Handlers for Toolbar Buttons ---

        /// <summary>
        /// Event handler for moving the selected item *up* in the left list box.
        /// </summary>
        private void itemUpLeftArrowButton_Click(object sender, EventArgs e)
        {
            OnItemArrowButton(leftListBox, -1);
        }

        /// <summary>
        /// Event handler for moving the selected item *down* in the left list box.
        /// </summary>
        private void itemDownLeftArrowButton_Click(object sender, EventArgs e)
        {
            OnItemArrowButton(leftListBox, 1);
        }

        /// <summary>
        /// Event handler for moving the selected item *up* in the right list box.
        /// </summary>
        private void itemUpRightArrowButton_Click(object sender, EventArgs e)
        {
            OnItemArrowButton(rightListBox, -1);
        }

        /// <summary>
        /// Event handler for moving the selected item *down* in the right list box.
        /// </summary>
        private void itemDownRightArrowButton_Click(object sender, EventArgs e)
        {
            OnItemArrowButton(rightListBox, 1);
        }

        /// <summary>
        /// Handles the MouseDown event for the right list box.
        /// A double click moves the item back to the left list box; otherwise a drag-and-drop
        /// operation is started and the item is removed once the drop has completed.
        /// </summary>
        private void rightListBox_MouseDown(object sender, MouseEventArgs e)
        {
            // An empty list has nothing to hint, move or drag, so the handler returns before any
            // lookup.
            if (rightListBox.Items.Count == 0)
            {
                return; // Nothing to do
            }

            try
            {
                // Update hint label based on current selection (or lack thereof)
                string selectedKey = ((ListBox)sender).SelectedItem?.ToString();
                // The hint comes from the selection as it was before this click, because the
                // selection change caused by the click has not been applied yet. Items without a
                // hint, or a null selection, show "-".
                selectedTextLabel.Text = (selectedKey != null && GetRightItemsHints() != null && GetRightItemsHints().ContainsKey(selectedKey)) ? GetRightItemsHints()[selectedKey]?.ToString() : "-";

                // Find the item under the mouse cursor
                int index = rightListBox.IndexFromPoint(e.X, e.Y);
                // IndexFromPoint returns a negative value when the press falls below the last
                // item, so such clicks neither move nor drag anything.
                if (index < 0)
                {
                    return; // No item under the mouse
                }
                string s = rightListBox.Items[index].ToString();

                // Double-click reverts the item to the left list box
                if (e.Clicks > 1)
                {
                    this.leftListBox.Items.Add(s);
                    this.rightListBox.Items.Remove(s);
                }
                // Otherwise start drag-and-drop and remove the item once dropped
                else if (this.DoDragDrop(s, DragDropEffects.All) == DragDropEffects.All)
                {
                    // The index is looked up again at the original press point. The item is
                    // removed only after the drop has completed, so for the duration of the drag
                    // it exists in both lists.
                    rightListBox.Items.RemoveAt(rightListBox.IndexFromPoint(e.X, e.Y));
                }
            }
            catch (Exception ex)
            {
                // Log event handling errors
                LogWriter.Write(ex, LogWriter.LogTarget.All, "Error in source ListBox MouseDown", "UCDragDropListbox.cs", 404);
            }
        }

        /// <summary>
        /// Handles the MouseDown event for the left list box to allow dragging items.
        /// Similar to rightListBox_MouseDown, handles double-click move, drag start and hint update.
        /// </summary>
        private void leftListBox_MouseDown(object sender, MouseEventArgs e)
        {
            // The same flow as the right list, except that the hint is updated after the move or
            // drag, so it reflects the selection that follows.
            if (leftListBox.Items.Count == 0)
            {
                return; // Nothing to do
            }

            try
            {
                // Find item under mouse
                int index = leftListBox.IndexFromPoint(e.X, e.Y);
                if (index < 0)
                {
                    return; // No item under the mouse
                }
                string s = leftListBox.Items[index].ToString();

                // Double-click moves the item to the right list box
                if (e.Clicks > 1)
                {
                    this.rightListBox.Items.Add(s);
                    this.leftListBox.Items.Remove(s);
                }
                // Initiate drag-and-drop and remove the item once dropped
                else if (this.DoDragDrop(s, DragDropEffects.All) == DragDropEffects.All)
                {
                    leftListBox.Items.RemoveAt(leftListBox.IndexFromPoint(e.X, e.Y));
                }

                // Update hint label after potential move/selection
                if (((ListBox)sender).SelectedItem != null)
                {
                    // A selected item without a hint shows "-".
                    selectedTextLabel.Text =
                        GetRightItemsHints() != null && GetRightItemsHints().ContainsKey(((ListBox)sender).SelectedItem.ToString())
                            ? GetRightItemsHints()[((ListBox)sender).SelectedItem.ToString()].ToString()
                            : "-"; // Hint label reset
                }
            }
            catch (Exception ex)
            {
                // Log errors
                LogWriter.Write(ex, LogWriter.LogTarget.All, "Error in source ListBox MouseDown", "UCDragDropListbox.cs", 443);
            }
        }

        /// <summary>
        /// Handles the DragOver event for the left list box.
        /// Allows the drop effect to be set.
        /// </summary>
        private void leftListBox_DragOver(object sender, DragEventArgs e)
        {
            // Must set e.Effect to indicate target is valid. All allows any effect the source specifies.
            e.Effect = DragDropEffects.All;
        }

        /// <summary>
        /// Handles the DragOver event for the right list box.
        /// Allows the drop effect to be set.
        /// </summary>
        private void rightListBox_DragOver(object sender, DragEventArgs e)
        {
            // Accepts every drag with All so that the source's DoDragDrop returns All and the
            // source removes its item.
            e.Effect = DragDropEffects.All;
        }

        /// <summary>
        /// Handles the DragDrop event for the right list box.
        /// Adds the dragged string data to the right list box items.
        /// </summary>
        private void rightListBox_DragDrop(object sender, DragEventArgs e)
        {
            // Only text data is taken. Any other drop is ignored, but because DragOver reports All
            // the source still removes its item.
            try
            {
                // Check if dragged data is text
                if (e.Data.GetDataPresent(DataFormats.StringFormat))
                {
                    string fileText = (string)e.Data.GetData(DataFormats.StringFormat); // Get the dropped text
                    this.rightListBox.Items.Add(fileText); // Add it to the right list box items
                }
            }
            catch (Exception ex)
            {
                // Log errors
                LogWriter.Write(ex, LogWriter.LogTarget.All, "Error on DragDrop event of rightListBox_DragDrop", "UCDragDropListbox.cs", 484);
            }
        }

        /// <summary>
        /// Handles the DragDrop event for the left list box.
        /// Adds the dragged string data to the left list box items.
        /// </summary>
        private void leftListBox_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                // Check if dragged data is text
                if (e.Data.GetDataPresent(DataFormats.StringFormat))
                {
                    string fileText = (string)e.Data.GetData(DataFormats.StringFormat); // Get the dropped text
                    this.leftListBox.Items.Add(fileText); // Add it to the left list box items
                }
            }
            catch (Exception ex)
            {
                // Log errors
                LogWriter.Write(ex, LogWriter.LogTarget.All, "Error on DragDrop event of the leftListBox_DragDrop", "UCDragDropListbox.cs", 505);
            }
        }

        // --- Event Handlers for Keyboard Search (Autocomplete) ---

        /// <summary>
        /// Handles KeyPress events for the left list box for search functionality.
        /// </summary>
        private void leftListBox_OnKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Type-ahead search replaces the list box's own first-letter navigation.
                this.ChangeSelectedItemBasedOnKeyPress(leftListBox, e.KeyChar);
            }
            finally
            {
                // Set in finally so the key is always swallowed, even if the search throws, and
                // the built-in search never moves the selection a second time.
                e.Handled = true; // Ensure the key press isn't processed by the base control
            }
        }

        /// <summary>
        /// Handles KeyPress events for the right list box for search functionality.
        /// </summary>
        private void rightListBox_OnKeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                this.ChangeSelectedItemBasedOnKeyPress(rightListBox, e.KeyChar);
            }
            finally
            {
                e.Handled = true; // Ensure the key press isn't processed by the base control
            }
        }

        /// <summary>
        /// Core logic for incremental search based on key presses within a list box.
        /// Implements a search timeout and resets search text if the timeout is exceeded.
        /// </summary>
        /// <param name="listbox">The list box being searched within.</param>
        /// <param name="nextChar">The character that was pressed.</param>
        private void ChangeSelectedItemBasedOnKeyPress(ListBox listbox, char nextChar)
        {
            // Incremental search shared by both lists. The search text and its timer are stored on
            // the control, not per list.
            string matchingItem = null;

            try
            {
                // Reset timer if key press occurs after a delay
                if (DateTime.Now - this.lastKeystroke > new System.TimeSpan(0, 0, 2)) // 2 second timeout
                {
                    this.searchString = nextChar.ToString(); // New search string starts with typed char
                }
                else
                {
                    this.searchString += nextChar.ToString(); // Append typed char to existing string
                }

                this.lastKeystroke = DateTime.Now; // Record the time of the key press

                // Find the first item in the list that *starts* with the search string (case-insensitive)
                matchingItem = listbox.Items.Cast<string>()
                    .Where(item => ItemStartsWith(item, this.searchString))
                    .FirstOrDefault(); // Get the first match

                // If no match found, reset search state
                if (matchingItem == null)
                {
                    // After a miss the timer is set to its minimum, so the next key always starts
                    // a new search rather than extending a prefix that cannot match.
                    this.lastKeystroke = DateTime.MinValue; // Reset timer
                    return; // Exit if no match is found
                }

                // Select the matching item
                int index = listbox.Items.IndexOf(matchingItem);
                if (index < 0)
                {
                    return;
                }

                // Setting SelectedIndex raises SelectedIndexChanged, which updates the hint label.
                listbox.SelectedIndex = index;
            }
            catch (Exception ex)
            {
                // Log errors
                LogWriter.Write(ex, LogWriter.LogTarget.All, "Error changing item based on Key", "UCDragDropListbox.cs", 582);
            }
        }

        // --- Event Handlers for Selection and Moving All Items ---

        /// <summary>
        /// Handles SelectedIndexChanged of both list boxes. Shows the hint of the selected item.
        /// </summary>
        private void listBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shared by both lists. Hints are looked up by item text in one map for both sides.
            // With no selection the label keeps its previous text.
            try
            {
                // Update the hint label for the selected item
                if (((ListBox)sender).SelectedItem != null)
                {
                    selectedTextLabel.Text =
                        GetRightItemsHints() != null && GetRightItemsHints().ContainsKey(((ListBox)sender).SelectedItem.ToString())
                            ? GetRightItemsHints()[((ListBox)sender).SelectedItem.ToString()].ToString()
                            : "-"; // Hint label reset
                }
            }
            catch (Exception ex)
            {
                // Log errors
                LogWriter.Write(ex, LogWriter.LogTarget.All, "Error on left arrow button", "UCDragDropListbox.cs", 603);
            }
        }

        /// <summary>
        /// Event handler for the "Move All Left" button. Moves all items from the right list box back to the left list box.
        /// </summary>
        private void itemDoubleLeftArrowButton_Click(object sender, EventArgs e)
        {
            // Wired to the down-arrow button. Walking from the end keeps the lower indices valid
            // after each RemoveAt. The moved items are appended in reverse, so right [A, B, C]
            // appends C, B, A to the left unless the left list is sorted.
            try
            {
                // Iterate through right list box items backwards to avoid issues when removing
                for (int i = rightListBox.Items.Count - 1; i >= 0; --i)
                {
                    this.leftListBox.Items.Add(this.rightListBox.Items[i]); // Add to left
                    this.rightListBox.Items.RemoveAt(i);                  // Remove from right
                }
            }
            catch (Exception ex)
            {
                // Log errors
                LogWriter.Write(ex, LogWriter.LogTarget.All, "Error on double left arrow button", "UCDragDropListbox.cs", 645);
            }
        }

        /// <summary>
        /// Event handler for the "Move All Right" button. Moves all items from the left list box to the right list box.
        /// </summary>
        private void itemDoubleRightArrowButton_Click(object sender, EventArgs e)
        {
            // Wired to the up-arrow button. Same reverse walk, moving every left item to the right
            // list.
            try
            {
                // Iterate through left list box items backwards to avoid issues when removing
                for (int i = this.leftListBox.Items.Count - 1; i >= 0; --i)
                {
                    this.rightListBox.Items.Add(leftListBox.Items[i]); // Add to right
                    this.leftListBox.Items.RemoveAt(i);                  // Remove from left
                }
            }
            catch (Exception ex)
            {
                // Log errors
                LogWriter.Write(ex, LogWriter.LogTarget.All, "Error on double left arrow button", "UCDragDropListbox.cs", 624);
            }
        }

        // --- Disposal ---

        /// <summary>
        /// Override the Dispose method to clean up managed resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here. The child controls are disposed
            // through the base class's control collection.
            if (disposing && components != null)
            {
                components.Dispose(); // Dispose the components container
            }
            base.Dispose(disposing); // Call base class disposal
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            this.rightLabel = new System.Windows.Forms.Label();
            this.leftLabel = new System.Windows.Forms.Label();
            this.toolStripLeft = new System.Windows.Forms.ToolStrip();
            this.itemLeftArrowButton = new System.Windows.Forms.ToolStripButton();
            this.itemDoubleLeftArrowButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripRight = new System.Windows.Forms.ToolStrip();
            this.itemRightArrowButton = new System.Windows.Forms.ToolStripButton();
            this.itemDoubleRightArrowButton = new System.Windows.Forms.ToolStripButton();
            this.leftListBox = new System.Windows.Forms.ListBox();
            this.rightListBox = new System.Windows.Forms.ListBox();
            this.selectedCountLabel = new System.Windows.Forms.Label();
            this.selectedTextLabel = new System.Windows.Forms.Label();
            this.btnItemUpArrow = new System.Windows.Forms.Button();
            this.btnItemDownArrow = new System.Windows.Forms.Button();
            this.tableLayoutPanel.SuspendLayout();
            this.toolStripLeft.SuspendLayout();
            this.toolStripRight.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel
            // 
            this.tableLayoutPanel.ColumnCount = 3;
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel.Controls.Add(this.rightLabel, 2, 0);
            this.tableLayoutPanel.Controls.Add(this.leftLabel, 0, 0);
            this.tableLayoutPanel.Controls.Add(this.toolStripLeft, 0, 1);
            this.tableLayoutPanel.Controls.Add(this.toolStripRight, 2, 1);
            this.tableLayoutPanel.Controls.Add(this.leftListBox, 0, 2);
            this.tableLayoutPanel.Controls.Add(this.rightListBox, 2, 2);
            this.tableLayoutPanel.Controls.Add(this.selectedCountLabel, 0, 5);
            this.tableLayoutPanel.Controls.Add(this.selectedTextLabel, 0, 4);
            this.tableLayoutPanel.Controls.Add(this.btnItemUpArrow, 1, 2);
            this.tableLayoutPanel.Controls.Add(this.btnItemDownArrow, 1, 3);
            this.tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel.Name = "tableLayoutPanel";
            this.tableLayoutPanel.RowCount = 6;
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel.Size = new System.Drawing.Size(457, 162);
            this.tableLayoutPanel.TabIndex = 0;
            // 
            // rightLabel
            // 
            this.rightLabel.AutoSize = true;
            this.rightLabel.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.rightLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rightLabel.ForeColor = System.Drawing.Color.White;
            this.rightLabel.Location = new System.Drawing.Point(246, 0);
            this.rightLabel.Name = "rightLabel";
            this.rightLabel.Size = new System.Drawing.Size(208, 20);
            this.rightLabel.TabIndex = 1;
            this.rightLabel.Text = "leftLabel";
            this.rightLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // leftLabel
            // 
            this.leftLabel.AutoSize = true;
            this.leftLabel.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.leftLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leftLabel.ForeColor = System.Drawing.Color.White;
            this.leftLabel.Location = new System.Drawing.Point(3, 0);
            this.leftLabel.Name = "leftLabel";
            this.leftLabel.Size = new System.Drawing.Size(207, 20);
            this.leftLabel.TabIndex = 0;
            this.leftLabel.Text = "label1";
            this.leftLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStripLeft
            // 
            this.toolStripLeft.BackColor = System.Drawing.Color.Gray;
            this.toolStripLeft.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripLeft.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemLeftArrowButton,
            this.itemDoubleLeftArrowButton});
            this.toolStripLeft.Location = new System.Drawing.Point(0, 20);
            this.toolStripLeft.Name = "toolStripLeft";
            this.toolStripLeft.Size = new System.Drawing.Size(213, 20);
            this.toolStripLeft.TabIndex = 2;
            this.toolStripLeft.Text = "toolStrip1";
            // 
            // itemLeftArrowButton
            // 
            this.itemLeftArrowButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.itemLeftArrowButton.Image = global::NORDABEX.Controls.Properties.Resources.btngr_n;
            this.itemLeftArrowButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.itemLeftArrowButton.Name = "itemLeftArrowButton";
            this.itemLeftArrowButton.Size = new System.Drawing.Size(23, 17);
            this.itemLeftArrowButton.Click += new System.EventHandler(this.itemUpLeftArrowButton_Click);
            // 
            // itemDoubleLeftArrowButton
            // 
            this.itemDoubleLeftArrowButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.itemDoubleLeftArrowButton.Image = global::NORDABEX.Controls.Properties.Resources.ic_media_next;
            this.itemDoubleLeftArrowButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.itemDoubleLeftArrowButton.Name = "itemDoubleLeftArrowButton";
            this.itemDoubleLeftArrowButton.Size = new System.Drawing.Size(23, 17);
            this.itemDoubleLeftArrowButton.Click += new System.EventHandler(this.itemDownLeftArrowButton_Click);
            // 
            // toolStripRight
            // 
            this.toolStripRight.BackColor = System.Drawing.Color.Gray;
            this.toolStripRight.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripRight.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.itemRightArrowButton,
            this.itemDoubleRightArrowButton});
            this.toolStripRight.Location = new System.Drawing.Point(243, 20);
            this.toolStripRight.Name = "toolStripRight";
            this.toolStripRight.Size = new System.Drawing.Size(214, 20);
            this.toolStripRight.TabIndex = 3;
            this.toolStripRight.Text = "toolStrip1";
            // 
            // itemRightArrowButton
            // 
            this.itemRightArrowButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.itemRightArrowButton.Image = global::NORDABEX.Controls.Properties.Resources.btngr_n;
            this.itemRightArrowButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.itemRightArrowButton.Name = "itemRightArrowButton";
            this.itemRightArrowButton.Size = new System.Drawing.Size(23, 17);
            this.itemRightArrowButton.Click += new System.EventHandler(this.itemUpRightArrowButton_Click);
            // 
            // itemDoubleRightArrowButton
            // 
            this.itemDoubleRightArrowButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.itemDoubleRightArrowButton.Image = global::NORDABEX.Controls.Properties.Resources.ic_media_next;
            this.itemDoubleRightArrowButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.itemDoubleRightArrowButton.Name = "itemDoubleRightArrowButton";
            this.itemDoubleRightArrowButton.Size = new System.Drawing.Size(23, 17);
            this.itemDoubleRightArrowButton.Click += new System.EventHandler(this.itemDownRightArrowButton_Click);
            // 
            // leftListBox
            // 
            this.leftListBox.AllowDrop = true;
            this.leftListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leftListBox.FormattingEnabled = true;
            this.leftListBox.ItemHeight = 14;
            this.leftListBox.Location = new System.Drawing.Point(3, 43);
            this.leftListBox.Name = "leftListBox";
            this.tableLayoutPanel.SetRowSpan(this.leftListBox, 2);
            this.leftListBox.Size = new System.Drawing.Size(207, 83);
            this.leftListBox.TabIndex = 4;
            this.leftListBox.SelectedIndexChanged += new System.EventHandler(this.listBox_SelectedIndexChanged);
            this.leftListBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.leftListBox_DragDrop);
            this.leftListBox.DragOver += new System.Windows.Forms.DragEventHandler(this.leftListBox_DragOver);
            this.leftListBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.leftListBox_OnKeyPress);
            this.leftListBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.leftListBox_MouseDown);
            // 
            // rightListBox
            // 
            this.rightListBox.AllowDrop = true;
            this.rightListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rightListBox.FormattingEnabled = true;
            this.rightListBox.ItemHeight = 14;
            this.rightListBox.Location = new System.Drawing.Point(246, 43);
            this.rightListBox.Name = "rightListBox";
            this.tableLayoutPanel.SetRowSpan(this.rightListBox, 2);
            this.rightListBox.Size = new System.Drawing.Size(208, 83);
            this.rightListBox.TabIndex = 5;
            this.rightListBox.SelectedIndexChanged += new System.EventHandler(this.listBox_SelectedIndexChanged);
            this.rightListBox.DragDrop += new System.Windows.Forms.DragEventHandler(this.rightListBox_DragDrop);
            this.rightListBox.DragOver += new System.Windows.Forms.DragEventHandler(this.rightListBox_DragOver);
            this.rightListBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.rightListBox_OnKeyPress);
            this.rightListBox.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rightListBox_MouseDown);
            // 
            // selectedCountLabel
            // 
            this.selectedCountLabel.AutoSize = true;
            this.tableLayoutPanel.SetColumnSpan(this.selectedCountLabel, 3);
            this.selectedCountLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.selectedCountLabel.Location = new System.Drawing.Point(3, 149);
            this.selectedCountLabel.Name = "selectedCountLabel";
            this.selectedCountLabel.Size = new System.Drawing.Size(308, 13);
            this.selectedCountLabel.TabIndex = 6;
            this.selectedCountLabel.Text = "label1";
            // 
            // selectedTextLabel
            // 
            this.selectedTextLabel.AutoSize = true;
            this.selectedTextLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel.SetColumnSpan(this.selectedTextLabel, 3);
            this.selectedTextLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectedTextLabel.Location = new System.Drawing.Point(3, 129);
            this.selectedTextLabel.Name = "selectedTextLabel";
            this.selectedTextLabel.Size = new System.Drawing.Size(451, 20);
            this.selectedTextLabel.TabIndex = 7;
            this.selectedTextLabel.Text = "-";
            // 
            // btnItemUpArrow
            // 
            this.btnItemUpArrow.Location = new System.Drawing.Point(216, 43);
            this.btnItemUpArrow.Name = "btnItemUpArrow";
            this.btnItemUpArrow.Size = new System.Drawing.Size(24, 23);
            this.btnItemUpArrow.TabIndex = 9;
            this.btnItemUpArrow.Text = "↑";
            this.btnItemUpArrow.UseVisualStyleBackColor = true;
            this.btnItemUpArrow.Click += new System.EventHandler(this.itemDoubleRightArrowButton_Click);
            // 
            // btnItemDownArrow
            // 
            this.btnItemDownArrow.Location = new System.Drawing.Point(216, 72);
            this.btnItemDownArrow.Name = "btnItemDownArrow";
            this.btnItemDownArrow.Size = new System.Drawing.Size(24, 23);
            this.btnItemDownArrow.TabIndex = 10;
            this.btnItemDownArrow.Text = "↓";
            this.btnItemDownArrow.UseVisualStyleBackColor = true;
            this.btnItemDownArrow.Click += new System.EventHandler(this.itemDoubleLeftArrowButton_Click);
            // 
            // UCDragDropListbox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel);
            this.Name = "UCDragDropListbox";
            this.Size = new System.Drawing.Size(457, 162);
            this.tableLayoutPanel.ResumeLayout(false);
            this.tableLayoutPanel.PerformLayout();
            this.toolStripLeft.ResumeLayout(false);
            this.toolStripLeft.PerformLayout();
            this.toolStripRight.ResumeLayout(false);
            this.toolStripRight.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Checks if a string item starts with the search prefix, case-insensitively.
        /// </summary>
        private bool ItemStartsWith(string listitem, string pattern)
        {
            // The comparison ignores case and uses the invariant culture, so search results do not
            // depend on the user's culture settings.
            return listitem.StartsWith(pattern, true, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
