/*
 * Lets the user build a date format from three order combo boxes and a separator combo box. Every
 * selection change runs SetValue, which counts how many boxes name year, month or day. If any part
 * is repeated, DateFormat is emptied and a cross is shown. Otherwise the parts are joined with the
 * separator and a tick is shown. The DateFormat setter works the other way round: it parses a
 * string into combo selections, and those selections in turn fire SetValue. Load calls Clear to
 * set the default order.
 */
using System;
using System.Windows.Forms;
using NORDABEX.Logger;

namespace NORDABEX.Controls
{
    public partial class UCDateFormat : NORDABEXControlBase
    {
        #region 宣言部

        /// <summary>
        /// 日付形式（プロパティ用）
        /// </summary>
        private string _DateFormat = string.Empty;

        #endregion 宣言部

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UCDateFormat()
            : base()
        {
            InitializeComponent();
        }

        #region プロパティ

        /// <summary>
        /// 日付書式を取得、設定します。
        /// </summary>
        /// <value>日付書式</value>
        public string DateFormat
        {
            get
            {
                return _DateFormat;
            }
            set
            {
                try
                {
                    // The separator is the first character left after the Year, Month and Day
                    // strings are removed. A value made only of those strings makes Substring
                    // throw, and the catch logs it.
                    string strSeparator = value.Replace(R_String.Year, string.Empty).Replace(R_String.Month, string.Empty).Replace(R_String.Day, string.Empty).Substring(0,1);
                    string[] strDate = value.Split(new string[] { strSeparator }, StringSplitOptions.RemoveEmptyEntries);
                    // Each assignment raises SelectedIndexChanged, so SetValue recomputes
                    // _DateFormat and the setter never stores value itself. FindStringExact
                    // returns -1 for unlisted text, which leaves that box without a selection.
                    cmbSeparator.SelectedIndex = cmbSeparator.FindStringExact(strSeparator);
                    cmbYear.SelectedIndex = cmbYear.FindStringExact(strDate[0]);
                    cmbMonth.SelectedIndex = cmbMonth.FindStringExact(strDate[1]);

                    // A format with only two parts leaves the day box as it was.
                    if (strDate.Length > 2)
                    {
                        cmbDay.SelectedIndex = cmbDay.FindStringExact(strDate[2]);
                    }
                }
                catch (Exception ex)
                {
                    LogWriter.Write(ex);
                }
            }
        }

        /// <summary>
        /// スナップライン用コンポーネントを取得
        /// </summary>
        protected override Control SnapLineControl
        {
            get { return cmbYear; }
        }

        #endregion プロパティ

        /// <summary>
        /// OnLoad イベントメソッドです。
        /// </summary>
        private void OnLoad(object sender, EventArgs e)
        {
            Clear();
        }

        /// <summary>
        /// クリアするメソッド
        /// </summary>
        public void Clear()
        {
            // Selects Year, Month and Day in the three order boxes, and the list's second item
            // (R_String.MM) as separator. Each assignment fires SetValue.
            cmbYear.SelectedIndex = 0;
            cmbSeparator.SelectedIndex = 1;
            cmbMonth.SelectedIndex = 2;
            cmbDay.SelectedIndex = 3;
        }

        /// <summary>
        /// OnValueChanged イベントメソッドです。
        /// </summary>
        private void OnValueChanged(object sender, EventArgs e)
        {
            SetValue();
        }

        /// <summary>
        /// 設定するメソッド
        /// </summary>
        private void SetValue()
        {
            try
            {
                int iSelectedYYYY = 0;
                int iSelectedMM = 0;
                int iSelectedDD = 0;

                string strText = cmbYear.Text;

                if (strText == R_String.Year || strText == R_String.YYYY)
                {
                    iSelectedYYYY++;
                }
                else if (strText == R_String.Day)
                {
                    iSelectedDD++;
                }
                else if (strText == R_String.Month)
                {
                    iSelectedMM++;
                }

                strText = cmbMonth.Text;

                if (strText == R_String.Year || strText == R_String.YYYY)
                {
                    iSelectedYYYY++;
                }
                else if (strText == R_String.Day)
                {
                    iSelectedDD++;
                }
                else if (strText == R_String.Month)
                {
                    iSelectedMM++;
                }

                strText = cmbDay.Text;

                if (strText == R_String.Year || strText == R_String.YYYY)
                {
                    iSelectedYYYY++;
                }
                else if (strText == R_String.Day)
                {
                    iSelectedDD++;
                }
                else if (strText == R_String.Month)
                {
                    iSelectedMM++;
                }

                // The label between the month and day boxes mirrors the chosen separator.
                lblSeparator.Text = cmbSeparator.Text.Trim();

                // Example: choosing Year, Month, YYYY gives a year count of 2, so the format is
                // rejected. Year and YYYY both count toward the year.
                if (iSelectedYYYY > 1 || iSelectedMM > 1 || iSelectedDD > 1)
                {
                    _DateFormat = string.Empty;
                    picValid.Image = R_Image.cross();
                }
                else
                {
                    // Example: Year, "/", Month, Day yields the Year text + "/" + the Month text +
                    // "/" + the Day text.
                    _DateFormat = cmbYear.Text.Trim() + cmbSeparator.Text.Trim() + cmbMonth.Text.Trim() + cmbSeparator.Text.Trim() + cmbDay.Text;
                    picValid.Image = R_Image.tick();
                }
            }
            catch (Exception ex)
            {
                LogWriter.Write(ex);
            }
        }
    }
}
