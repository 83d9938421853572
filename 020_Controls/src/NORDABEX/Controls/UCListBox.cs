using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using NORDABEX.Logger;

namespace NORDABEX.Controls
{
    /// <summary>
    /// A caption, a list of unique text entries and add/remove buttons. Entries are always held as
    /// strings. Errors in public methods and handlers are logged to file rather than thrown.
    /// </summary>
    [ToolboxBitmap(typeof(ListBox))]
    public class UCListBox : NORDABEXControlBase
    {
        /// <summary>
        /// 항목이 추가되었을 때 발생합니다.
        /// </summary>
        public event ItemAddedHandler ItemAddedEvent;

        /// <summary>
        /// 항목이 삭제되었을 때 발생합니다.
        /// </summary>
        public event ItemRemovedHandler ItemRemovedEvent;

        /// <summary>
        /// 선택된 항목이 변경되었을 때 발생합니다.
        /// </summary>
        public event SelectedChangedHandler SelectedChangedEvent;

        /// <summary>
        /// 항목이 추가되었을 때 발생하는 이벤트를 정의하는 대리자입니다.
        /// </summary>
        public delegate void ItemAddedHandler(string item);

        /// <summary>
        /// 항목이 삭제되었을 때 발생하는 이벤트를 정의하는 대리자입니다.
        /// </summary>
        public delegate void ItemRemovedHandler(string item);

        /// <summary>
        /// 선택된 항목이 변경될 때 발생하는 이벤트를 정의하는 대리자입니다.
        /// </summary>
        public delegate void SelectedChangedHandler();

        /// <summary>
        /// This is the message ID that Watermark sends through SendMessage.
        /// </summary>
        private const int EM_SETCUEBANNER = 0x1501;

        /// <summary>
        /// UCListBox 인스턴스를 초기화합니다.
        /// </summary>
        public UCListBox()
        {
            InitializeComponent();

            // Changes to the inner list's selection surface as SelectedChangedEvent.
            lsbControl.SelectedValueChanged += Lsb_Armor_SelectedValueChanged;
        }

        /// <summary>
        /// 텍스트 상자의 입력 문자의 대소문자 형식을 가져오거나 설정합니다.(Upper, Lower, Normal)
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public CharacterCasing TextCharacterCasing
        {
            get { return txtItemAdd.CharacterCasing; }
            set { txtItemAdd.CharacterCasing = value; }
        }

        /// <summary>
        /// 항목 추가 기능의 사용 여부를 가져오거나 설정합니다. Visible 속성을 통해 접근합니다.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool AllowAdd
        {
            // The getter reports only the button. The setter shows or hides both the button and
            // the input box together.
            get { return btnItemAddOK.Visible; }

            set
            {
                btnItemAddOK.Visible = value;
                txtItemAdd.Visible = value;
            }
        }

        /// <summary>
        /// 항목 삭제 기능의 사용 여부를 가져오거나 설정합니다. Visible 속성을 통해 접근합니다.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool AllowRemove
        {
            get { return btnItemRemove.Visible; }
            set { btnItemRemove.Visible = value; }
        }

        /// <summary>
        /// 스냅 라인 계산에 사용될 컨트롤을 가져옵니다.
        /// </summary>
        protected override Control SnapLineControl
        {
            // Designer snap lines align to the inner list rather than to the whole control.
            get { return lsbControl; }
        }

        /// <summary>
        /// 리스트박스의 선택 모드(None, One, MultiSimple, MultiExtended)를 가져오거나 설정합니다.
        /// </summary>
        public SelectionMode SelectionMode
        {
            get { return ListBox.SelectionMode; }
            set { ListBox.SelectionMode = value; }
        }

        /// <summary>
        /// 상단 레이블의 텍스트를 가져오거나 설정합니다. 레이블의 텍스트를 변경하려면 이 속성을 사용하십시오.
        /// </summary>
        public string Description
        {
            get { return lblDescription.Text; }
            set { lblDescription.Text = value; }
        }

        /// <summary>
        /// 내부 ListBox 컨트롤을 가져옵니다. ListBox 컨트롤의 속성이나 메서드에 직접 접근하려면 이 속성을 사용하십시오.
        /// </summary>
        public ListBox ListBox
        {
            get { return lsbControl; }
        }

        /// <summary>
        /// 리스트박스의 워터마크를 가져오거나 설정합니다.
        /// </summary>
        public string Watermark
        {
            get { return txt; }
            set
            {
                // The cue text goes to the inner list's handle, which creates the handle if it
                // does not exist yet.
                SuspendLayout();
                SendMessage(lsbControl.Handle, EM_SETCUEBANNER, 0, value);
                ResumeLayout();
                // The getter returns this stored copy, not text read back from the window.
                txt = value;
            }
        }
        /// <summary>
        /// The watermark starts empty until it is set.
        /// </summary>
        private string txt = string.Empty;

        /// <summary>
        /// 리스트박스의 모든 항목을 비웁니다. Items.Clear() 메서드의 간단한 대안으로 사용할 수 있습니다.
        /// </summary>
        public void Clear()
        {
            lsbControl.Items.Clear();
        }

        /// <summary>SelectedChangedEvent under the name that SettingsForm subscribes to.</summary>
        public event SelectedChangedHandler SelectedIndexChanged { add => SelectedChangedEvent += value; remove => SelectedChangedEvent -= value; }

        /// <summary>Clear under the name that SettingsForm calls.</summary>
        public void RemoveAll() => Clear();

        public void BeginUpdate() => lsbControl.BeginUpdate();

        public void EndUpdate() => lsbControl.EndUpdate();

        /// <summary>Adds an entry shown as text (the list is string based: value is not kept); selected marks it selected.</summary>
        public void Add(string text, string value, bool selected)
        {
            int index = lsbControl.Items.Add(text);
            if (selected && lsbControl.SelectionMode != SelectionMode.None)
                lsbControl.SetSelected(index, true);
        }

        /// <summary>
        /// 리스트박스의 선택 상태가 변경될 때 SelectedChangedEvent 이벤트를 호출합니다. 
        /// </summary>
        private void Lsb_Armor_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                // An exception from a subscriber is logged here and not passed back into the
                // ListBox.
                SelectedChangedEvent?.Invoke();
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// 특수한 목적(그리드에 넣고 가용한 형식으로 자동 변환하는 등)에서 프로그래밍 방식으로 아이템을 SELECT 하는 방법으로 사용합니다.  리스트박스의 컨텐츠가 Int, Enum 등의 값 형식이 아닌 문자열 기반입니다. 
        /// </summary>
        /// <typeparam name="T">선택할 아이템의 형식</typeparam>
        /// <param name="items">선택할 아이템의 목록</param>
        public void SetSelected<T>(IEnumerable<T> items)
        {
            try
            {
                // Clearing first means only the given items end up selected, not those plus the
                // earlier selection.
                lsbControl.ClearSelected();

                foreach (T item in items)
                {
                    // Matching is by the item's ToString text. FindStringExact ignores case and
                    // returns -1 when nothing matches. SetSelected with -1 throws, which is logged
                    // and ends the loop, so later items stay unselected.
                    lsbControl.SetSelected(lsbControl.FindStringExact(item.ToString()), true);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// 선택된 항목의 목록을 반환합니다.
        /// </summary>
        /// <typeparam name="T">불러올 목록의 형식. 리스트박스의 컨텐츠가 명시적인 형식이 아닌 문자열 기반으로 Enum, Int 등 타입의 값이 들어오면, 형변환을 시도합니다.</typeparam>
        /// <returns>선택된 항목의 목록</returns>
        /// <remarks>형변환 오류로 인하여 데이터가 누락될 수 있으므로, 주의가 필요합니다.</remarks>
        public List<T> GetSelected<T>()
        {

            var list = new List<T>();

            try
            {
                foreach (var item in lsbControl.SelectedItems)
                {
                    if (item is null)
                        continue;

                    // When T is string or object, the stored strings are returned as they are,
                    // with no conversion.
                    if (item is T t)
                    {
                        list.Add(t);
                        continue;
                    }

                    // Items that fail to convert are skipped without logging. With T = int, "12"
                    // gives 12 and "abc" is dropped.
                    if (TryConvert(item, out T converted))
                    {
                        list.Add(converted);
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }

            return list;
        }

        //지원되는 형식으로 Convert
        private static bool TryConvert<T>(object value, out T result)
        {
            result = default(T);

            try
            {
                Type targetType = typeof(T);
                // A nullable target converts as its underlying type, so int? parses "7" just as
                // int does.
                Type underlying = Nullable.GetUnderlyingType(targetType) ?? targetType;

                // A null value counts as success with default(T). GetSelected skips nulls before
                // calling this.
                if (value is null)
                    return true;

                if (underlying.IsEnum)
                {
                    var s = value.ToString();
                    if (string.IsNullOrWhiteSpace(s))
                        return false;

                    // Parsing ignores case, so "red" matches Red. Enum.Parse also takes numeric
                    // text such as "3".
                    object enumVal = Enum.Parse(underlying, s, ignoreCase: true);
                    result = (T)enumVal;
                    return true;
                }

                // A value already of the target type is cast directly.
                if (underlying.IsInstanceOfType(value))
                {
                    result = (T)value;
                    return true;
                }

                if (value is IConvertible)
                {
                    // ChangeType uses the current culture, so decimal and date text is read by
                    // local formats.
                    object converted = Convert.ChangeType(value, underlying);
                    result = (T)converted;
                    return true;
                }

                // A TypeConverter is the fallback for types IConvertible cannot reach.
                TypeConverter conv = TypeDescriptor.GetConverter(underlying);
                if (conv != null && conv.CanConvertFrom(value.GetType()))
                {
                    object converted = conv.ConvertFrom(value);
                    result = (T)converted;
                    return true;
                }

                // This gets the same converter again and feeds it the value's text parsed with the
                // invariant culture.
                TypeConverter convFromString = TypeDescriptor.GetConverter(underlying);
                if (convFromString != null && convFromString.CanConvertFrom(typeof(string)))
                {
                    object converted = convFromString.ConvertFromInvariantString(value.ToString());
                    result = (T)converted;
                    return true;
                }

                return false;
            }
            catch
            {
                // Every conversion failure becomes false, so callers see a skipped item and never
                // an exception.
                return false;
            }
        }

        /// <summary>
        /// 전체 문자열 목록을 반환합니다. 리스트박스의 컨텐츠가 Int, Enum 등의 값 형식이 아닌 문자열 기반입니다.
        /// </summary>
        /// <returns>전체 목록</returns>
        public List<string> GetStringList()
        {
            var res = new List<string>();

            try
            {
                // Each entry is read back as its ToString text, so the result always matches what
                // the list displays.
                foreach (var obj in lsbControl.Items)
                    res.Add(obj.ToString());
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }

            return res;
        }

        /// <summary>
        /// 목록을 설정합니다. 리스트박스의 컨텐츠가 Int, Enum 등의 값 형식이 아닌 문자열 기반입니다.
        /// </summary>
        /// <param name="items">목록</param>
        /// <param name="clear">기존 목록을 지우시겠습니까?</param>
        public void SetStringList(List<string> items, bool clear)
        {
            try
            {
                // With clear false the items are appended. No duplicate check is made here, unlike
                // the add button. A null list throws, which is logged.
                if (clear)
                    ListBox.Items.Clear();

                foreach (var item in items)
                    ListBox.Items.Add(item.ToString());
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// 항목 추가 버튼 클릭 시 텍스트 박스에 입력된 값을 추가합니다.
        /// </summary>
        private void BtnItemAdd_Click(object sender, EventArgs e)
        {
            // Empty or whitespace-only input is ignored and left in the box, because this return
            // comes before the finally block.
            if (string.IsNullOrWhiteSpace(txtItemAdd.Text))
                return;

            try
            {
                foreach (var obj in lsbControl.Items)
                {
                    // Duplicates are found after trimming and upper-casing both sides. "abc" and "
                    // ABC " count as the same entry, so nothing is added and no event is raised.
                    if (obj.ToString().Trim().ToUpper() == txtItemAdd.Text.Trim().ToUpper())
                        return;
                }

                lsbControl.Items.Add(txtItemAdd.Text.Trim());

                ItemAddedEvent?.Invoke(txtItemAdd.Text.Trim());
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
            finally
            {
                // This runs on every path past the blank check, including the duplicate return and
                // a logged exception, so the input box is always emptied.
                txtItemAdd.Text = string.Empty;
            }
        }

        /// <summary>
        /// 항목 삭제 버튼 클릭 시 리스트박스에서 선택된 항목을 삭제합니다.
        /// </summary>
        private void BtnItemRemove_Click(object sender, EventArgs e)
        {
            try
            {
                if (lsbControl.SelectedIndex >= 0)
                {
                    // The event is raised before removal, so handlers still see the item in the
                    // list at the selected index. The handler gets the item's ToString text.
                    ItemRemovedEvent?.Invoke(lsbControl.SelectedItem.ToString());

                    lsbControl.Items.RemoveAt(lsbControl.SelectedIndex);
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex, LogWriter.LogTarget.File);
            }
        }

        /// <summary>
        /// 컨트롤이 해제될 때 호출됩니다. 관리되지 않는 리소스를 해제하고, 필요하면 관리되는 리소스도 해제합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose, not from the
            // finalizer.
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        #region Designer generated code

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.ListBox lsbControl;
        private System.Windows.Forms.TableLayoutPanel layoutAll;
        private System.Windows.Forms.Button btnItemAddOK;
        private UCText txtItemAdd;
        private System.Windows.Forms.Button btnItemRemove;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            lblDescription = new System.Windows.Forms.Label();
            lsbControl = new System.Windows.Forms.ListBox();
            txtItemAdd = new UCText();
            btnItemAddOK = new System.Windows.Forms.Button();
            layoutAll = new System.Windows.Forms.TableLayoutPanel();
            btnItemRemove = new System.Windows.Forms.Button();
            layoutAll.SuspendLayout();
            SuspendLayout();
            // 
            // lblDescription
            // 
            lblDescription.BackColor = System.Drawing.Color.Silver;
            lblDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            layoutAll.SetColumnSpan(lblDescription, 3);
            lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
            lblDescription.Location = new System.Drawing.Point(0, 0);
            lblDescription.Margin = new System.Windows.Forms.Padding(0);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new System.Drawing.Size(170, 18);
            lblDescription.TabIndex = 0;
            lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lsbControl
            // 
            lsbControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            layoutAll.SetColumnSpan(lsbControl, 3);
            lsbControl.Dock = System.Windows.Forms.DockStyle.Fill;
            lsbControl.FormattingEnabled = true;
            lsbControl.IntegralHeight = false;
            lsbControl.ItemHeight = 14;
            lsbControl.Location = new System.Drawing.Point(0, 42);
            lsbControl.Margin = new System.Windows.Forms.Padding(0);
            lsbControl.Name = "lsbControl";
            lsbControl.Size = new System.Drawing.Size(170, 154);
            lsbControl.TabIndex = 1;
            // 
            // txtItemAdd
            // 
            txtItemAdd.AllowedCharacters = string.Empty;
            txtItemAdd.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            txtItemAdd.Cursor = System.Windows.Forms.Cursors.IBeam;
            txtItemAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            txtItemAdd.ForeColor = System.Drawing.SystemColors.ControlText;
            txtItemAdd.Location = new System.Drawing.Point(0, 18);
            txtItemAdd.Margin = new System.Windows.Forms.Padding(0);
            txtItemAdd.Name = "txtItemAdd";
            txtItemAdd.Required = false;
            txtItemAdd.Size = new System.Drawing.Size(118, 22);
            txtItemAdd.TabIndex = 2;
            txtItemAdd.Visible = false;
            txtItemAdd.Watermark = string.Empty;
            // 
            // btnItemAddOK
            // 
            btnItemAddOK.BackgroundImage = Properties.Resources.button_yellow_plus;
            btnItemAddOK.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnItemAddOK.Dock = System.Windows.Forms.DockStyle.Fill;
            btnItemAddOK.Location = new System.Drawing.Point(118, 18);
            btnItemAddOK.Margin = new System.Windows.Forms.Padding(0);
            btnItemAddOK.Name = "btnItemAddOK";
            btnItemAddOK.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnItemAddOK.Size = new System.Drawing.Size(26, 24);
            btnItemAddOK.TabIndex = 3;
            btnItemAddOK.UseVisualStyleBackColor = true;
            btnItemAddOK.Visible = false;
            btnItemAddOK.Click += new EventHandler(BtnItemAdd_Click);
            // 
            // layoutAll
            // 
            layoutAll.ColumnCount = 3;
            layoutAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            layoutAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            layoutAll.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            layoutAll.Controls.Add(btnItemRemove, 3, 1);
            layoutAll.Controls.Add(lblDescription, 0, 0);
            layoutAll.Controls.Add(btnItemAddOK, 1, 1);
            layoutAll.Controls.Add(lsbControl, 0, 2);
            layoutAll.Controls.Add(txtItemAdd, 0, 1);
            layoutAll.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutAll.Location = new System.Drawing.Point(0, 0);
            layoutAll.Name = "layoutAll";
            layoutAll.RowCount = 3;
            layoutAll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            layoutAll.RowStyles.Add(new System.Windows.Forms.RowStyle());
            layoutAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            layoutAll.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            layoutAll.Size = new System.Drawing.Size(170, 196);
            layoutAll.TabIndex = 4;
            // 
            // btnItemRemove
            // 
            btnItemRemove.BackgroundImage = Properties.Resources.button_yellow_minus;
            btnItemRemove.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            btnItemRemove.Dock = System.Windows.Forms.DockStyle.Fill;
            btnItemRemove.Location = new System.Drawing.Point(144, 18);
            btnItemRemove.Margin = new System.Windows.Forms.Padding(0);
            btnItemRemove.Name = "btnItemRemove";
            btnItemRemove.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            btnItemRemove.Size = new System.Drawing.Size(26, 24);
            btnItemRemove.TabIndex = 4;
            btnItemRemove.UseVisualStyleBackColor = true;
            btnItemRemove.Visible = false;
            btnItemRemove.Click += new EventHandler(BtnItemRemove_Click);
            // 
            // Mz_ListBox
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutAll);
            Name = "Mz_ListBox";
            Size = new System.Drawing.Size(170, 196);
            layoutAll.ResumeLayout(false);
            layoutAll.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        [DllImport("user32.dll", EntryPoint = "SendMessage", CharSet = CharSet.Auto)]
        [SuppressUnmanagedCodeSecurity]
        private static extern int SendMessage(IntPtr hWnd, int msg, int wParam, [MarshalAs(UnmanagedType.LPWStr)] string lParam);
    }
}
