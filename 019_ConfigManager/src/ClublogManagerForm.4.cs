/*
 * Keeps a country tree view and an edit pane in step with the shared `countries` collection.
 * Binding rebuilds the tree from `countries.CountryList`. Double-clicking a country node calls
 * OpenCountryPane, which copies that Country into the pane's controls, and GetCountryProp reads
 * the controls back into a new Country. The create, disable and delete handlers pass that Country
 * to `countries.Add` or `countries.Remove`, then reset the pane and, in their finally blocks,
 * rebuild the tree. SetDefaultButton locks the tree while the pane is being edited and unlocks it
 * when an action finishes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NORDABEX.BE;
using NORDABEX.BL;
using NORDABEX.Common;
using NORDABEX.Controls;
using NORDABEX.Framework;
using NORDABEX.Logger;

public sealed partial class ClublogManagerForm : NORDABEXFormBase
{
    #region Private Method

    /// <summary>
    /// 바인딩 데이터
    /// </summary>
    private void Binding()
    {
        try
        {
            // Sorting before the nodes are built makes the tree show countries in the list's own
            // comparison order.
            countries.CountryList.Sort();

            // BeginUpdate and SuspendLayout stop a repaint for every added node; the finally block
            // always undoes both, even when an exception leaves this method, since there is no
            // catch here.
            tvCountryList.BeginUpdate();
            tvCountryList.SuspendLayout();

            // The selected node's Name is kept so the selection can be restored after Clear.
            // Country nodes are built without a Name, so for them this stays empty and nothing is
            // restored.
            string sSelectedName = string.Empty;
            if (tvCountryList.SelectedNode != null)
            {
                sSelectedName = tvCountryList.SelectedNode.Name;
            }

            tvCountryList.Nodes.Clear();
            tvCountryList.ImageList = tvCountryImageList;

            var CountryRootTreeNode = new TreeNode
            {
                Name = Const.TREENODE_NAME_COUNTRY,
                Text = Const.TREENODE_TEXT_COUNTRY_LIST,
                ImageKey = Const.TREENODE_IMGKEY_COUNTRY_FOLDER,
                SelectedImageKey = Const.TREENODE_IMGKEY_COUNTRY_FOLDER
            };
            tvCountryList.Nodes.Add(CountryRootTreeNode);

            // Three 16x16 solid-colour images are added under fixed keys so country nodes can look
            // them up with IndexOfKey.
            tvCountryList.ImageList.Images.Add(Const.TREENODE_IMGKEY_COUNTRY_RED, FwGraphic.CreateColoredImage(Color.Red, 16, 16));
            tvCountryList.ImageList.Images.Add(Const.TREENODE_IMGKEY_COUNTRY_YELLOW, FwGraphic.CreateColoredImage(Color.Gold, 16, 16));
            tvCountryList.ImageList.Images.Add(Const.TREENODE_IMGKEY_COUNTRY_GREEN, FwGraphic.CreateColoredImage(Color.Green, 16, 16));


            /// 컨fig 파일에 저장되있는 데이터자료형과 BE로 사용하는 자료형이 달라 오류나는 문제 대책
            foreach (var Country in countries.CountryList)
            {
                foreach (CountryPrefix CountryPrefix in Country.CountryPrefixList)
                {
                    // Each non-null date is reassigned through an explicit DateTime cast, so the
                    // property receives a DateTime value whatever form the loaded data had.
                    if (CountryPrefix.StartDate != null)
                        CountryPrefix.StartDate = (DateTime)CountryPrefix.StartDate;

                    if (CountryPrefix.EndDate != null)
                        CountryPrefix.EndDate = (DateTime)CountryPrefix.EndDate;
                }

                // Countries with an empty or null name keep their prefix dates converted but get
                // no node, so they never appear in the tree.
                if (!string.IsNullOrEmpty(Country.CountryName))
                {
                    // The Country object itself is stored in Tag; the double-click handler reads
                    // it back from there.
                    var CountryTreeNode = new TreeNode(Country.ToString())
                    {
                        Tag = Country
                    };

                    // Active countries get the green image; inactive ones get the red image and a
                    // light-grey background.
                    switch (Country.Active)
                    {
                        case true:
                            CountryTreeNode.ImageIndex = tvCountryList.ImageList.Images.IndexOfKey(Const.TREENODE_IMGKEY_COUNTRY_GREEN);
                            CountryTreeNode.SelectedImageIndex = tvCountryList.ImageList.Images.IndexOfKey(Const.TREENODE_IMGKEY_COUNTRY_GREEN);
                            break;

                        case false:
                            CountryTreeNode.ImageIndex = tvCountryList.ImageList.Images.IndexOfKey(Const.TREENODE_IMGKEY_COUNTRY_RED);
                            CountryTreeNode.SelectedImageIndex = tvCountryList.ImageList.Images.IndexOfKey(Const.TREENODE_IMGKEY_COUNTRY_RED);
                            CountryTreeNode.BackColor = Color.LightGray;
                            break;
                    }

                    CountryRootTreeNode.Nodes.Add(CountryTreeNode);
                }
            }

            if (!string.IsNullOrEmpty(sSelectedName))
            {
                try
                {
                    // `Nodes[...]` searches only top-level nodes, which here is just the root. It
                    // returns null when nothing matches, and the empty catch discards any
                    // exception.
                    tvCountryList.SelectedNode = tvCountryList.Nodes[sSelectedName];
                }
                catch
                {
                    // ignored
                }
            }
        }
        finally
        {
            // Expanding everything keeps every country visible under the root after each rebuild.
            tvCountryList.ExpandAll();
            tvCountryList.ResumeLayout();
            tvCountryList.EndUpdate();
        }
    }

    /// <summary>
    /// 컨텍스트 메뉴 여는 구야 컨트롤
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void tvCountryList_MouseDown(object sender, MouseEventArgs e)
    {
        // Any mouse button selects the node under the pointer, so a context menu acts on that
        // node. Clicking empty space gives null and clears the selection.
        tvCountryList.SelectedNode = tvCountryList.GetNodeAt(e.X, e.Y);
    }

    /// <summary>
    /// 등록되어 있는 국가 편집 하기 위해 설정 창 열기
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void tvCountryList_DoubleClick(object sender, EventArgs e)
    {
        // The finally block disables the tree even when no country was opened, for example after
        // double-clicking the root, which has no Tag.
        try
        {
            if (tvCountryList.SelectedNode != null && tvCountryList.SelectedNode.Tag != null)
            {
                // The exact type comparison means only nodes tagged with a Country open the pane.
                if (tvCountryList.SelectedNode.Tag.GetType() == typeof(Country))
                {
                    var Country = (Country)tvCountryList.SelectedNode.Tag;
                    OpenCountryPane(selectedCountry: Country);
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            /// 기본 버튼 Default 변경
            SetDefaultButton(true);
        }
    }

    private void tvCountryList_AfterSelect(object sender, TreeViewEventArgs e)
    {
    }

    private void SetDefaultButton(bool isAddNew)
    {
        // true disables the tree while the pane is being edited, and false re-enables it. Create,
        // disable, delete and rebinding pass false; double-click and the initialize button pass
        // true.
        tvCountryList.Enabled = !isAddNew; /// 조작 비활성화
    }

    /// <summary>
    /// 새로 추가/ 국가 정보 새로 만들기
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnAddNewCountry_Click(object sender, EventArgs e)
    {
        // The button and the toolbar item both use the same lookup routine.
        BtnShowAddNewCountry();
    }
    /// <summary>
    /// 새로 추가/ 국가 정보 새로 만들기
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void toolAddCountry_Click(object sender, EventArgs e)
    {
        BtnShowAddNewCountry();
    }

    /// <summary>
    /// Clears the five result boxes first, so a blank notesBox leaves them empty.
    /// </summary>
    private void BtnShowAddNewCountry()
    {
        try
        {
            txtCallsign.Text = string.Empty;
            callBox.Text = string.Empty;
            prefixBox.Text = string.Empty;
            countryTextBox.Text = string.Empty;
            callsignTextBox.Text = string.Empty;

            if (string.IsNullOrEmpty(notesBox.Text.Trim()))
                return;

            string sCallsign = string.Empty;
            string sPrefix = string.Empty;
            string sOtherPrefix = string.Empty;

            // Splits the trimmed notes text into callsign, prefix and other prefix. Only the
            // callsign and prefix are shown.
            FwHam.ExtractCallsign(notesBox.Text.Trim(), out sCallsign, out sPrefix, out sOtherPrefix, out var CountryName, false);

            callBox.Text = sPrefix;
            txtCallsign.Text = sCallsign;
            // SpecifyKind relabels the picker's time as UTC without shifting its clock value. The
            // lookup is given the untrimmed notes text.
            var countr = countries.SearchCallsign(notesBox.Text, DateTime.SpecifyKind(lastUpdatedPicker.Value, DateTimeKind.Utc), true, false);
            // Shows the found country's text followed by its DXCC number, for example a country
            // with Dxcc 1 gives "…(DXCC: 1)". Any exception, including one from a failed lookup,
            // is shown in an error box.
            prefixBox.Text = countr + @"(DXCC: " + countr.Dxcc + @")";
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, @"Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    /// <summary>
    /// 새로운 국가 추가 패널 초기화
    /// </summary>
    private void InitializeCountryControl()
    {
        try
        {
            /// 기본 속성 정의
            loadedPrefix = null;
            // countryPrefixes stays null until OpenCountryPane clones a prefix list into it.
            // GetCountryProp reads this field.
            countryPrefixes = null;
            applyButton.Tag = null;
            // An empty Tag marks the pane as holding a new country. btnCreateCountry_Click
            // compares statusBox.Text with this Tag.
            statusBox.Tag = string.Empty;

            statusBox.Text = string.Empty;
            deletedCheck.Checked = false;
            gmtUpDown.Value = decimal.Zero;
            gmtUpDown.BackColor = SystemColors.Window;
            txtCQZone.Value = decimal.Zero;
            txtCQZone.BackColor = SystemColors.Window;
            latUpDown.Value = decimal.Zero;
            latUpDown.BackColor = SystemColors.Window;
            cboContinent.SelectedIndex = 0;
            cboContinent.BackColor = SystemColors.Window;
            remarksBox.Text = string.Empty;
            ituUpDown.Value = decimal.Zero;
            ituUpDown.BackColor = SystemColors.Window;
            zoneUpDown.Value = decimal.Zero;
            zoneUpDown.BackColor = SystemColors.Window;
            autoRadio.Checked = true;
            filterRadio.Checked = true;
            // The pickers show the current UTC time but stay unchecked.
            startDatePicker.Value = DateTime.UtcNow;
            startDatePicker.Checked = false;
            endDatePicker.Value = DateTime.UtcNow;
            endDatePicker.Checked = false;
            searchBox.Text = string.Empty;
            callsignEditor.Text = string.Empty;
            callsignEditor.Tag = string.Empty;

            countryListBox2.Items.Clear();
            countryListBox.Items.Clear();
            commentText.Text = string.Empty;
            prefixText.Text = string.Empty;

            countryListBox.Items.Clear();
            countryListBox2.Items.Clear();

            callsignEditor.Text = string.Empty;

            SetBusyState(false);
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            SetBusyState(false);
        }
    }

    /// <summary>
    /// 국가 정보 추가
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnCreateCountry_Click(object sender, EventArgs e)
    {
        try
        {
            // GetCountryProp always returns a new Country, never null.
            var CountryProp = GetCountryProp();

            if (CountryProp != null)
            {
                /// 필수조건 : DXCC Prefix
                if (CountryProp.Dxcc == 0)
                {
                    // A Dxcc of 0 is rejected and focus moves to gmtUpDown, which holds the Dxcc
                    // value. The finally block still rebuilds and re-enables the tree after this
                    // return.
                    MessageBox.Show(@"Please fill the DXCC field.");
                    gmtUpDown.Focus();
                    return;
                }

                /// 새로운 국가 추가가 아닌 편집일 경우, 변경불가능한 Primary key 이지만 데이터베이스 업데이트를 위해 기존 국가삭제
                if (statusBox.Tag != null && statusBox.Text != statusBox.Tag.ToString())
                {
                    // Runs when the name typed into statusBox differs from the name recorded in
                    // its Tag. For a new country the Tag is empty, so any non-empty name triggers
                    // it. Remove is called with the Dxcc and name now in the controls.
                    countries.Remove(CountryProp.Dxcc, CountryProp.CountryName);
                }

                /// 설정 반영
                countries.Add(CountryProp, true);

                /// 폼 초기화
                InitializeCountryControl();
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            // Runs after success, early return or a logged failure, so the tree always reflects
            // `countries` and is unlocked.
            Binding();

            /// 기본 버튼 Default 변경
            SetDefaultButton(false);
        }
    }

    /// <summary>
    /// 국가 비활성화
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnDisableCountry_Click(object sender, EventArgs e)
    {
        try
        {
            var CountryProp = GetCountryProp();

            if (CountryProp != null)
            {
                // The original entry is not removed. A copy is added with "_(Old)" appended to its
                // name and Active set to false, so "Name" is added as "Name_(Old)". This path has
                // no Dxcc check.
                CountryProp.CountryName += @"_(Old)";
                CountryProp.Active = false;
                countries.Add(CountryProp, false);

                /// 폼 초기화
                InitializeCountryControl();
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            Binding();
            /// 기본 버튼 Default 변경
            SetDefaultButton(false);
        }
    }

    /// <summary>
    /// 정의한 국가 초기화
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnInitializeCountry_Click(object sender, EventArgs e)
    {
        try
        {
            // This resets the pane, but the finally block leaves the tree disabled through
            // SetDefaultButton(true).
            InitializeCountryControl();
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            Binding();
            SetDefaultButton(true);
        }
    }

    /// <summary>
    /// 정의한 국가 삭제
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void toolDeleteCountry_Click(object sender, EventArgs e)
    {
        try
        {
            // Choosing Cancel returns early, but the finally block still rebuilds and re-enables
            // the tree.
            if (MessageBox.Show("Do you really want to delete this country?",@"Notification", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                return;

            // The entry removed is the one matching the Dxcc and name currently in the controls,
            // not necessarily the node that was clicked.
            var CountryProp = GetCountryProp();

            if (CountryProp != null)
            {
                /// 필수조건 : DXCC 
                if (CountryProp.Dxcc == 0)
                {
                    MessageBox.Show(@"Please fill the DXCC field.");
                    gmtUpDown.Focus();
                    return;
                }
                else
                {
                    /// Cofig 파일에서 국가 삭제
                    countries.Remove(CountryProp.Dxcc, CountryProp.CountryName);

                    /// 폼 초기화
                    InitializeCountryControl();
                }
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        finally
        {
            Binding();
            /// 기본 버튼 Default 변경
            SetDefaultButton(false);
        }
    }


    private void btnReBinding_Click(object sender, EventArgs e)
    {
        // Resets the pane and unlocks the tree without rebuilding it.
        InitializeCountryControl();
        SetDefaultButton(false);
    }

    /// <summary>
    /// 기존에 입력된 국가정보 컨트롤에 Binding
    /// </summary>
    /// <param name="selectedCountry"></param>
    private void OpenCountryPane(Country selectedCountry)
    {
        try
        {
            // Resetting first empties commentText and prefixText, so the appends below start from
            // blank text.
            InitializeCountryControl(); /// 컨트롤 초기화
                                        /// 같은 주소를 참조하기 때문에 복사해서 만듬
            countryPrefixes = (CountryPrefixes)selectedCountry.CountryPrefixList.Clone();
            // The prefix list is a clone, so prefix edits in the pane change the stored Country
            // only when it is saved again through GetCountryProp.
            RefreshCountryList();    /// grid에 바인딩

            statusBox.Text = selectedCountry.CountryName;
            // The Tag keeps the loaded name so a later create can tell whether the name was
            // edited.
            statusBox.Tag = selectedCountry.CountryName;

            // The checkbox is checked exactly when the country is Active.
            deletedCheck.Checked = selectedCountry.Active ? true : false;
            // Setting a NumericUpDown outside its Minimum and Maximum throws. That exception is
            // logged as a warning, and the controls after the failing one keep their reset values.
            gmtUpDown.Value = selectedCountry.Dxcc;
            txtCQZone.Value = selectedCountry.CqZone;
            latUpDown.Value = selectedCountry.ItuZone;
            txtARRL_ZONE.Value = selectedCountry.IaruRegion;
            try
            {
                // FindString returns -1 when no item starts with the continent text, and -1 clears
                // the selection. The catch only handles exceptions, marking the box red at index
                // 0.
                cboContinent.SelectedIndex = cboContinent.FindString(selectedCountry.Continent);
            }
            catch (Exception)
            {
                cboContinent.SelectedIndex = 0;
                cboContinent.BackColor = System.Drawing.Color.Red;
            }
            remarksBox.Text = selectedCountry.ArrlPrefix;
            // Magnitudes go into the up-downs and the signs into radio buttons. A latitude of
            // -33.5 gives ituUpDown 33.5 with manualRadio checked, and GetCountryProp negates it
            // back to -33.5. A value of 0 selects the negative-side radio.
            ituUpDown.Value = (decimal)Math.Abs(selectedCountry.Latitude);
            zoneUpDown.Value = (decimal)Math.Abs(selectedCountry.Longitude);

            if (selectedCountry.Latitude > 0)
            {
                autoRadio.Checked = true;
            }
            else
            {
                manualRadio.Checked = true;
            }

            if (selectedCountry.Longitude > 0)
            {
                allRadio.Checked = true;
            }
            else
            {
                filterRadio.Checked = true;
            }
            // Zone lists are joined with commas and the trailing comma is trimmed, so [3, 4]
            // becomes "3,4".
            foreach (var d in selectedCountry.CqZoneList)
            {
                commentText.Text += d + @",";
            }
            commentText.Text = commentText.Text.TrimEnd(',');
            foreach (var d in selectedCountry.ItuZoneList)
            {
                prefixText.Text += d + @",";
            }
            prefixText.Text = prefixText.Text.TrimEnd(',');
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex, LogWriter.Level.Warn);
        }
    }

    /// <summary>
    /// 컨트롤에 바인딩 된 국가 정보 취합
    /// </summary>
    /// <returns></returns>
    private Country GetCountryProp()
    {
        // A new Country is created and returned even when reading fails. Fields set before a
        // failure are kept, and later ones stay at their defaults.
        var objProp = new Country();

        try
        {
            objProp.CountryName = statusBox.Text.Trim();
            objProp.Dxcc = (int)gmtUpDown.Value;
            objProp.ItuZone = (int)latUpDown.Value;
            objProp.CqZone = (int)txtCQZone.Value;
            objProp.IaruRegion = (int)txtARRL_ZONE.Value;
            // Only the first two characters of the combo text are kept. Text shorter than two
            // characters throws here, and the exception is logged.
            objProp.Continent = cboContinent.Text.Substring(0, 2);
            objProp.ArrlPrefix = remarksBox.Text;
            objProp.Latitude = (double)ituUpDown.Value;
            // Reverses the sign split done in OpenCountryPane: manualRadio makes latitude
            // negative, and filterRadio makes longitude negative.
            if (manualRadio.Checked == true)
                objProp.Latitude = objProp.Latitude * (-1);

            objProp.Longitude = (double)zoneUpDown.Value;
            if (filterRadio.Checked == true)
                objProp.Longitude = objProp.Longitude * (-1);

            countryListBox.Items.Clear();

            if (!string.IsNullOrEmpty(commentText.Text))
            {
                // Entries that are not integers are skipped, and repeated values are kept once.
                // TryParse accepts surrounding spaces, so "3, 4,x,3" gives [3, 4].
                foreach (var i in commentText.Text.Split(','))
                {
                    var j = 0;
                    if (int.TryParse(i, out j))
                    {
                        if (!objProp.CqZoneList.Contains(j))
                            objProp.CqZoneList.Add(j);
                    }

                }
            }

            if (!string.IsNullOrEmpty(prefixText.Text))
            {
                foreach (var i in prefixText.Text.Split(','))
                {
                    var j = 0;
                    if (int.TryParse(i, out j))
                    {
                        if (!objProp.ItuZoneList.Contains(j))
                            objProp.ItuZoneList.Add(j);
                    }

                }
            }
            /// Prefix 들 정렬
            objProp.CountryPrefixList = new CountryPrefixes();
            // Prefixes are ordered by StartDate, earliest first, and each one is cloned, so the
            // returned Country shares no prefix objects with the pane's working list.
            foreach (var Prefix in countryPrefixes.OrderBy(m => m.StartDate))
            {
                objProp.CountryPrefixList.Add((CountryPrefix)Prefix.Clone());
            }
        }
        catch (Exception ex)
        {
            LogWriter.Write(ex);
        }
        return objProp;
    }
    #endregion
}
