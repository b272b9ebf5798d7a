using System;
using System.Data;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using System.Collections.Generic;
using C1.Win.C1Input;
namespace HeThong.Utils
{
    /// <summary>
    /// Quản lý A c mẫu tin khi lọc C1FlexGrid
    /// </summary>
    public class FlexGridFilterManager
    {
        #region Data Member

        /// <summary>
        /// Biến kiểm tra filter/or ko
        /// </summary>
        public event EventHandler AfterFilterGrid;

        /// <summary>
        /// FlexGrid có c group ko
        /// </summary>
        private bool group = false; 
        
        /// <summary>
        /// C1FlexGrid A c quản lý
        /// </summary>
        private C1FlexGrid grdFlex;

        /// <summary>
        /// Danh sách A c control lọc
        /// </summary>
        private List<object> filterControls = new List<object>();

        /// <summary>
        /// Lưu trữ câu lệnh order by
        /// </summary>
        private string sOrderBy = string.Empty;

        /// <summary>
        /// Tên c column A c group
        /// </summary>
        private string groupColumnName = string.Empty;

        /// <summary>
        /// DataTable A c đổ ngu ̃ n cho C1FlexGrid
        /// </summary>
        private DataTable tableSource = null;

        /// <summary>
        /// Giá trị Tất cả của C1Combo
        /// </summary>
        private string allComboValue = "Tất cả";

        #endregion

        #region Ctor

        /// <summary>
        /// Truy ̀n C1FlexGrid A c quản lý
        /// Gán event A c lọc
        /// </summary>
        /// <param name="grdControl">C1FlexGrid</param>
        public FlexGridFilterManager(C1FlexGrid grdControl)
        {
            // Filters do nothing until a DataTable is given through SetDataSource; the combo and
            // grouped paths read tableSource and fail while it is null.
            grdFlex = grdControl;
        }

        /// <summary>
        /// Truy ̀n C1FlexGrid A c quản lý, nhóm dữ liệu
        /// Gán event A c lọc
        /// </summary>
        /// <param name="grdControl">C1FlexGrid</param>
        /// <param name="hasGroup">Có group ko</param>
        /// <param name="groupColumn">Tên c column cần group A c</param>
        public FlexGridFilterManager(C1FlexGrid grdControl, bool hasGroup, string groupColumn)
        {
            // With hasGroup true, filtering rebuilds the grid from tableSource and reruns Subtotal
            // on groupColumn, which must name an existing grid column.
            grdFlex = grdControl;
            group = hasGroup;
            groupColumnName = groupColumn;
        }

        #endregion

        #region Method

        /// <summary>
        /// Gán câu lệnh order by
        /// </summary>
        public string Sort
        {
            get { return sOrderBy; }
            set { this.sOrderBy = value; }
        }

        /// <summary>
        /// Gán datasource cho FlexGrid
        /// </summary>
        /// <param name="dataSource">Datasource cần gán</param>
        public void SetDataSource(DataTable dataSource)
        {
            this.tableSource = dataSource;
        }

        /// <summary>
        /// Update một record trở lại DataSource
        /// </summary>
        /// <param name="ID_ColumnName">Tên c khóa chính của row cần update</param>
        /// <param name="fgRow">Dòng của FlexGrid cần update dữ liệu</param>
        public void UpdateDataSoureceRow(string ID_ColumnName, Row fgRow)
        {
            // The key value is put into the Select expression unquoted, so this lookup suits
            // numeric keys; a text key would need quotes for the filter to parse.
            string ID;
            try
            {
                ID = fgRow[ID_ColumnName].ToString();
            }
            catch
            {
                SELNOTECMessages.ShowErrorMessage("Tên c khóa chính không hợp l !");
                return;
            }

            // Every grid column whose name also exists in the table is copied back, so rows
            // matching the key get the edited values before the combos are rebuilt.
            DataRow[] rows = this.tableSource.Select(ID_ColumnName + " = " + ID);
            for (int i = 0; i < rows.Length; i++)
            {
                DataRow dtRow = rows[i];
                foreach (Column c in grdFlex.Cols)
                    if (this.tableSource.Columns.Contains(c.Name))
                        dtRow[c.Name] = fgRow[c.Name];
            }
            // Combo lists are rebuilt so a changed value appears or disappears among the choices.
            Load_AllCombo();
        }

        /// <summary>
        /// Lấy toàn b dữ liệu A c edit lại trả về
        /// </summary>
        /// <returns>Toàn b dữ liệu đang chứa FlexGrid</returns>
        public DataTable GetDataSource()
        {
            // A copy is returned, so changes the caller makes do not reach tableSource.
            DataTable dt = this.tableSource.Copy();
            return dt;
        }

        /// <summary>
        /// Thêm một control filter vào danh sách A c quản lý
        /// Gán event lọc cho control trên
        /// </summary>
        /// <param name="oFilter">Control dùng lọc</param>
        public void AddFilterControl(object oFilter)
        {
            // Only exact C1Combo, C1TextBox and TextBox types get a handler; any other control, or
            // a subclass, is kept in the list without being wired.
            filterControls.Add(oFilter);
            if (oFilter.GetType() == typeof(C1Combo))
            {
                C1Combo oCombo = (C1Combo)oFilter;
                oCombo.RowChange += new EventHandler(oCombo_RowChange);
            }
            if (oFilter.GetType() == typeof(C1TextBox))
            {
                C1TextBox txt = (C1TextBox)oFilter;
                txt.TextChanged += new EventHandler(txt_TextChanged);
            }
            if (oFilter.GetType() == typeof(TextBox))
            {
                TextBox txt = (TextBox)oFilter;
                txt.TextChanged += new EventHandler(txt_TextChanged);
            }
        }

        /// <summary>
        /// Sự kiện Text changed của TextBox, C1TextBox
        /// </summary>
        /// <param name="o">Control</param>
        /// <param name="s">EventArgs</param>
        private void txt_TextChanged(object o, EventArgs s)
        {
            // Combos are rebuilt before the rows are filtered, so their lists follow the text as
            // typed.
            Load_AllCombo();
            FilterByCombo();
        }

        /// <summary>
        /// Sự kiện Row change - chọn control A c lọc = C1Combo sẽ b lọc A c các 
        /// C1TextBox khác, C1Combo khác cũng A c lọc theo
        /// </summary>
        /// <param name="o">C1Combo</param>
        /// <param name="s">EventArgs</param>
        private void oCombo_RowChange(object o, EventArgs s)
        {
            C1Combo combo = (C1Combo)o;
            // The Tag "-2" marks a combo that Load_AllCombo is refilling; the RowChange fired by
            // that refill must not cascade or filter again.
            if (combo.Tag.ToString() == "-2")
                return;
            RowChange(combo);

            FilterByCombo();
        }

        /// <summary>
        /// Lấy ra A c control thuộc A c Filter load dữ liệu cho từng cái.
        /// </summary>
        public void Load_AllCombo()
        {
            foreach (var obj in filterControls)
            {
                if (obj.GetType() == typeof(C1Combo))
                {
                    C1Combo combo = (C1Combo)obj;
                    // Tag is set to "-2" before the refill and "0" after it; RowChange itself sets
                    // "-2" and then 1, so the final "0" overrides the 1.
                    combo.Tag = "-2";
                    RowChange(combo, combo.ValueMember, combo.DisplayMember);
                    combo.Tag = "0";
                }
            }
        }

        /// <summary>
        /// Refills every other combo from rows matching the current choices, leaving the combo the
        /// user just changed as it is.
        /// </summary>
        private void RowChange(C1Combo o)
        {
            foreach (var obj in this.filterControls)
            {
                if (obj.GetType() == typeof(C1Combo))
                {
                    C1Combo combo = (C1Combo)obj;
                    if (o.Name != combo.Name)
                    {
                        RowChange(combo, combo.ValueMember, combo.DisplayMember);
                    }
                }
            }
        }

        private void RowChange(C1Combo o, string pk, string dn)
        {
            // A combo whose value or display member is not a table column is left unchanged.
            if (!this.tableSource.Columns.Contains(pk) || !this.tableSource.Columns.Contains(dn))
                return;
            // The current choice is kept so it can be reselected after the list is rebuilt,
            // falling back to the "all" item at index 0.
            string selectedValue = o.SelectedValue == null ?
                string.Empty : o.SelectedValue.ToString();
            o.Tag = "-2";

            o.AddItemSeparator = '|';
            o.ClearItems();
            // Rows with an empty display value never show up as a choice.
            string filter = dn + " <> ''";
            filter += GetCombo(o);
            o.AddItem(string.Format("{0}|{1}", Constants._ALL, this.allComboValue));
            // Sorting by the display member and taking distinct (pk, dn) pairs gives one item per
            // pair; the same text with two keys appears twice.
            DataView dv = new DataView(this.tableSource) { RowFilter = filter, Sort = dn + " ASC" };

            DataView view = dv;
            bool distinct = true;
            string[] columns = new[] { pk, dn };
            DataTable dt = view.ToTable(distinct, columns);
            foreach (DataRow dr in dt.Rows)
            {
                o.AddItem(string.Format("{0}|{1}", dr[pk], dr[dn]));
            }
            // A zero ColumnWidth presumably hides the key column in the dropdown, leaving only the
            // display text visible.
            o.ColumnWidth = 0;
            int index = o.FindStringExact(selectedValue, 0, 0);
            o.SelectedIndex = (index == -1) ? 0 : index;
            o.Tag = 1;
        }
       
        /// <summary>
        /// Tạo chuỗi lọc A c từ các C1Combo
        /// </summary>
        /// <param name="o">C1Combo đang focus</param>
        /// <returns></returns>
        private string GetCombo(C1Combo o)
        {
            // Each clause starts with " and ", so the result is appended to an existing condition,
            // never used alone.
            string filter = string.Empty;

            foreach (var obj in filterControls)
            {
                if (obj.GetType() == typeof(C1Combo))
                {
                    C1Combo combo = (C1Combo)obj;
                    if ((o.Name != combo.Name) && combo.SelectedValue != null && combo.SelectedValue.ToString() != string.Empty && combo.SelectedValue.ToString() != Constants._ALL)
                    {
                        // Combos match on the display text, not the key.
                        filter += string.Format(" and {0} = '{1}'", combo.DisplayMember, combo.SelectedText.Replace("'", "''"));
                    }
                }
                else if (obj.GetType() == typeof(TextBox) || obj.GetType() == typeof(C1TextBox))
                {
                    TextBox txt = (TextBox)obj;
                    if (txt.Text.Trim() == string.Empty)
                        continue;
                    string[] values = txt.Text.Trim().Split(new[] { ',' });
                    // "(1<>1 " is false, so the OR chain matches only if some comma-separated term
                    // is found; "a, b" gives (1<>1 or col like '%a%' or col like '%b%').
                    string dieukien = "(1<>1 ";
                    // A TextBox Tag names the column it filters; when the Tag is empty the
                    // control's Name is used.
                    string colName = string.Concat(txt.Tag);
                    if (colName == string.Empty)
                    {
                        colName = txt.Name;
                    }
                    foreach (string value in values)
                        dieukien += string.Format(" or {0} like '%{1}%'", colName, value.Trim().Replace("'", "''"));
                    filter += string.Format(" and {0} ", dieukien + ")");
                }
            }
            return filter;
        }

        /// <summary>
        /// Thực hiện việc lọc theo A c gía trị từ C1Combo đang changed
        /// </summary>
        private void FilterByCombo()
        {
            if (!this.group) // FlexGrid Thu ng
            {
                // Rows whose "tt" cell reads "end" are never shown or hidden by the filter, so
                // they keep their current visibility.
                var hasTTCol = grdFlex.Cols.Contains("tt");
                grdFlex.Redraw = false;
                // All rows are shown first; each filter can only hide, so the visible rows meet
                // every filter at once.
                for (var i = grdFlex.Rows.Fixed; i < grdFlex.Rows.Count; i++)
                {
                    if (hasTTCol && (grdFlex.GetDataDisplay(i, "tt").ToLower() == "end"))
                        continue;
                    grdFlex.Rows[i].Visible = true;
                }

                foreach (var obj in filterControls)
                {
                    if (obj.GetType() == typeof(C1Combo))
                    {
                        C1Combo combo = (C1Combo)obj;
                        // Index 0 is the "all" item, so only a real choice hides rows.
                        if (combo.SelectedIndex > 0)
                        {
                            for (int i = grdFlex.Rows.Fixed; i < grdFlex.Rows.Count; i++)
                            {
                                if (hasTTCol && (grdFlex.GetDataDisplay(i, "tt").ToLower() == "end"))
                                    continue;
                                // Group node rows stay visible; only data rows are compared to the
                                // chosen key.
                                if (!grdFlex.Rows[i].IsNode)
                                    if (grdFlex.GetDataDisplay(i, combo.ValueMember) != combo.SelectedValue.ToString())
                                        grdFlex.Rows[i].Visible = false;
                            }
                        }
                    }
                    else if (obj.GetType() == typeof(TextBox) || obj.GetType() == typeof(C1TextBox))
                    {
                        Control txt = (Control)obj;
                        string colName = string.Concat(txt.Tag);
                        if (colName == string.Empty)
                        {
                            colName = txt.Name;
                        }
                        if (txt.Text != string.Empty)
                        {
                            // Unlike GetCombo, text is not trimmed before splitting and empty
                            // terms are skipped; a match is a case-insensitive substring of any
                            // term.
                            string[] values = txt.Text.Split(new[] { ',' });
                            for (int i = grdFlex.Rows.Fixed; i < grdFlex.Rows.Count; i++)
                            {
                                if (hasTTCol && (grdFlex.GetDataDisplay(i, "tt").ToLower() == "end"))
                                    continue;
                                bool isMatch = false;
                                foreach (string value in values)
                                {
                                    if (value == string.Empty)
                                        continue;
                                    if (!grdFlex.Rows[i].IsNode)
                                    {
                                        if (grdFlex.GetDataDisplay(i, colName).ToLower().Contains(value.ToLower().Trim()))
                                        {
                                            isMatch = true;
                                            break;
                                        }
                                    }
                                }
                                if (!isMatch)
                                    grdFlex.Rows[i].Visible = false;
                            }                            
                        }
                    }
                }
                UpdateTTColumn();
                grdFlex.Redraw = true;
            }
            else // FlexGrid ph c tạp
            {
                // Grouped grids cannot hide rows one by one, so the filtered table is reloaded and
                // the subtotals rebuilt.
                DataView dv = new DataView(this.tableSource); 
                string filter = "1=1";
                foreach (var obj in filterControls)
                {
                    if (obj.GetType() == typeof(C1Combo))
                    {
                        C1Combo combo = (C1Combo)obj;
                        if (combo.SelectedIndex > 0)
                        {
                            filter += string.Format(" and {0} = '{1}'", combo.DisplayMember, combo.SelectedText.Replace("'", "''"));
                        }
                    }
                    else if (obj.GetType() == typeof(TextBox) || obj.GetType() == typeof(C1TextBox))
                    {
                        TextBox txt = (TextBox)obj;
                        string colName = string.Concat(txt.Tag);
                        if (colName == string.Empty)
                        {
                            colName = txt.Name;
                        }
                        if (txt.Text != string.Empty)
                        {
                            // Single quotes are doubled so the typed text stays inside the LIKE
                            // literal; the whole text is one term, commas are not split here.
                            string filterString = txt.Text.Trim().Replace("'", "''");
                            filter += string.Format(" and {0} LIKE '%{1}%'", colName, filterString);
                        }
                    }
                }

                dv.RowFilter = filter;
                if (this.sOrderBy != string.Empty)
                {
                    dv.Sort = this.sOrderBy;
                }

                // Tag 0 during the reload and 1 after it flags the rebuild to other handlers of
                // this grid.
                grdFlex.Tag = 0;
                grdFlex.Redraw = false;
                GlobalModuls.Functions.Fg_FillDataSource(grdFlex, dv.ToTable());

                // The reload leaves no node rows, so a node is inserted again above each run of
                // equal values in the group column of the filtered rows.
                grdFlex.Subtotal(AggregateEnum.Count, 0, grdFlex.Cols[groupColumnName].Index, 0, "Tổng");
                grdFlex.Redraw = true;
                grdFlex.Tag = 1;
            }
            // Raised after either path, with null event args.
            if (AfterFilterGrid != null)
            {
                AfterFilterGrid(this, null);
            }
        }

        /// <summary>
        /// Update l ại số thứ tự tại column tt
        /// </summary>
        private void UpdateTTColumn()
        {
            // Numbering restarts at 1 after each group node and skips hidden rows, so three
            // visible rows under a node read 1, 2, 3.
            if (!grdFlex.Cols.Contains("STT"))
                return;

            int ordinal = 1;
            for (var i = grdFlex.Rows.Fixed; i < grdFlex.Rows.Count; i++)
            {
                if (grdFlex.Rows[i].IsNode)
                    ordinal = 1;
                else
                {
                    if (grdFlex.Rows[i].Visible)
                    {
                        grdFlex[i, "STT"] = ordinal;
                        ordinal++;
                    }
                }
            }
        }

        #endregion
    }    
}
