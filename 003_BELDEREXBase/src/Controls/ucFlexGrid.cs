/*
 * Extends the C1FlexGrid control with loading rows from a DataTable, text search over one to three
 * columns, row numbering in an "STT" column, summary and group totals, block copy, paste and
 * delete with undo and redo, .xls export and a context menu for freezing and hiding columns. Data
 * is copied into cells rather than bound, and the grid's own events (ValidateEdit, AfterEdit,
 * AfterFilter, AfterSort, AfterSelChange) drive renumbering, summary recalculation and the undo
 * stack. Several routines share state: the undo and redo lists, the clipboard cache, the summary
 * column list with SummaryRow, and Tag, where 0 makes AfterSelChange skip and "loc" makes
 * AfterFilter skip.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Drawing2D;
using System.IO;
using System.Collections.Specialized;
using System.Text.RegularExpressions;
using System.Linq;
using BELDEREX.Base.Utils;
using C1.Win.C1FlexGrid;
using BELDEREX.Base.Forms;

namespace BELDEREX.Base.Controls
{
    /// <summary>
    /// Beyond the base grid, its state lives in private fields: the undo and redo lists, the cached
    /// clipboard block, the summary column names and SummaryRow, the paired copy-column mappings
    /// and the hidden-column list used by the context menu.
    /// </summary>
    public class ucFlexGrid : C1.Win.C1FlexGrid.C1FlexGrid
    {
        public ucFlexGrid()
        {
            // InitializeComponent runs first because it sets the base properties and wires every
            // event handler. ShowDefaultMenuStrip below assigns ContextMenuStrip, which raises
            // ContextMenuStripChanged, and that handler returns at once when the menu is the
            // default one.
            InitializeComponent();

            // The undo and redo lists are created here and must exist before the first edit,
            // because ValidateEdit adds to listZ on every edit.
            listZ = new List<FgCellValue>();
            listY = new List<FgCellValue>();
            CreateDefaultMenuStrip();
            ShowDefaultMenuStrip();

            // With the grid's filtering on, every applied filter raises AfterFilter, which
            // renumbers STT and recalculates the summary row.
            base.AllowFiltering = true;
        }

        /// <summary>
        /// Returns a fixed array of colors in the form MyRenderer's constructor takes; entries are
        /// handed on in this order.
        /// </summary>
        private Color[] GetCustomPalette()
        {
            Color[] _list = { Color.Khaki, 
                                Color.FromArgb(0xd0, 0xd7, 0xe5),
                                Color.FromArgb(0xa9, 0xc4, 0xe9),
                                Color.FromArgb(0xf9, 0xfa, 0xfb),
                                Color.FromArgb(0xd7, 0xda, 0xe2),
                                Color.FromArgb(0xf9, 0xfc, 0xfd),
                                Color.FromArgb(0xd3, 0xdb, 0xe9),
                                Color.FromArgb(0x9e, 0xb6, 0xce),
                                Color.FromArgb(0xf9, 0xfc, 0xfd),
                                Color.FromArgb(0xd3, 0xdb, 0xe9),
                                Color.FromArgb(0x9e, 0xb6, 0xce),
                                Color.FromArgb(0xdd, 0xe0, 0xe3),
                                Color.FromArgb(0xbc, 0xc5, 0xd2),
                                Color.FromArgb(0x87, 0x9f, 0xb7),
                                Color.FromArgb(0xff, 0xd5, 0x8d),
                                Color.FromArgb(0xf2, 0x92, 0x3b),
                                Color.FromArgb(0xf2, 0x92, 0x3b),
                                Color.FromArgb(0xe4, 0xec, 0xf7), 
                                Color.FromArgb(0x9e, 0xb6, 0xce),
                                Color.FromArgb(0xff, 0xd5, 0x8d),
                                Color.FromArgb(0xf2, 0x95, 0x35), 
                                Color.FromArgb(0xbb, 0xc4, 0xd1),
                                Color.FromArgb(0x87, 0x9f, 0xb7),
                                Color.FromArgb(0xf1, 0xc0, 0x5c), 
                                Color.FromArgb(0xf2, 0x95, 0x35) };

            return _list;
        }
        
        /// <summary>
        /// Adds a hidden grid column, named and captioned after the table column, for every table
        /// column the grid lacks, so SetDataSource then fills every table column. Existing grid
        /// columns keep their settings. For example, a grid with STT and Name loading a table with
        /// Name and Code gains a hidden Code column.
        /// </summary>
        private void SetDataSource_FillAllColumns(DataTable dtSource)
        {
            // Row -1, OnSetDataSource and a Tag of 0 all make AfterSelChange return early while
            // columns are added; Tag stays 0 after this method.
            this.Row = -1;
            this.OnSetDataSource = true;
            this.Tag = 0;
            this.Rows.Count = this.Rows.Fixed;

            foreach (DataColumn dc in dtSource.Columns)
            {
                if (!this.Cols.Contains(dc.ColumnName))
                {
                    C1.Win.C1FlexGrid.Column flexColumn = this.Cols.Add();
                    flexColumn.Name = dc.ColumnName;
                    flexColumn.Caption = dc.ColumnName;
                    flexColumn.Visible = false;
                }
            }

            SetDataSource(dtSource);
        }

        public void SetDataSource(DataTable dtSource, bool fillAllColumns)
        {
            // Loads the table after first adding hidden grid columns for table columns the grid
            // does not have.
            this.SetDataSource_FillAllColumns(dtSource);
        }

        public void SetDataSource(DataTable dtSource)
        {
            // Clearing the cursor row and raising OnSetDataSource keep AfterSelChange from
            // restyling while rows are rebuilt; the flag is lowered at the end.
            this.Row = -1;
            this.OnSetDataSource = true;

            // Grid columns are matched to table columns by name, not position. Grid columns with
            // no matching table column stay empty, and table columns with no grid column are
            // ignored.
            List<Column> dsFgColumn = new List<Column>();
            //Row đếm lại
            this.Rows.Count = this.Rows.Fixed;
            //tạo collection chứa các cột tương ứng trong datasource
            foreach (Column flexColumn in this.Cols)
            {
                if (dtSource.Columns.Contains(flexColumn.Name))
                    dsFgColumn.Add(flexColumn);
            }
            //set row=datasourcerow
            this.Rows.Count = this.Rows.Fixed + dtSource.Rows.Count;
            // Cutting the row count back to the fixed rows first drops every old data row,
            // including any summary row or group node, so the new rows start blank.
            int flexRowIndex = this.Rows.Fixed;
            foreach (DataRow dr in dtSource.Rows)
            {
                foreach (Column flexColumn in dsFgColumn)
                {
                    // A DBNull value is skipped, leaving the freshly created cell empty; the
                    // numeric getters then read it as 0.
                    if (dr[flexColumn.Name] == DBNull.Value)
                        continue;
                    this[flexRowIndex, flexColumn.Index] = dr[flexColumn.Name];
                }
                flexRowIndex++;
            }
            // After copying, STT is renumbered, the summary column list is dropped because its row
            // went with the old rows, and undo and redo are emptied because their stored row and
            // column indexes no longer refer to the same data.
            SetSTT();
            m_ListSummaryCols = null;
            listZ.Clear();
            listY.Clear();
            OnSetDataSource = false;
        }

        /// <summary>
        /// Resize lại column theo kích thước của grid sao cho grid phủ kín toàn bộ grid
        /// </summary>
        /// <param name="colName">Tên cột</param>
        /// <param name="minWidth">Độ rộng min của cột co dãn, tránh cột bị thụt lùi</param>
        /// <param name="maxWidth">Độ rộng max của cột</param>
        public void ResizeColumns(string colName, int minWidth, int maxWidth)
        {
            // Gives colName the width left over after all other visible columns, fixed ones
            // included, clamped to minWidth and maxWidth. For example, a 900-pixel client area
            // with other visible columns totalling 650 gives 250; with minWidth 300 the column
            // gets 300. colName is left out of the sum whether or not it is visible.
            int gridWidth = this.ClientSize.Width;
            int maxLeft = 0;
            for (int i = 0; i < this.Cols.Count; i++)
            {
                if (!this.Cols[i].Visible || this.Cols[i].Name == colName) continue;
                maxLeft += this.Cols[i].Width;
            }
            int colWidth = gridWidth - maxLeft;
            if (colWidth < minWidth) this.Cols[colName].Width = minWidth;
            else if (colWidth > maxWidth) this.Cols[colName].Width = maxWidth;
            else this.Cols[colName].Width = colWidth;
        }

        private ucFlexGrid CloneGrid(ucFlexGrid flex)
        {
            // Copies a grid by writing it to XML in memory and reading that into a new ucFlexGrid;
            // the position is reset to 0 so ReadXml starts at the beginning of what was written.
            MemoryStream stream = new MemoryStream();

            flex.WriteXml(stream);
            stream.Position = 0;

            ucFlexGrid flex2 = new ucFlexGrid();
            flex2.ReadXml(stream);

            return flex2;
        }

        #region Xuat Excel
        /// <summary>
        /// Xuat du lieu ra excel
        /// </summary>
        /// <param name="filename">Ten file</param>
        public void ExportExcel(string filename)
        {
            // Asks for a target path and, on OK, saves with fixed cells, visible rows and columns
            // only, and merged ranges. The name argument is both the suggested file name, with
            // .xls added, and the sheet name. Cancelling saves nothing and shows no message.
            SaveFileDialog SaveFileDialog1 = new SaveFileDialog();
            SaveFileDialog1.InitialDirectory = "C:\\";
            SaveFileDialog1.FileName = filename + ".xls";
            SaveFileDialog1.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            SaveFileDialog1.Title = "Chọn file Excel";
            SaveFileDialog1.FilterIndex = 1;
            SaveFileDialog1.RestoreDirectory = true;
            if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.SaveExcel(SaveFileDialog1.FileName, filename, FileFlags.IncludeFixedCells | FileFlags.VisibleOnly | FileFlags.SaveMergedRanges);
                BaseMessages.ShowInformationMessage(string.Format("Đã lưu thành công file[{0}]", SaveFileDialog1.FileName));
            }
            
        }

        #endregion

        /// <summary>
        /// Filter gird theo cột
        /// </summary>
        /// <param name="colName">Column name</param>
        public void Filter(string colName, string search)
        {
            // The search text and each row's display text are normalized the same way (trimmed,
            // lowercased, spaces removed, passed through RemoveVietnameseSign) and a row stays
            // visible when its text contains the search text. For example, search " AB c" becomes
            // "abc" and matches display text "Xab C1". An empty or all-space search shows every
            // data row. Group node rows keep their visibility; HideEmptyGroups can be called
            // afterwards.
            string find = search.Trim().ToLower().Replace(" ", "").RemoveVietnameseSign();
            BeginUpdate();
            for (int i = this.Rows.Fixed; i < this.Rows.Count; i++)
            {
                if (this.Rows[i].IsNode) continue;
                if (search.Trim() == "")
                {
                    this.Rows[i].Visible = true;
                    continue;
                }
                string value = this.GetDataDisplay(i, colName).ToLower().Replace(" ", "").RemoveVietnameseSign();
                //Filter                
                if (value.Contains(find))
                {
                    this.Rows[i].Visible = true;
                    continue;
                }
                else
                    this.Rows[i].Visible = false;
            }
            EndUpdate();
        }

        /// <summary>
        /// Same matching as the one-column Filter; a row stays visible when either column's text
        /// contains the search text.
        /// </summary>
        public void Filter(string colName1,string colName2, string search)
        {
            string find = search.Trim().ToLower().Replace(" ", "").RemoveVietnameseSign();
            BeginUpdate();
            for (int i = this.Rows.Fixed; i < this.Rows.Count; i++)
            {
                if (this.Rows[i].IsNode) continue;
                if (search.Trim() == "")
                {
                    this.Rows[i].Visible = true;
                    continue;
                }
                string value = this.GetDataDisplay(i, colName1).ToLower().Replace(" ", "").RemoveVietnameseSign();
                string value2 = this.GetDataDisplay(i, colName2).ToLower().Replace(" ", "").RemoveVietnameseSign();
                //Filter                
                if (value.Contains(find) || value2.Contains(find))
                {
                    this.Rows[i].Visible = true;
                    continue;
                }
                else
                    this.Rows[i].Visible = false;
            }
            EndUpdate();
        }
        /// <summary>
        /// Three-column form of Filter; a row stays visible when any of the three columns contains
        /// the normalized search text.
        /// </summary>
        public void Filter(string colName1, string colName2, string colName3, string search)
        {
            string find = search.Trim().ToLower().Replace(" ", "").RemoveVietnameseSign();
            BeginUpdate();
            for (int i = this.Rows.Fixed; i < this.Rows.Count; i++)
            {
                if (this.Rows[i].IsNode) continue;
                if (search.Trim() == "")
                {
                    this.Rows[i].Visible = true;
                    continue;
                }
                string value = this.GetDataDisplay(i, colName1).ToLower().Replace(" ", "").RemoveVietnameseSign();
                string value2 = this.GetDataDisplay(i, colName2).ToLower().Replace(" ", "").RemoveVietnameseSign();
                string value3 = this.GetDataDisplay(i, colName3).ToLower().Replace(" ", "").RemoveVietnameseSign();
                //Filter                
                if (value.Contains(find) || value2.Contains(find) || value3.Contains(find))
                {
                    this.Rows[i].Visible = true;
                    continue;
                }
                else
                    this.Rows[i].Visible = false;
            }
            EndUpdate();
        }
        /// <summary>
        /// Filter theo group
        /// </summary>
        public void HideEmptyGroups()
        {
            // Sets each group node visible exactly when some visible data row lies in its subtree.
            // From a node the scan walks down, passes over deeper nodes, stops at the next node of
            // the same or a higher level and succeeds at the first visible data row. For example,
            // node A (level 0), node B (level 1), one hidden row, node C (level 0): both A and B
            // are hidden.
            this.BeginUpdate();
            for (int r = this.Rows.Fixed; r < this.Rows.Count; r++)
            {
                if (this.Rows[r].IsNode)
                {
                    bool nonEmpty = false;
                    for (int i = r + 1; i < this.Rows.Count; i++)
                    {
                        if (this.Rows[i].IsNode)
                        {
                            if (this.Rows[i].Node.Level <= this.Rows[r].Node.Level) break;
                            continue;
                        }
                        if (this.Rows[i].Visible)
                        {
                            nonEmpty = true;
                            break;
                        }
                    }
                    this.Rows[r].Visible = nonEmpty;
                }
            }
            this.EndUpdate();
        }

        /// <summary>
        /// Set STT cho các dòng có tên cột là "STT"
        /// </summary>
        public void SetSTT()
        {
            // Numbers rows straight through, without restarting at group nodes.
            SetSTT(false);
        }

        /// <summary>
        /// Writes 1, 2, 3 and so on into the STT column of visible data rows in display order,
        /// skipping rows hidden directly or by a collapsed group; with reIndexOnGroup each group
        /// node restarts the count. For example, rows node, a, b, node, c give a=1, b=2, c=3, or
        /// c=1 when reIndexOnGroup is true. Hidden rows keep their old numbers. Does nothing
        /// without a column named STT.
        /// </summary>
        public void SetSTT(bool reIndexOnGroup)
        {
            if (!this.Cols.Contains("STT"))
                return;

            int Col = this.Cols["STT"].Index;
            int stt = 1;
            for (int i = this.Rows.Fixed; i < this.Rows.Count; i++)
            {
                if (this.Rows[i].IsNode)
                {
                    if (reIndexOnGroup)
                        stt = 1;
                    continue;
                }
                if (!this.Rows[i].Visible || !this.Rows[i].IsVisible)
                    continue;
                this[i, Col] = stt;
                stt++;
            }
        }

        /// <summary>
        /// Removes every data row while keeping columns, styles and menus. Tag is swapped to 0 so
        /// AfterSelChange skips its styling while the selection disappears, then the caller's Tag
        /// is put back; undo and redo are emptied because their indexes would point at rows that no
        /// longer exist.
        /// </summary>
        public void ClearRows()
        {
            object tag = this.Tag;
            this.Tag = 0;
            BeginUpdate();
            this.Rows.Count = this.Rows.Fixed;
            this.Row = -1;
            listZ.Clear();
            listY.Clear();
            EndUpdate();
            this.Tag = tag;
        }

        /// <summary>
        /// Turns the column into a drop-down that stores source_ColID and shows source_ColName,
        /// both as strings, so a cell must hold the ID string to show its name. firstRow_Is_Empty
        /// puts a blank entry first. ListDictionary.Add throws on a repeated key, so duplicate IDs,
        /// or an empty ID together with the blank entry, make this throw.
        /// </summary>
        public void LoadDataMap(string fgColumnName, DataTable dtSource, string source_ColID, string source_ColName, bool firstRow_Is_Empty)
        {
            // The map keys are strings, so the column is made a string column to hold values of
            // the same type.
            this.Cols[fgColumnName].DataType = typeof(string);
            ListDictionary dm = new ListDictionary();
            if (firstRow_Is_Empty)
                dm.Add("", "");
            foreach (DataRow row in dtSource.Rows)
            {
                dm.Add(row[source_ColID].ToString(), row[source_ColName].ToString());
            }
            this.Cols[fgColumnName].DataMap = dm;
        }

        /// <summary>
        /// Builds the same kind of map but attaches it to a cell style, so it applies only to cells
        /// given that style and leaves the column's data type alone. SetCopyValue checks for this
        /// style-level map before the column-level one.
        /// </summary>
        public void LoadDataMap(CellStyle cs, DataTable dtSource, string source_ColID, string source_ColName, bool firstRow_Is_Empty)
        {
            ListDictionary dm = new ListDictionary();
            if (firstRow_Is_Empty)
                dm.Add("", "");
            foreach (DataRow row in dtSource.Rows)
            {
                dm.Add(row[source_ColID].ToString(), row[source_ColName].ToString());
            }
            cs.DataMap = dm;
        }

        /// <summary>
        /// Fills the column's drop-down with the source_ColName column of dtSource joined by "|".
        /// Nothing happens if the grid lacks the column or the table has no columns.
        /// </summary>
        public void LoadComboList(string fgColumnName, DataTable dtSource, string source_ColName)
        {
            // For example, rows A, B and C give "A|B|C" once the trailing separator is cut; a
            // table with columns but no rows sets an empty list.
            if (dtSource.Columns.Count > 0 && this.Cols.Contains(fgColumnName))
            {
                string comboList = "";

                foreach (DataRow dr in dtSource.Rows)
                {
                    comboList = comboList + dr[source_ColName].ToString() + "|";
                }

                if (comboList.Length > 0)
                    comboList = comboList.Substring(0, comboList.Length - 1);

                this.Cols[fgColumnName].ComboList = comboList;
            }
        }

        /// <summary>
        /// Same as the named form but reads each row's first column.
        /// </summary>
        public void LoadComboList(string fgColumnName, DataTable dtSource)
        {
            if (dtSource.Columns.Count > 0 && this.Cols.Contains(fgColumnName))
            {
                string comboList = "";
                foreach (DataRow dr in dtSource.Rows)
                {
                    comboList = comboList + dr[0].ToString() + "|";
                }
                if (comboList.Length > 0)
                    comboList = comboList.Substring(0, comboList.Length - 1);
                this.Cols[fgColumnName].ComboList = comboList;
            }
        }

        #region Get Value From GridFlex
        /// <summary>
        /// Empty display text reads as 0. Otherwise the raw cell value, not its formatted display
        /// text, is turned into a string and parsed with decimal.Parse under the current culture,
        /// so non-numeric content throws FormatException.
        /// </summary>
        public decimal GetDecimalValue(int row, int col)
        {
            decimal value = 0;
            if(this.GetDataDisplay(row,col) != "") 
                value = decimal.Parse(this[row, col].ToString());
            return value;
        }

        /// <summary>
        /// Unlike the other by-name getters, this one checks the column first and throws a plain
        /// Exception naming the missing column.
        /// </summary>
        public decimal GetDecimalValue(int row, string colName)
        {
            if (this.Cols.Contains(colName))
                return GetDecimalValue(row, this.Cols[colName].Index);
            else
                throw new Exception(string.Format("Không có cột: {0} trong grid", colName));
        }

        /// <summary>
        /// Same rule as GetDecimalValue with int.Parse, so a stored 2.5 throws instead of being
        /// rounded.
        /// </summary>
        public int GetIntValue(int row, int col)
        {
            int value = 0;
            if(this.GetDataDisplay(row,col) != "")
                value = int.Parse(this[row, col].ToString());
            return value;
        }

        public int GetIntValue(int row, string colName)
        {
            return GetIntValue(row, this.Cols[colName].Index);
        }

        public bool GetBoolValue(int row, string colName)
        {
            return GetBoolValue(row, this.Cols[colName].Index);
        }

        /// <summary>
        /// True only when the display text is "true" in any letter case; empty, "false" and any
        /// other text give false without throwing.
        /// </summary>
        public bool GetBoolValue(int row, int col)
        {
            bool value = false;
            if (this.GetDataDisplay(row, col).ToLower() == "true")
                value = true;
            return value;
        }

        /// <summary>
        /// Same rule with byte.Parse; values outside 0 to 255 throw OverflowException.
        /// </summary>
        public byte GetByteValue(int row, int col)
        {
            byte value = 0;
            if (this.GetDataDisplay(row, col) != "")
                value = byte.Parse(this[row, col].ToString());
            return value;
        }

        public byte GetByteValue(int row, string colName)
        {
            return GetByteValue(row, this.Cols[colName].Index);
        }

        /// <summary>
        /// Same rule with short.Parse, which accepts -32768 to 32767.
        /// </summary>
        public short GetShortValue(int row, int col)
        {
            short value = 0;
            if (this.GetDataDisplay(row, col) != "")
                value = short.Parse(this[row, col].ToString());
            return value;
        }

        public short GetShortValue(int row, string colName)
        {
            return GetShortValue(row, this.Cols[colName].Index);
        }
        #endregion

        #region Get selected Value From GridFlex
        /// <summary>
        /// Reads the raw value in the cursor row this.Row; SetDataSource and ClearRows set that row
        /// to -1 until a row is selected again.
        /// </summary>
        public object GetSelectedRowData(int colIndex)
        {
            return this[this.Row, colIndex];
        }

        public object GetSelectedRowData(string colName)
        {
            return GetSelectedRowData(this.Cols[colName].Index);
        }

        /// <summary>
        /// Returns the text as shown in the cursor row, after formatting and any data-map lookup.
        /// </summary>
        public string GetSelectedRowDataDisplay(int colIndex)
        {
            return GetDataDisplay(this.Row, colIndex);
        }

        public string GetSelectedRowDataDisplay(string colName)
        {
            return GetSelectedRowDataDisplay(this.Cols[colName].Index);
        }
        #endregion
        /// <summary>
        /// AfterRowChange is raised only when the top row of the selection changes, so moving
        /// between columns of one row does not raise it.
        /// </summary>
        private void ucC1FlexGrid_AfterRowColChange(object sender, C1.Win.C1FlexGrid.RangeEventArgs e)
        {
            if(e.NewRange.r1 != e.OldRange.r1)
                if (AfterRowChange != null)
                    AfterRowChange(this, e);
        }

        /// <summary>
        /// Node rows created by the base grid's subtotal are made read-only.
        /// </summary>
        private void ucC1FlexGrid_AfterSubtotal(object sender, SubtotalEventArgs e)
        {
            //không cho sửa dòng group
            this.Rows[e.NewRowIndex].AllowEditing = false;        
        }


        #region Copy & Paste        
        /// <summary>
        /// Splits tab-separated clipboard text into rows of cells. A trailing CRLF is forced before
        /// splitting and the last split piece is then dropped. For example, "a\tb" becomes
        /// "a\tb\r\n", which splits into ["a\tb", ""] and leaves one row of two cells. Text that
        /// already ends in CRLF loses only its empty tail. Text with CRLF only between lines, and
        /// none at the end, gets one appended and keeps its last line.
        /// </summary>
        private List<List<string>> ClipboardTextToList(string inputStr)
        {
            if (!inputStr.EndsWith("\r\n")) 
                inputStr += "\r\n";
            List<List<string>> result = new List<List<string>>();
            List<string> rows = Regex.Split(inputStr, "\r\n").ToList();
            rows.RemoveAt(rows.Count - 1);
            foreach (var row in rows)
            {
                List<string> values = Regex.Split(row, "\t").ToList();
                result.Add(values);
            }
            return result;
        }

        /// <summary>
        /// Builds two copies of the selected block, skipping hidden rows and columns: tab- and
        /// CRLF-separated display text for the system clipboard, and raw cell values as strings in
        /// ClipboardData. m_FgClipBoardData keeps the text so DoPaste can tell whether the
        /// clipboard still holds this grid's copy and then paste raw values, such as data-map keys,
        /// instead of shown names.
        /// </summary>
        private void DoCopy()
        {
            CellRange cr = this.Selection;
            System.Text.StringBuilder sbValue = new System.Text.StringBuilder();
            // ClipboardData is rebuilt from scratch; curRow indexes its rows and advances only for
            // rows that are copied.
            ClipboardData.Clear();
            int curRow = -1;
            for (int r = cr.r1; r <= cr.r2; r++)
            {
                if (!this.Rows[r].Visible) continue;
                if (!this.Rows[r].IsVisible) continue;
                ClipboardData.Add(new List<string>());
                curRow++;
                for (int c = cr.c1; c <= cr.c2; c++)
                {
                    if (!this.Cols[c].Visible)
                        continue;
                    sbValue.Append(GetDataDisplay(r, c));
                    if (c < cr.c2)
                        sbValue.Append("\t");
                    // Appending "" turns a null cell into an empty string and any other value into
                    // its ToString text.
                    ClipboardData[curRow].Add(this[r, c] + "");
                }
                if (r < cr.r2)
                    sbValue.Append(Environment.NewLine);
            }
            Clipboard.Clear();
            Clipboard.SetText(sbValue.ToString());
            m_FgClipBoardData = sbValue.ToString();
        }

        /// <summary>
        /// Pastes either the cached raw block or the parsed clipboard text into the selection in
        /// one of three shapes, then raises AfterCopyAndPasted with the target cells. Cells go
        /// through SetCopyValue, which may leave a cell unchanged, yet every target is listed with
        /// the text sent to it. isOnPasting stays true during the writes so AfterEdit handlers can
        /// tell a paste from a single edit.
        /// </summary>
        private void DoPaste()
        {            
            BeginUpdate();
            isOnPasting = true;
            lstCellPaste = new List<FgCellValue>();
            string clipboardData = Clipboard.GetText();
            // When the clipboard text equals what DoCopy last placed there, the raw values already
            // in ClipboardData are reused; otherwise the text is split by ClipboardTextToList.
            if (m_FgClipBoardData != clipboardData)
            {
                ClipboardData = ClipboardTextToList(clipboardData);
            }
            int getRows = ClipboardData.Count;
            CellRange cr = this.Selection;

            // A single value fills every visible data cell of the selection; for example, one
            // copied cell holding 5 pasted over a 3x2 selection writes 5 into all six cells that
            // accept it.
            if (getRows == 1 && ClipboardData[0].Count == 1)
            {
                for (int r = cr.r1; r <= cr.r2; r++)
                {
                    if(r < this.Rows.Fixed || this.Rows[r].IsNode) continue;
                    if (!this.Rows[r].Visible || !this.Rows[r].IsVisible) continue;
                    for (int c = cr.c1; c <= cr.c2; c++)
                    {
                        if(!this.Cols[c].Visible) continue;
                        SetCopyValue(r, c, ClipboardData[0][0]);
                        lstCellPaste.Add(new FgCellValue { Row = r, Col = c, Text = ClipboardData[0][0] });
                    }
                }
            }
            else if (getRows == 1)
            {
                // One row of several values is repeated on every selected visible data row,
                // starting at the selection's left column and running right for as many values as
                // were copied, even past the selection's right edge. A hidden column still uses up
                // one value, which SetCopyValue then does not write.
                for (int r = cr.r1; r <= cr.r2; r++)
                {
                     if(r < this.Rows.Fixed || this.Rows[r].IsNode) continue;
                    if (!this.Rows[r].Visible || !this.Rows[r].IsVisible) continue;
                    for (int c = 0; c < ClipboardData[0].Count; c++)
                    {
                        SetCopyValue(r, cr.c1 + c, ClipboardData[0][c]);
                        lstCellPaste.Add(new FgCellValue { Row = r, Col = cr.c1 + c, Text = ClipboardData[0][c] });
                    }
                }
            }
            else
            {
                // A block of several rows is laid out from the selection's top-left cell
                // regardless of the selection's size, stepping over hidden rows and columns so
                // values land on visible cells. For example, a 2x2 block pasted at row 3, column 1
                // with column 2 hidden writes rows 3 and 4, columns 1 and 3. Values running past
                // the last row or column are dropped.
                int flexRow = cr.r1;
                for (int r = 0; r < ClipboardData.Count; r++)
                {
                    // flexCol restarts at the left column for each clipboard row, while flexRow
                    // only moves forward, so each clipboard row goes to the next visible grid row.
                    int flexCol = cr.c1;
                    while (flexRow < this.Rows.Count && !this.Rows[flexRow].Visible)
                        flexRow++;
                    for (int c = 0; c < ClipboardData[r].Count; c++)
                    {
                        while (flexCol < this.Cols.Count && !this.Cols[flexCol].Visible)
                            flexCol++;
                        if (flexRow < this.Rows.Count && this.Rows[flexRow].Visible &&
                            flexCol < this.Cols.Count && this.Cols[flexCol].Visible)
                        {
                            SetCopyValue(flexRow, flexCol, ClipboardData[r][c]);
                            lstCellPaste.Add(new FgCellValue { Row = flexRow, Col = flexCol, Text = ClipboardData[r][c] });
                        }
                        flexCol++;
                    }
                    flexRow++;
                }
            }

            // Updates resume and isOnPasting drops before the event, so handlers see a repainted
            // grid and a false flag.
            EndUpdate();
            isOnPasting = false;

            if (AfterCopyAndPasted != null)
            {
                AfterCopyAndPasted(this, new ListCellPastedEventArgs(lstCellPaste));
            }
            this.ResetMergedRange();
        }

        /// <summary>
        /// Clears selected cells in visible, editable data rows and visible columns. Each cell goes
        /// through StartEditing, and a cell it refuses is left alone. A display column registered
        /// with AddCopyColumns also clears its paired ID column; other columns are cleared only if
        /// the column allows editing. AfterEdit is raised by hand for every cell StartEditing
        /// accepted, so summary totals follow, and isOnDeleting is true throughout.
        /// </summary>
        private void DoDelete()
        {
            BeginUpdate();
            isOnDeleting = true;
            CellRange cr = this.Selection;

            for (int r = cr.r1; r <= cr.r2; r++)
            {
                if (r < this.Rows.Fixed || this.Rows[r].IsNode) continue;
                if (!this.Rows[r].Visible || !this.Rows[r].IsVisible) continue;

                for (int c = cr.c1; c <= cr.c2; c++)
                {
                    if (this.Rows[r].AllowEditing && this.Rows[r].Visible && this.Cols[c].Visible)
                    {
                        if (this.StartEditing(r, c))
                        {

                            #region Copy nhieu cot
                            // Looks for a paired ID column for this display column; fg_colID stays
                            // empty when there is none.
                            string fg_colID = "";
                            string fgColDisplay = this.Cols[c].Name;
                            foreach (var item in listCopyColumns)
                            {
                                if (item.FgColDisplay == fgColDisplay)
                                {
                                    fg_colID = item.FgColID;
                                    break;
                                }
                            }
                            #endregion
                            if (fg_colID != "")
                            {
                                this[r, c] = null;
                                this[r, fg_colID] = null;
                            }
                            else if (this.Cols[c].AllowEditing)
                                this[r, c] = null;
                            // The editor opened by StartEditing is closed before OnAfterEdit, so
                            // AfterEdit handlers read the value just written.
                            this.FinishEditing(true);
                            this.FinishEditing(false);
                            this.OnAfterEdit(new RowColEventArgs(r, c));
                        }
                        else this.FinishEditing();
                    }
                }
            }
            isOnDeleting = false;
            EndUpdate();
            this.ResetMergedRange();
        }

        /// <summary>
        /// Writes one pasted value into a cell of a visible, editable row and visible column. For a
        /// paired copy column the value is looked up in the source table's display column and, on a
        /// match, the text goes here and the matching ID into the paired column. For a data-map
        /// column the value must match an entry's shown text, after normalizing, or its key, and
        /// the key is stored. Without a match nothing is written. Other editable columns take the
        /// value as is.
        /// </summary>
        private void SetCopyValue(int row, int col, object value)
        {
            if (this.Rows[row].AllowEditing && this.Rows[row].Visible && this.Cols[col].Visible)
            {
                if (this.StartEditing(row, col))
                {
                    #region Copy nhieu cot
                    string fg_colID = "";
                    string fgColDisplay = this.Cols[col].Name;
                    DataTable source = new DataTable();
                    string source_colID = "";
                    string source_colDisplay = "";
                    foreach (var item in listCopyColumns)
                    {
                        if (item.FgColDisplay == fgColDisplay)
                        {
                            fg_colID = item.FgColID;
                            source = item.Source;
                            source_colID = item.SourceColID;
                            source_colDisplay = item.SourceColDisplay;
                            break;
                        }
                    }
                    #endregion
                    if (fg_colID != "")
                    {
                        // Single quotes are doubled so text such as it's stays inside the quoted
                        // literal of the DataTable.Select expression; source_colDisplay goes into
                        // the expression as written.
                        string query = source_colDisplay + " = '" + value.ToString().Replace("'","''") + "'";

                        DataRow[] rows = source.Select(query);                        
                        for (int i = 0; i < rows.Length; i++)
                        {
                            DataRow dataRow = rows[i];
                            // Only the first matching source row is used, even when several rows
                            // share the same display text.
                            this[row, col] = value;
                            this[row, fg_colID] = dataRow[source_colID];
                            break;
                        }
                    }
                    else if (this.Cols[col].AllowEditing)
                    {
                        // A map attached to the cell's own style, such as one set by the CellStyle
                        // form of LoadDataMap, takes precedence over the column's map.
                        CellStyle cs = this.GetCellStyle(row, col);
                        if (cs != null && cs.DataMap != null)
                        {
                            ListDictionary dm = (ListDictionary)cs.DataMap;
                            bool isValid = false;
                            foreach (var key in dm.Keys)
                            {
                                object item = key;
                                // Both sides are trimmed, lowercased, stripped of spaces, tabs,
                                // line breaks and double quotes, so a pasted "Open " in quotes
                                // matches an entry shown as open; on a match the value becomes the
                                // entry's key.
                                if (Regex.Replace(dm[item].ToString().Trim().ToLower().Replace(" ", ""), "\\t|\\n|\\r", "").Replace("\"", "") == Regex.Replace(value.ToString().Trim().ToLower().Replace(" ", ""), "\\t|\\n|\\r", "").Replace("\"", ""))
                                {
                                    value = item;
                                    isValid = true;
                                    break;
                                }
                            }
                            if (!isValid)
                            {
                                // The second pass compares trimmed keys, which is how raw values
                                // cached by DoCopy, such as IDs, find their entry.
                                foreach (var key in dm.Keys)
                                {
                                    object item = key;
                                    if (item.ToString().Trim() == value.ToString().Trim())
                                    {
                                        value = item;
                                        isValid = true;
                                        break;
                                    }
                                }
                            }
                            // A value that matches neither a shown text nor a key is ignored, and
                            // the cell keeps its old content.
                            if (isValid)
                            {
                                this[row, col] = value;
                            }
                        }
                        else if (this.Cols[col].DataMap != null)
                        {
                            ListDictionary dm = (ListDictionary)this.Cols[col].DataMap;
                            bool isValid = false;
                            foreach (var key in dm.Keys)
                            {
                                object item = key;
                                // On this column-level path both sides are lowercased and
                                // stripped of spaces, tabs and line breaks before comparing.
                                if (Regex.Replace(dm[item].ToString().Trim().ToLower().Replace(" ", ""), "\\t|\\n|\\r", "") == Regex.Replace(value.ToString().Trim().ToLower().Replace(" ", ""), "\\t|\\n|\\r", ""))
                                {
                                    value = item;
                                    isValid = true;
                                    break;
                                }
                            }
                            if (!isValid)
                            {
                                foreach (var key in dm.Keys)
                                {
                                    object item = key;
                                    if (item.ToString().Trim() == value.ToString().Trim())
                                    {
                                        value = item;
                                        isValid = true;
                                        break;
                                    }
                                }
                            }
                            if (isValid)
                            {
                                this[row, col] = value;
                            }
                        }
                        else this[row, col] = value;
                    }

                    // Closing the editor and raising AfterEdit by hand follows the same order as
                    // DoDelete, so AfterEdit handlers see each pasted cell.
                    this.FinishEditing(true);
                    this.FinishEditing(false);
                    this.OnAfterEdit(new RowColEventArgs(row, col));
                }
                else
                    this.FinishEditing();
            }
        }

        #endregion

        #region Key press event

        /// <summary>
        /// Ctrl+E exports. Ctrl+C, Ctrl+V and Delete run this grid's own copy, paste and delete
        /// only while AutoClipboard is off, so the base grid's clipboard handling and these
        /// routines do not both act; paste and delete also need AllowEditing, and Delete counts
        /// only without Ctrl or Shift. Ctrl+Z and Ctrl+Y follow below when editing is allowed.
        /// </summary>
        private void ucFlexGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == (Keys.Control | Keys.E))
                ExportExcel("data");
            else if (e.KeyData == (Keys.Control | Keys.C))
            {
                if (!this.AutoClipboard)
                    DoCopy();
            }
            else if (e.KeyData == (Keys.Control | Keys.V))
            {
                if (this.AllowEditing && !this.AutoClipboard)
                    DoPaste();
            }
            else if (!e.Control && !e.Shift && e.KeyCode == Keys.Delete)
            {
                if (this.AllowEditing && !this.AutoClipboard)
                    DoDelete();
            }


            if (this.AllowEditing)
            {
                // Undo takes the last entry, saves the cell's current value onto the redo stack,
                // writes the old value back and moves the cursor to that cell. Row and column
                // indexes are stored as they were at edit time, so entries will point at other
                // cells if rows have since been sorted or moved.
                if (e.KeyData == (Keys.Z | Keys.Control))
                {
                    // An empty undo stack makes the key do nothing.
                    if (listZ.Count == 0)
                        return;
                    // For example, after the user changes cell (4, 2) from 10 to 12, ValidateEdit
                    // stored (4, 2, 10); Ctrl+Z writes 10 back and pushes (4, 2, 12) onto listY,
                    // and Ctrl+Y then writes 12 and pushes (4, 2, 10) onto listZ again.
                    int row = listZ[listZ.Count - 1].Row;
                    int col = listZ[listZ.Count - 1].Col;
                    object txt = listZ[listZ.Count - 1].Text;
                    // add vào list lưu redo
                    FgCellValue cellValue = new FgCellValue();
                    cellValue.Row = row;
                    cellValue.Col = col;
                    cellValue.Text = this[row, col];
                    listY.Add(cellValue);
                    // back lại giá trị cũ
                    this[row, col] = txt;
                    this.Row = row;
                    this.Col = col;
                    listZ.RemoveAt(listZ.Count - 1);
                    // The old value is written through the indexer rather than an editor, so
                    // ValidateEdit adds no new undo entry; AfterEdit is raised by hand so summary
                    // totals follow the restored value.
                    this.OnAfterEdit(new RowColEventArgs(row, col));
                }
                else if (e.KeyData == (Keys.Y | Keys.Control))
                {
                    // Redo mirrors undo with the two lists swapped; listY is emptied only by
                    // SetDataSource and ClearRows.
                    if (listY.Count == 0)
                        return;
                    int row = listY[listY.Count - 1].Row;
                    int col = listY[listY.Count - 1].Col;
                    object txt = listY[listY.Count - 1].Text;
                    // add vào list lưu undo
                    FgCellValue cellValue = new FgCellValue();
                    cellValue.Row = row;
                    cellValue.Col = col;
                    cellValue.Text = this[row, col];
                    listZ.Add(cellValue);
                    // back lại giá trị đã thay đổi
                    this[row, col] = txt;
                    this.Row = row;
                    this.Col = col;
                    listY.RemoveAt(listY.Count - 1);
                    this.OnAfterEdit(new RowColEventArgs(row, col));
                }
            }
        }

        #endregion

        #region Phương thức Sort, Filter, ColFilter
        //Nhan enum
        private void SetColumnFilter(string colName, ColFilerType type, ColFilerCondition con)
        {
            // Resolves the column by name and forwards to the index form.
            SetColumnFilter(this.Cols[colName].Index, type, con);
        }
        //Nhan so
        private void SetColumnFilter(int colIndex, ColFilerType type, ColFilerCondition con)
        {
            // Condition gives the column a ConditionFilter whose first condition uses Contains or
            // Equals, with no comparison value set here; Value returns the column to the grid's
            // default filtering.
            if (type == ColFilerType.Condition)
            {
                ConditionFilter cf = new ColumnFilter().ConditionFilter;
                if (con == ColFilerCondition.Contains)
                    cf.Condition1.Operator = ConditionOperator.Contains;
                else if (con == ColFilerCondition.Equals)
                    cf.Condition1.Operator = ConditionOperator.Equals;
                this.Cols[colIndex].Filter = cf;
            }
            else
            {
                this.Cols[colIndex].AllowFiltering = AllowFiltering.Default;
            }
        }

        /// <summary>
        /// Sorting reorders rows, so STT is renumbered to follow the new order.
        /// </summary>
        private void ucFlexGrid_AfterSort(object sender, SortColEventArgs e)
        {
            SetSTT();
        }

        /// <summary>
        /// After a filter, renumbers STT over the rows still visible, lets an attached
        /// FlexGridFilterManager run its own filtering, recalculates the summary row and clears the
        /// cursor if its row was hidden. A Tag of "loc" skips all of it.
        /// </summary>
        private void ucFlexGrid_AfterFilter(object sender, EventArgs e)
        {
            if (this.Tag!=null && this.Tag.ToString() == "loc")
                return;

            SetSTT();
            if (m_FlexGridFilterManager != null)
                m_FlexGridFilterManager.FilterGrid();
            Calculate_SummaryRow();
            if (this.Row >= this.Rows.Fixed)
            {
                if (!this.Rows[this.Row].Visible)
                {
                    this.Row = -1;
                }
            }
        }
        #endregion

        #region Undo, Redo
        /// <summary>
        /// Undo stack. Each entry is one cell and the value it held before an edit, and the last
        /// item is the top. SetDataSource and ClearRows clear it when the rows are replaced.
        /// </summary>
        private List<FgCellValue> listZ;
        /// <summary>
        /// Redo stack, shaped like listZ: Ctrl+Z pushes the value it overwrites and Ctrl+Y pops
        /// from the end.
        /// </summary>
        private List<FgCellValue> listY;

        /// <summary>
        /// The cell still holds its previous value here, and that is what is pushed; every
        /// validated edit adds an entry, even one that leaves the value unchanged.
        /// </summary>
        private void ucFlexGrid_ValidateEdit(object sender, ValidateEditEventArgs e)
        {
            listZ.Add(new FgCellValue { Row = e.Row, Col = e.Col, Text = this[e.Row, e.Col] });
        }
        #endregion


        #region Tình trạng "ACTIVE" của input
        /// <summary>
        /// True while SetDataSource refills rows; AfterSelChange checks it to skip restyling.
        /// </summary>
        bool OnSetDataSource = false;

        /// <summary>
        /// With cell-range selection and frozen columns, paints the frozen cells of selected rows
        /// light sky blue and those of other rows with the frozen color. A cell whose style carries
        /// a data map gets a derived style, named after it with Focus or Frozen appended and merged
        /// from it, so the map is kept. Returns at once during SetDataSource or when Tag is 0.
        /// Every data row is visited, so work grows with rows times frozen columns.
        /// </summary>
        private void ucFlexGrid_AfterSelChange(object sender, RangeEventArgs e)
        {
            if (this.OnSetDataSource || (this.Tag + "") == "0")
                return;
            if (this.SelectionMode == SelectionModeEnum.CellRange && this.Cols.Frozen > 0 )
            {
                // csFocus and csFrozen are created together on first use, so testing for csFocus
                // alone is enough.
                if (!this.Styles.Contains("csFocus"))
                {
                    CellStyle csFocus = this.Styles.Add("csFocus");
                    csFocus.BackColor = System.Drawing.Color.LightSkyBlue;
                    CellStyle csFrozen = this.Styles.Add("csFrozen");
                    csFrozen.BackColor = this.Styles.Frozen.BackColor;
                }
                for (int r = this.Rows.Fixed; r < this.Rows.Count; r++)
                {
                    if (this.Rows[r].IsNode) continue;
                    if (r < this.Selection.r1 || r > this.Selection.r2)
                    {
                        for (int c = 0; c < this.Cols.Frozen; c++)
                        {
                            CellStyle cs = this.GetCellStyle(r, c);
                            if (cs != null && cs.DataMap != null)
                            {
                                var cs_name = cs.Name + "Frozen";
                                if (this.Styles.Contains(cs_name))
                                    this.SetCellStyle(r, c, cs_name);
                                else
                                {
                                    CellStyle csFrozen = this.Styles.Add(cs_name);
                                    csFrozen.MergeWith(cs);
                                    csFrozen.BackColor = this.Styles.Frozen.BackColor;
                                    this.SetCellStyle(r, c, csFrozen);
                                }
                            }
                            else
                                this.SetCellStyle(r, c, "csFrozen");
                        }
                    }
                    else
                    {
                        for (int c = 0; c < this.Cols.Frozen; c++)
                        {
                            CellStyle cs = this.GetCellStyle(r, c);
                            if (cs != null && cs.DataMap != null)
                            {
                                var cs_name = cs.Name + "Focus";
                                if (this.Styles.Contains(cs_name))
                                    this.SetCellStyle(r, c, cs_name);
                                else
                                {
                                    CellStyle csFocus = this.Styles.Add(cs_name);
                                    csFocus.MergeWith(cs);
                                    csFocus.BackColor = System.Drawing.Color.LightSkyBlue;
                                    this.SetCellStyle(r, c, csFocus);
                                }
                            }
                            else
                                this.SetCellStyle(r, c, "csFocus");
                        }
                    }
                }
            }
            // ResetMergedRange sets Tag to 0 while it moves the selection, so the selection
            // changes it causes return early here instead of re-entering this work.
            this.ResetMergedRange();
        }
        #endregion

        #region Tính Tổng, Summary
        /// <summary>
        /// Every AfterEdit, including those raised by paste, delete, undo and redo, runs
        /// ResetMergedRange; when the edited column is a summary column, every summary column is
        /// re-summed over visible data rows and written into SummaryRow.
        /// </summary>
        private void ucFlexGrid_AfterEdit(object sender, RowColEventArgs e)
        {
            ResetMergedRange();
            if (m_ListSummaryCols != null && this.m_ListSummaryCols.Contains(this.Cols[e.Col].Name))
            {
                // SummaryRow must be set whenever m_ListSummaryCols is; AddSummaryRow sets both.
                int sr = this.SummaryRow.Index;
                foreach (var item in m_ListSummaryCols)
                {
                    decimal tong = 0;
                    for (int i = this.Rows.Fixed; i < this.Rows.Count; i++)
                    {
                        if (this.Rows[i].IsNode) continue;
                        if (this.Rows[i].Visible && this.Rows[i].IsVisible)
                        {
                            tong += this.GetDecimalValue(i, item);
                        }
                    }
                    this[sr, item] = tong;
                }
            }
        }
        #endregion
        #region Export to Datatable
        /// <summary>
        /// Copies the grid into a new table with one string column per grid column, fixed ones
        /// included; repeated names get a counter, so two columns named Qty become Qty and Qty1.
        /// Values are written from Cols.Fixed onward, so fixed-column cells stay DBNull. Fixed rows
        /// are left out, and node rows are added only when includeNodeRows is true. Display stores
        /// the shown text; Value stores the raw cell objects.
        /// </summary>
        public System.Data.DataTable ToDataTable(bool includeNodeRows = false, ToDatatableValue _ToDataTableType = ToDatatableValue.Display)
        {
            DataTable dt = new DataTable();

            foreach (Column c in this.Cols)
            {
                string name = c.Name;
                for (int i = 1; dt.Columns.Contains(name); i++)
                {
                    name = c.Name + i;
                }
                dt.Columns.Add(name, typeof(string));
            }
            if (_ToDataTableType == ToDatatableValue.Display)
            {
                for (int r = this.Rows.Fixed; r < this.Rows.Count; r++)
                {
                    if (!includeNodeRows && this.Rows[r].IsNode)
                        continue;
                    var row = dt.Rows.Add();
                    for (int c = this.Cols.Fixed; c < this.Cols.Count; c++)
                    {
                        row[c] = GetDataDisplay(r, c);
                    }
                }

            }
            else if (_ToDataTableType == ToDatatableValue.Value)
            {
                for (int r = this.Rows.Fixed; r < this.Rows.Count; r++)
                {
                    if (!includeNodeRows && this.Rows[r].IsNode)
                        continue;
                    var row = dt.Rows.Add();
                    for (int c = this.Cols.Fixed; c < this.Cols.Count; c++)
                    {
                        row[c] = this[r, c];
                    }
                }

            }
            return dt;
        }
        #endregion

        #region Sumarry row public
        /// <summary>
        /// Adds a summary row at the top totalling every numeric column.
        /// </summary>
        public void AddSummaryRowAuto()
        {
            AddSummaryRowAuto(FgRowSummaryPosition.Top, new List<string>());
        }
        public void AddSummaryRowAuto(FgRowSummaryPosition pos)
        {
            AddSummaryRowAuto(pos, new List<string>());
        }
        public void AddSummaryRowAuto(List<string> columnsList_Exception)
        {
            AddSummaryRowAuto(FgRowSummaryPosition.Top, columnsList_Exception);
        }
        /// <summary>
        /// Sums every column GetNumericColumns returns except those named in columnsList_Exception,
        /// and writes the row label into the first visible string column; when there is none, the
        /// title name passed on is empty.
        /// </summary>
        public void AddSummaryRowAuto(FgRowSummaryPosition pos, List<string> columnsList_Exception)
        {
            List<string> summaryColumns = new List<string>();
            summaryColumns = GetNumericColumns();
            foreach (string item in columnsList_Exception)
            {
                if (summaryColumns.Contains(item))
                {
                    summaryColumns.Remove(item);
                }
            }
            String columnTitle = "";
            for (int i = 0; i < this.Cols.Count; i++)
            {
                if (this.Cols[i].Visible && this.Cols[i].DataType == typeof(String))
                {
                    columnTitle = this.Cols[i].Name;
                    break;
                }
            }
            AddSummaryRow(pos, columnTitle, summaryColumns);
        }
        #endregion

        #region Context menu strip

        //Context menu for C1FlexGrid
        private ContextMenuStrip csmMenu = new ContextMenuStrip();

        //1
        private ToolStripMenuItem mnuChanCot = new ToolStripMenuItem();

        //2
        private ToolStripMenuItem mnuBoChanCot = new ToolStripMenuItem();

        //3
        private ToolStripMenuItem mnuAnCot = new ToolStripMenuItem();

        //4
        private ToolStripMenuItem mnuDanhSach_CotAn = new ToolStripMenuItem();

        //5
        private ToolStripSeparator stSeparator1 = new ToolStripSeparator();

        //6
        private ToolStripSeparator stSeparator2 = new ToolStripSeparator();

        //7
        private ToolStripMenuItem mnuSaveExcel = new ToolStripMenuItem();

        //8
        private ToolStripMenuItem mnuShowExcel = new ToolStripMenuItem();

        /// <summary>
        /// Tạo menustrip mặc định cho C1FlexGrid
        /// </summary>
        private void CreateDefaultMenuStrip()
        {
            // Builds the default menu: freeze and unfreeze, hide a column and list hidden columns,
            // save to a file and open the saved file. Each item's Tag is "Default", so
            // DisableUserMenu and EnableUserMenu leave it alone.
            csmMenu.Items.AddRange(new ToolStripItem[] {
            this.mnuChanCot,this.mnuBoChanCot,
            this.stSeparator1,
            this.mnuAnCot,this.mnuDanhSach_CotAn,
            this.stSeparator2,
            this.mnuSaveExcel,this.mnuShowExcel
            });

            csmMenu.Name = "csmMenuPMH";
            csmMenu.Size = new System.Drawing.Size(166, 120);

            this.mnuChanCot.Name = "mnuChanCot";
            this.mnuChanCot.Size = new System.Drawing.Size(165, 22);
            this.mnuChanCot.Text = "Chặn cột";
            this.mnuChanCot.Tag = "Default";

            this.mnuBoChanCot.Name = "mnuBoChanCot";
            this.mnuBoChanCot.Size = new System.Drawing.Size(165, 22);
            this.mnuBoChanCot.Text = "Bỏ chặn cột";
            this.mnuBoChanCot.Tag = "Default";

            this.stSeparator1.Name = "stSeparator1";
            this.stSeparator1.Size = new System.Drawing.Size(162, 6);

            this.mnuAnCot.Name = "mnuAnCot";
            this.mnuAnCot.Size = new System.Drawing.Size(165, 22);
            this.mnuAnCot.Text = "Ẩn cột";
            this.mnuAnCot.Tag = "Default";

            this.mnuDanhSach_CotAn.Name = "mnuDanhSach_CotAn";
            this.mnuDanhSach_CotAn.Size = new System.Drawing.Size(165, 22);
            this.mnuDanhSach_CotAn.Text = "Danh sách cột ẩn";
            this.mnuDanhSach_CotAn.Tag = "Default";

            this.stSeparator2.Name = "stSeparator2";
            this.stSeparator2.Size = new System.Drawing.Size(162, 6);

            this.mnuSaveExcel.Name = "mnuXuatExcel";
            this.mnuSaveExcel.Size = new System.Drawing.Size(165, 22);
            this.mnuSaveExcel.Text = "Xuất Excel";
            this.mnuSaveExcel.Tag = "Default";

            this.mnuShowExcel.Name = "mnuHienThiExcel";
            this.mnuShowExcel.Size = new System.Drawing.Size(165, 22);
            this.mnuShowExcel.Text = "Hiển thị Excel";
            this.mnuShowExcel.Tag = "Default";

            //Events

            mnuChanCot.Click += new EventHandler(mnuChanCot_Click);
            mnuBoChanCot.Click += new EventHandler(mnuBoChanCot_Click);
            mnuAnCot.Click += new EventHandler(mnuAnCot_Click);
            mnuDanhSach_CotAn.Click += new EventHandler(mnuDanhSachCotAn_Click);
            mnuSaveExcel.Click += new EventHandler(mnuSaveExcel_Click);
            mnuShowExcel.Click += new EventHandler(mnuShowExcel_Click);
        }

        /// <summary>
        /// Hiển thị menustrip mặc định cho C1FlexGrid
        /// </summary>
        public void ShowDefaultMenuStrip()
        {
            // Assigns the default menu only when no menu is set, so a menu a caller assigned is
            // kept.
            if (this.ContextMenuStrip == null)
                this.ContextMenuStrip = csmMenu;
        }

        /// <summary>
        /// Keeps the built-in commands reachable whatever menu is set: clearing the menu restores
        /// the default, and a caller's own menu gets the built-in items appended. Finding an item
        /// named e_mnuAnCot stops them being appended twice to the same menu.
        /// </summary>
        private void ucFlexGrid_ContextMenuStripChanged(object sender, EventArgs e)
        {
            if (this.ContextMenuStrip == null)
            {
                ShowDefaultMenuStrip();
            }
            else
            {
                if (this.ContextMenuStrip == csmMenu)
                    return;
                ContextMenuStrip csm = this.ContextMenuStrip;
                foreach (var item in csm.Items)
                {
                    if (item.GetType() == typeof(ToolStripMenuItem))
                    {
                        if (((ToolStripMenuItem)item).Name == "e_mnuAnCot")
                            return;
                    }
                }
                CreateExistedMenuStrip(csm);
            }
        }

        /// <summary>
        /// Thêm menu item mặc định cho C1FlexGrid vào cuối danh sách menu item
        /// </summary>
        /// <param name="csm"></param>
        private void CreateExistedMenuStrip(ContextMenuStrip csm)
        {
            // Appends the second set of built-in items, with a trailing separator, to a caller's
            // menu; they share click handlers with the default menu, so both behave alike.
            csm.Items.AddRange(new ToolStripItem[] {
            this.e_mnuChanCot,this.e_mnuBoChanCot,
            this.e_stSeparator1,
            this.e_mnuAnCot,this.e_mnuDanhSach_CotAn,
            this.e_stSeparator2,
            this.e_mnuSaveExcel,this.e_mnuShowExcel,
            this.e_stSeparator3,
            });

            csm.Size = new System.Drawing.Size(166, 120);

            this.e_mnuChanCot.Name = "e_mnuChanCot";
            this.e_mnuChanCot.Size = new System.Drawing.Size(165, 22);
            this.e_mnuChanCot.Text = "Chặn cột";
            this.e_mnuChanCot.Tag = "Default";

            this.e_mnuBoChanCot.Name = "e_mnuBoChanCot";
            this.e_mnuBoChanCot.Size = new System.Drawing.Size(165, 22);
            this.e_mnuBoChanCot.Text = "Bỏ chặn cột";
            this.e_mnuBoChanCot.Tag = "Default";

            this.e_stSeparator1.Name = "e_stSeparator1";
            this.e_stSeparator1.Size = new System.Drawing.Size(162, 6);

            this.e_mnuAnCot.Name = "e_mnuAnCot";
            this.e_mnuAnCot.Size = new System.Drawing.Size(165, 22);
            this.e_mnuAnCot.Text = "Ẩn cột";
            this.e_mnuAnCot.Tag = "Default";

            this.e_mnuDanhSach_CotAn.Name = "e_mnuDanhSach_CotAn";
            this.e_mnuDanhSach_CotAn.Size = new System.Drawing.Size(165, 22);
            this.e_mnuDanhSach_CotAn.Text = "Danh sách cột ẩn";
            this.e_mnuDanhSach_CotAn.Tag = "Default";

            this.e_stSeparator2.Name = "e_stSeparator2";
            this.e_stSeparator2.Size = new System.Drawing.Size(162, 6);

            this.e_stSeparator3.Name = "e_stSeparator3";
            this.e_stSeparator3.Size = new System.Drawing.Size(162, 6);

            this.e_mnuSaveExcel.Name = "e_mnuSaveExcel";
            this.e_mnuSaveExcel.Size = new System.Drawing.Size(165, 22);
            this.e_mnuSaveExcel.Text = "Xuất Excel";
            this.e_mnuSaveExcel.Tag = "Default";

            this.e_mnuShowExcel.Name = "e_mnuShowExcel";
            this.e_mnuShowExcel.Size = new System.Drawing.Size(165, 22);
            this.e_mnuShowExcel.Text = "Hiển thị Excel";
            this.e_mnuShowExcel.Tag = "Default";

            //Events

            this.e_mnuChanCot.Click += new EventHandler(mnuChanCot_Click);
            this.e_mnuBoChanCot.Click += new EventHandler(mnuBoChanCot_Click);
            this.e_mnuAnCot.Click += new EventHandler(mnuAnCot_Click);
            this.e_mnuDanhSach_CotAn.Click += new EventHandler(mnuDanhSachCotAn_Click);
            this.e_mnuSaveExcel.Click += new EventHandler(mnuSaveExcel_Click);
            this.e_mnuShowExcel.Click += new EventHandler(mnuShowExcel_Click);
        }

        /// <summary>
        /// Column index under the last right-click, taken from HitTest; the freeze and hide
        /// commands do nothing while it is negative.
        /// </summary>
        private int m_ColumnRightClick = 0;
        /// <summary>
        /// Names of columns hidden by the menu or AddHiddenColumnInContextMenu; it is handed to the
        /// hidden-column dialog, and a name is removed when its column is shown again.
        /// </summary>
        private List<string> hiddenCols = new List<string>();

        #region MenuStrip
        /// <summary>
        /// Second set of built-in items, added by CreateExistedMenuStrip to a menu other than the
        /// default one.
        /// </summary>
        private ToolStripSeparator e_stSeparator1 = new ToolStripSeparator();

        private ToolStripSeparator e_stSeparator2 = new ToolStripSeparator();
        private ToolStripMenuItem e_mnuChanCot = new ToolStripMenuItem();
        private ToolStripMenuItem e_mnuBoChanCot = new ToolStripMenuItem();
        private ToolStripMenuItem e_mnuAnCot = new ToolStripMenuItem();
        private ToolStripMenuItem e_mnuDanhSach_CotAn = new ToolStripMenuItem();
        private ToolStripSeparator e_stSeparator3 = new ToolStripSeparator();
        private ToolStripMenuItem e_mnuSaveExcel = new ToolStripMenuItem();
        private ToolStripMenuItem e_mnuShowExcel = new ToolStripMenuItem();
        #endregion

        #region
        //Chặn
        private void mnuChanCot_Click(object sender, EventArgs e)
        {
            // Freezes every column up to and including the clicked one; a right-click on column 3
            // sets Frozen to 4.
            if (m_ColumnRightClick < 0) return;
            this.Cols.Frozen = this.Cols[m_ColumnRightClick].Index + 1;
        }
        //Bỏ chặn
        private void mnuBoChanCot_Click(object sender, EventArgs e)
        {
            // Frozen 0 unfreezes all columns.
            this.Cols.Frozen = 0;
        }
        //Ẩn
        private void mnuAnCot_Click(object sender, EventArgs e)
        {
            // Hides the clicked column and records its name once, so the hidden-column dialog can
            // offer it.
            if (m_ColumnRightClick < 0) return;
            this.Cols[m_ColumnRightClick].Visible = false;
            if (!hiddenCols.Contains(this.Cols[m_ColumnRightClick].Name))
                hiddenCols.Add(this.Cols[m_ColumnRightClick].Name);
        }

        //Danh sách cột ẩn
        private void mnuDanhSachCotAn_Click(object sender, EventArgs e)
        {
            // Opens the dialog with this grid and the hidden names. On confirmation its grid is
            // read row by row: each row whose HienThi cell is true names, in ColName, a column to
            // show again and drop from hiddenCols; other rows leave their columns hidden.
            frmFgVisibleColumns form = new frmFgVisibleColumns(this, hiddenCols);
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ShowDialog();
            if (form.bXacNhan)
            {
                ucFlexGrid fgNew = form.fg;
                for (int i = fgNew.Rows.Fixed; i < fgNew.Rows.Count; i++)
                {
                    if (fgNew.GetBoolValue(i, "HienThi"))
                    {
                        string fgColName = fgNew[i, "ColName"].ToString();
                        if (hiddenCols.Contains(fgColName))
                            hiddenCols.Remove(fgColName);
                        this.Cols[fgColName].Visible = true;
                    }
                }
            }
        }
        /// <summary>
        /// Exports with "data" as the suggested file name and sheet name.
        /// </summary>
        private void mnuSaveExcel_Click(object sender, EventArgs e)
        {
            ExportExcel("data");
        }
        /// <summary>
        /// Saves the visible grid to a fixed temp folder, created if needed, as "data" plus the
        /// current time formatted ddMMyyyyHHmmss and ".xls", so saves in different seconds get
        /// different names. The file is then started with that folder as working directory; a
        /// failure to start is ignored.
        /// </summary>
        private void mnuShowExcel_Click(object sender, EventArgs e)
        {
            string p = "C:\\TEMP";
            if (!Directory.Exists(p))
            {
                System.IO.Directory.CreateDirectory(p);
            }
            DateTime d = DateTime.Now;
            string s = "data"+string.Format("{0:ddMMyyyyHHmmss}",d) + ".xls";
            string filename = p + "\\" + s;
            this.SaveExcel(filename, "Data", FileFlags.IncludeFixedCells | FileFlags.VisibleOnly | FileFlags.SaveMergedRanges);

            System.Diagnostics.Process pp = new System.Diagnostics.Process();
            if (!System.IO.File.Exists(filename))
                return;
            pp.StartInfo.WorkingDirectory = p;
            pp.StartInfo.FileName = s;
            try
            {
                pp.Start();
            }
            catch
            {
                return;
            }
        }
        #endregion

        /// <summary>
        /// Only the right button updates m_ColumnRightClick, so it still holds the column of the
        /// last right-click when a menu command runs.
        /// </summary>
        private void ucFlexGrid_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                HitTestInfo htinfo = this.HitTest(e.X, e.Y);
                m_ColumnRightClick = htinfo.Column;
            }
        }

        #endregion
        #region MoveUp,Move Down
        /// <summary>
        /// Di chuyển lên trên
        /// </summary>
        public void MoveUpRow()
        {
            // Moves the cursor row up one place without moving group nodes.
            MoveUpRow(false);
        }
        /// <summary>
        /// Di chuyển lên trên
        /// </summary>
        public void MoveUpRow(bool AllowMoveNodes)
        {
            // With AllowMoveNodes false, swaps the cursor row with the row above only when both
            // are data rows below the fixed rows; STT is not renumbered here.
            if (!AllowMoveNodes)
            {
                //không là group
                if (this.Row < this.Rows.Fixed)
                    return;
                if (this.Rows[this.Row].IsNode)
                    return;
                if (this.Row - 1 < this.Rows.Fixed || this.Rows[this.Row - 1].IsNode)
                    return;
                //Move
                this.Rows.Move(this.Row, this.Row - 1);
            }
        }
        /// <summary>
        /// Di chuyển xuống dưới
        /// </summary>
        public void MoveDownRow()
        {
            // Moves the cursor row down one place without moving group nodes.
            MoveDownRow(false);
        }

        /// <summary>
        /// Di chuyển xuống dưới
        /// </summary>
        public void MoveDownRow(bool AllowMoveNodes)
        {
            // With AllowMoveNodes false, nothing moves when the cursor is in a fixed row, on the
            // last row, on a node, or just above a node such as a bottom summary row.
            if (!AllowMoveNodes)
            {
                if (this.Row < this.Rows.Fixed)
                    return;
                if (this.Row == this.Rows.Count - 1)
                    return;
                if (this.Rows[this.Row].IsNode)
                    return;
                if (this.Rows[this.Row + 1].IsNode)
                    return;
                this.Rows.Move(this.Row, this.Row + 1);
            }
        }

        #endregion

        #region Function Insert
        /// <summary>
        /// Add thêm vào cuối cùng của group bỏ qua dòng summary
        /// </summary>
        public int InsertLastGroupRow()
        {
            // Adds a row at the end of the cursor row's group: it is inserted just before the next
            // node below the cursor, or appended when there is none, so a bottom summary row,
            // itself a node, stays last. Returns the new row's index. For example, with the cursor
            // on row 3 and the next node at row 6, a row is inserted at 6 and 6 is returned.
            int index = -1;
            if (this.Row == this.Rows.Count - 1)
            {
                //Thêm than vao cuối mà không phải là node
                //dịch chuyển dòng summary xuống
                this.Rows.Add();
                index = this.Rows.Count - 1;
            }
            else
            {
                for (int i = this.Row + 1; i <= this.Rows.Count; i++)
                {
                    if (i == this.Rows.Count)
                    {
                        this.Rows.Add();
                        index = this.Rows.Count - 1;
                        break;
                    }
                    if (this.Rows[i].IsNode)
                    {
                        this.Rows.Insert(i);
                        index = i;
                        break;
                    }
                }
            }
            return index;
        }
        #endregion

        #region  Custom Cell Style

        /// <summary>
        /// Set Style cho cells
        /// </summary>
        public void SetCustomToCellStyle(int row, int col, CellStyle csCustom)
        {
            //tạo mới cellstyle
            CellStyle csNew = this.Styles.Add("");

            // Each call adds a new unnamed style that starts from the style the cell currently
            // shows. From csCustom it then takes a back color not named Window, a text alignment
            // other than GeneralCenter, a non-null data type and a non-empty format; the rest of
            // the cell's look is kept.
            CellStyle csOld = GetCellStyleDisplay(row, col);
            //gán vào cs mới
            csNew.MergeWith(csOld);

            Color c = csCustom.BackColor;
            if (c.Name != "Window")
                csNew.BackColor = csCustom.BackColor;

            c = csCustom.ForeColor;
            if (c.Name != "WindowText")
                csNew.BackColor = csCustom.BackColor;

            if (csCustom.TextAlign != TextAlignEnum.GeneralCenter)
                csNew.TextAlign = csCustom.TextAlign;

            if (csCustom.DataType != null)
                csNew.DataType = csCustom.DataType;
            if (csCustom.Format != "")
                csNew.Format = csCustom.Format;

            this.SetCellStyle(row, col, csNew);
        }

        /// <summary>
        /// Set Style cho cells
        /// </summary>
        public void SetCustomToCellStyle(int row, string ColName, CellStyle csCustom)
        {
            // Resolves the column by name and forwards to the index form.
            int col = this.Cols[ColName].Index;
            SetCustomToCellStyle(row, col, csCustom);
        }

        #endregion

        #region AddHiddenColumnInContextMenu
        /// <summary>
        /// Hides the column and lists it for the hidden-column dialog; a name already listed is
        /// left as it is, including its visibility.
        /// </summary>
        public void AddHiddenColumnInContextMenu(string _ColumnName)
        {
            if (!hiddenCols.Contains(_ColumnName))
            {
                hiddenCols.Add(_ColumnName);
                this.Cols[_ColumnName].Visible = false;
            }
        }
        #endregion
        #region Auto Filter Column
        /// <summary>
        /// Gives visible date, Int16, Int32, Int64 and Decimal columns an Equals condition filter,
        /// and visible string columns already filtering by value a Contains condition filter; other
        /// columns are left unchanged.
        /// </summary>
        public void AutoSetColumnFilter()
        {
            foreach (Column col in this.Cols)
            {
                if (!col.Visible) continue;
                if (col.DataType == typeof(DateTime) ||
                    col.DataType == typeof(Int16) ||
                    col.DataType == typeof(Int32) ||
                    col.DataType == typeof(Int64) ||
                    col.DataType == typeof(Decimal))
                {
                    SetColumnFilter(col.Index, ucFlexGrid.ColFilerType.Condition, ucFlexGrid.ColFilerCondition.Equals);
                }
                else if (col.DataType == typeof(string) && col.AllowFiltering == AllowFiltering.ByValue)
                {
                    SetColumnFilter(col.Index, ucFlexGrid.ColFilerType.Condition, ucFlexGrid.ColFilerCondition.Contains);
                }
            }
        }
        #endregion
        #region Calculate Summary Rows
        /// <summary>
        /// Tính lại dòng tổng kết
        /// </summary>
        public void Calculate_SummaryRow()
        {
            // Re-sums each summary column over data rows that are visible and not inside a
            // collapsed group, and writes the totals into SummaryRow. For example, visible values
            // 10, empty and 2.5 give 12.5, since empty cells read as 0. Does nothing until
            // AddSummaryRow has stored a non-empty column list.
            if (this.m_ListSummaryCols != null && this.m_ListSummaryCols.Count > 0)
            {
                int sr = this.SummaryRow.Index;
                foreach (var item in this.m_ListSummaryCols)
                {
                    decimal tong = 0;
                    for (int i = this.Rows.Fixed; i < this.Rows.Count; i++)
                    {
                        if (this.Rows[i].IsNode)
                            continue;
                        if (this.Rows[i].Visible && this.Rows[i].IsVisible)
                        {
                            tong += this.GetDecimalValue(i, item);
                        }
                    }
                    this[sr, item] = tong;
                }
            }
        }
        #endregion
        #region AddCopyColumns
        /// <summary>
        /// Registers a pair of grid columns for paste and delete: text pasted into FgColDisplay is
        /// looked up in Source_ColDisplay of dtSource, and the matching Source_ColID goes into
        /// FgColID. A later call for the same display column replaces its mapping. Nothing is
        /// registered when either grid column is missing.
        /// </summary>
        public void AddCopyColumns(System.Data.DataTable dtSource, string Source_ColID, string Source_ColDisplay, string FgColID, string FgColDisplay)
        {
            if (this.Cols.Contains(FgColID) && this.Cols.Contains(FgColDisplay))
            {
                bool isExist = false;
                foreach (var item in listCopyColumns)
                {
                    if (item.FgColDisplay == FgColDisplay)
                    {
                        isExist = true;
                        item.Source = dtSource;
                        item.SourceColID = Source_ColID;
                        item.SourceColDisplay = Source_ColDisplay;
                        item.FgColID = FgColID;
                        item.FgColDisplay = FgColDisplay;
                        break;
                    }
                }
                if (!isExist)
                {
                    FgListColumnsCopy item = new FgListColumnsCopy();
                    item.Source = dtSource;
                    item.SourceColID = Source_ColID;
                    item.SourceColDisplay = Source_ColDisplay;
                    item.FgColID = FgColID;
                    item.FgColDisplay = FgColDisplay;
                    listCopyColumns.Add(item);
                }
            }
        }
        /// <summary>
        /// Form for grids whose two column names equal the source table's.
        /// </summary>
        public void AddCopyColumns(System.Data.DataTable dtSource, string Source_ColID, string Source_ColDisplay)
        {
            AddCopyColumns(dtSource, Source_ColID, Source_ColDisplay, Source_ColID, Source_ColDisplay);
        }
        /// <summary>
        /// Danh sách các cột tương ứng giữa source và fgcoldisplay
        /// </summary>
        List<FgListColumnsCopy> listCopyColumns = new List<FgListColumnsCopy>();
        /// <summary>
        /// List Columns được copy
        /// </summary>
        public class FgListColumnsCopy
        {
            /// <summary>
            /// Each instance holds one mapping from AddCopyColumns; SetCopyValue and DoDelete find
            /// it by FgColDisplay.
            /// </summary>
            private string _Fg_colID;
            private string _Fg_colDisplay;
            private string _Source_colID;
            private string _Source_colDisplay;
            private DataTable _source;
            /// <summary>
            /// FG id
            /// </summary>
            public string FgColID
            {
                get { return _Fg_colID; }
                set { _Fg_colID = value; }
            }
            /// <summary>
            /// FG display
            /// </summary>
            public string FgColDisplay
            {
                get { return _Fg_colDisplay; }
                set { _Fg_colDisplay = value; }
            }
            /// <summary>
            /// Datatable dựa vào
            /// </summary>
            public DataTable Source
            {
                get { return _source; }
                set { _source = value; }
            }
            /// <summary>
            /// source id
            /// </summary>
            public string SourceColID
            {
                get { return _Source_colID; }
                set { _Source_colID = value; }
            }
            /// <summary>
            /// source display
            /// </summary>
            public string SourceColDisplay
            {
                get { return _Source_colDisplay; }
                set { _Source_colDisplay = value; }
            }       
        }
        #endregion
        /// <summary>
        /// In Spill merge mode, moves RowSel and ColSel across every cell of the fixed rows, ending
        /// at the last column of the last fixed row, then restores the saved selection. Tag is 0
        /// meanwhile so AfterSelChange returns early, and the caller's Tag is put back. Other merge
        /// modes are left untouched.
        /// </summary>
        public void ResetMergedRange()
        {
            object tag = this.Tag;
            if (this.AllowMerging == AllowMergingEnum.Spill)
            {
                this.Tag = 0;
                var cr = this.Selection;
                for (int c = 0; c < this.Rows.Fixed; c++)
                    for (int i = 0; i < this.Cols.Count; i++)
                    {
                        this.RowSel = c;
                        this.ColSel = i;
                    }
                this.Select(cr);
                this.Tag = tag;
            }
        }
        

        #region Các cột số
        /// <summary>
        /// Lists columns typed Decimal, Int16, Int32 or Int64, from the first visible column to the
        /// end, visible or not, leaving out STT; columns left of the first visible one are not
        /// examined, and Byte or Double columns are not included.
        /// </summary>
        private List<string> GetNumericColumns()
        {
            int i = 0;
            List<string> lstColumn = new List<string>(this.Cols.Count);
            while (!Cols[i].Visible)
            {
                i++;
            }

            for (int k = this.Cols.Count - 1, j = i; j <= k; j++)
            {
                Column flexColumn = this.Cols[j];
                Type flexDatatype = flexColumn.DataType;
                string flexName = flexColumn.Name;
                if (flexDatatype == typeof(Decimal)
                    || flexDatatype == typeof(decimal)
                    || flexDatatype == typeof(Int32)
                    || flexDatatype == typeof(Int16)
                    || flexDatatype == typeof(int)
                    || flexDatatype == typeof(Int64))
                {
                    if (lstColumn.Contains(flexName) == false)
                    {
                        if (flexName != "STT")
                        {
                            lstColumn.Add(flexColumn.Name);
                        }
                    }
                }
            }
            return lstColumn;
        }
        #endregion
        #region GrayOut
        /// <summary>
        /// Disables every top-level menu item except the built-in ones tagged Default; separators
        /// and nested items are not touched.
        /// </summary>
        public void DisableUserMenu()
        {
            if (this.ContextMenuStrip != null)
            {
                foreach (var item in this.ContextMenuStrip.Items)
                {
                    if (item.GetType() == typeof(ToolStripMenuItem))
                    {
                        ToolStripMenuItem menu = (ToolStripMenuItem)item;
                        if ((menu.Tag + "") == "Default")
                            continue;
                        menu.Enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// Enables the same items DisableUserMenu disables.
        /// </summary>
        public void EnableUserMenu()
        {
            if (this.ContextMenuStrip != null)
            {
                foreach (var item in this.ContextMenuStrip.Items)
                {
                    if (item.GetType() == typeof(ToolStripMenuItem))
                    {
                        ToolStripMenuItem menu = (ToolStripMenuItem)item;
                        if ((menu.Tag + "") == "Default")
                            continue;
                        menu.Enabled = true;
                    }
                }
            }
        }
        #endregion
        #region Edit Display
        /// <summary>
        /// Colors every row from the first data row to the last.
        /// </summary>
        public void SetCellStyleEdit()
        {
            SetCellStyleEdit(this.Rows.Count - 1);
        }
        /// <summary>
        /// Colors data cells of editable rows up to bottomRow: yellow csEdit where both the grid
        /// and the column allow editing, white csView elsewhere. Frozen and hidden columns and node
        /// rows are skipped, and bottomRow is clamped to the last row. A cell already carrying
        /// another style has that style object recolored in place, so every cell sharing it changes
        /// color too.
        /// </summary>
        public void SetCellStyleEdit(int bottomRow)
        {

            if (!this.Styles.Contains("csEdit"))
            {
                CellStyle csEdit = this.Styles.Add("csEdit");
                csEdit.BackColor = Color.Yellow;
                csEdit.ForeColor = Color.Black;
            }
            if (!this.Styles.Contains("csView"))
            {
                CellStyle csView = this.Styles.Add("csView");
                csView.BackColor = Color.White;
                csView.ForeColor = Color.Black;
            }
            if (bottomRow > this.Rows.Count - 1)
                bottomRow = this.Rows.Count - 1;
            for (int r = this.Rows.Fixed; r <= bottomRow; r++)
            {
                if (this.Rows[r].IsNode) continue;
                if (!this.Rows[r].AllowEditing) continue;
                for (int c = 0; c < this.Cols.Count; c++)
                {
                    if (!this.Cols[c].Visible) continue;
                    if (c < this.Cols.Frozen) continue;
                    CellStyle cs = this.GetCellStyle(r, c);
                    //Allow Or Not
                    if (!this.AllowEditing || !this.Cols[c].AllowEditing)
                    {
                        
                        if (cs != null)
                        {
                            if (cs.Name != "csEdit")
                            {
                                cs.BackColor = Color.White;
                                cs.ForeColor = Color.Black;
                                this.SetCellStyle(r, c, cs);
                            }
                            else
                                this.SetCellStyle(r, c, this.Styles["csView"]);
                        }
                        else
                            this.SetCellStyle(r, c, this.Styles["csView"]);
                    }
                    else
                    {
                        if (cs != null)
                        {
                            if (cs.Name != "csView")
                            {
                                cs.BackColor = Color.Yellow;
                                cs.ForeColor = Color.Black;
                                this.SetCellStyle(r, c, cs);
                            }
                            else
                                this.SetCellStyle(r, c, this.Styles["csEdit"]);
                        }
                        else
                            this.SetCellStyle(r, c, this.Styles["csEdit"]);
                    }
                }
            }
        }
        #endregion

        #region Custom Grid

        #region Converter
        /// <summary>
        /// Renderer built on GridRendererOffice2007 from a given color array; it draws the top-left
        /// corner cell with the grid's standard drawing and passes every other cell to the base
        /// renderer.
        /// </summary>
        private class MyRenderer : GridRendererOffice2007
        {
            public MyRenderer(Color[] c)
                : base(c)
            {

            }
            public override void OnDrawCell(C1FlexGridBase flex, OwnerDrawCellEventArgs e, C1FlexGridRenderer.CellType cellType)
            {
                if (cellType == C1FlexGridRenderer.CellType.TopLeft)
                {
                    e.DrawCell(DrawCellFlags.All);
                }
                else
                    base.OnDrawCell(flex, e, cellType);
            }
        }
        #endregion
        #endregion

        #region Calculate Group
        /// <summary>
        /// Thêm dòng tổng kết
        /// </summary>
        public void AddSummaryRow(FgRowSummaryPosition pos, string columnTitle, List<string> columnsList_Summary)
        {
            // Inserts a level-0 node row at the top, freezing one row, or at the bottom; colors it
            // pale green, makes it read-only and writes "Tổng (n)" in columnTitle, where n counts
            // non-node rows, so 5 data rows under 2 groups give "Tổng (5)". Each listed column
            // first gets the total of all data rows, hidden ones included, then
            // Calculate_SummaryRow replaces it with the visible total. The list is kept for
            // AfterEdit and AfterFilter.
            CellStyle cs = this.Styles.Add("csSummary");
            cs.BackColor = Color.PaleGreen;

            // SummaryRow is cleared first so the new row replaces any reference to an earlier one.
            SummaryRow = null;
            if (pos == FgRowSummaryPosition.Bottom)
            {
                this.Rows.InsertNode(this.Rows.Count, 0);
                this.SummaryRow = this.Rows[this.Rows.Count - 1];
            }
            else
            {
                this.Rows.InsertNode(this.Rows.Fixed, 0);
                SummaryRow = this.Rows[this.Rows.Fixed];
                this.Rows.Frozen = 1;
            }

            for (int i = this.Cols.Fixed; i < this.Cols.Count; i++)
            {
                SetCustomToCellStyle(this.SummaryRow.Index, i, cs);
            }
            this.Rows[this.SummaryRow.Index].AllowEditing = false;
            //-----------------------
            int rowCount = 0;
            for (int i = this.Rows.Fixed; i < this.Rows.Count; i++)
            {
                if (this.Rows[i].IsNode) continue;
                ++rowCount;
            }
            //-----------------------
            if (this.Cols.Contains(columnTitle))
                this[this.SummaryRow.Index, columnTitle] = "Tổng (" + rowCount + ")";
            if (columnsList_Summary != null)
            {
                foreach (var item in columnsList_Summary)
                {
                    if (this.Cols.Contains(item))
                    {
                        decimal tong = 0;
                        for (int i = this.Rows.Fixed; i < this.Rows.Count; i++)
                        {
                            if (this.Rows[i].IsNode) continue;
                            tong += this.GetDecimalValue(i, item);
                        }
                        this[this.SummaryRow.Index, item] = tong;
                    }
                }
                m_ListSummaryCols = columnsList_Summary;
            }
            Calculate_SummaryRow();
        }

        /// <summary>
        /// Totals every numeric column into the group node rows.
        /// </summary>
        public void Calculate_GroupAuto()
        {
            Calculate_GroupAuto(new List<string>());
        }

        /// <summary>
        /// Chooses columns the way AddSummaryRowAuto does: numeric columns minus the exceptions.
        /// </summary>
        public void Calculate_GroupAuto(List<string> columnsList_Exception)
        {
            List<string> summaryColumns = new List<string>();
            summaryColumns = GetNumericColumns();
            foreach (string item in columnsList_Exception)
            {
                if (summaryColumns.Contains(item))
                {
                    summaryColumns.Remove(item);
                }
            }
            Calculate_Group(summaryColumns);
        }

        /// <summary>
        /// For every listed column, writes into each node row except SummaryRow the sum of the data
        /// rows directly below it up to the next node of any level, hidden rows included. For
        /// example, node A over values 4 and 6, then node B over 5, gives A = 10 and B = 5; a
        /// parent node with child nodes gets only the rows before its first child.
        /// </summary>
        public void Calculate_Group(List<string> columnsList_Summary)
        {
            foreach (var item in columnsList_Summary)
            {
                for (int i = this.Rows.Fixed; i < this.Rows.Count; i++)
                {
                    if (this.SummaryRow != null && i == this.SummaryRow.Index)
                        continue;
                    if (this.Rows[i].IsNode)
                    {
                        decimal tong = 0;
                        for (int j = i + 1; j < this.Rows.Count; j++)
                        {
                            if (this.Rows[j].IsNode)
                                break;
                            tong += this.GetDecimalValue(j, item);
                        }
                        this[i, item] = tong;
                    }
                }                    
            }
        }
        #endregion

        /// <summary>
        /// Empties cells that read as 0 in visible Decimal, Int32, Int16 and Byte columns of data
        /// rows, so zeros show blank; cells that are already empty are set to null as well.
        /// </summary>
        public void ClearZeroValue()
        {
            for (int r = this.Rows.Fixed; r < this.Rows.Count; r++)
            {
                if (this.Rows[r].IsNode) continue;
                for (int c = 0; c < this.Cols.Count; c++)
                {
                    if (this.Cols[c].Visible && (this.Cols[c].DataType == typeof(decimal)
                        || this.Cols[c].DataType == typeof(Int32) || this.Cols[c].DataType == typeof(Int16)
                        || this.Cols[c].DataType == typeof(Byte)))
                    {
                        if (this.GetDecimalValue(r, c) == 0)
                            this[r, c] = null;                            
                    }
                }
            }
        }

        #region Custom
        /// <summary>
        /// chỉ thị cho biết grid đang có tình trạng onpasting
        /// </summary>
        public bool isOnPasting { get; private set; }
        /// <summary>
        /// True while DoDelete clears cells, as isOnPasting is during DoPaste, so AfterEdit
        /// handlers can tell these edits from single user edits.
        /// </summary>
        public bool isOnDeleting { get; private set; }
        /// <summary>
        /// Summary Row for grid
        /// </summary>
        public Row SummaryRow;
        #region Event
        /// <summary>
        /// Thông báo khi thay đổi dòng đang chọn
        /// </summary>
        public event RangeEventHandler AfterRowChange;
        /// <summary>
        /// List Cells pasted for FlexGrid ucFlexGrid
        /// </summary>
        public class ListCellPastedEventArgs : EventArgs
        {
            /// <summary>
            /// List handed to AfterCopyAndPasted, one FgCellValue per target cell with the text
            /// sent to it.
            /// </summary>
            private List<FgCellValue> m;
            public List<FgCellValue> ListCellPasted
            {
                get { return m; }
                set { m = value; }
            }
            public ListCellPastedEventArgs(List<FgCellValue> _ListCellPaste)
            {
                this.ListCellPasted = _ListCellPaste;
            }
        }

        /// <summary>
        /// After text pasted (Not empty)
        /// </summary>
        public EventHandler<ListCellPastedEventArgs> AfterCopyAndPasted;

        #endregion
        #region List Column Copy
        /// <summary>
        /// A cell address with a value: the value before an edit on the undo stack, the value to
        /// restore on the redo stack, or the pasted text in paste lists. Row and Col are grid
        /// indexes as they were when recorded.
        /// </summary>
        public class FgCellValue
        {
            private int _row;
            private int _col;
            private object _text;
            public int Row
            {
                get { return _row; }
                set { _row = value; }
            }
            public int Col
            {
                get { return _col; }
                set { _col = value; }
            }
            public object Text
            {
                get { return _text; }
                set { _text = value; }
            }
        }
        #endregion

        #region Summary Row
        /// <summary>
        /// Where AddSummaryRow places the summary row; Top also freezes it.
        /// </summary>
        public enum FgRowSummaryPosition
        {
            Top = 1, Bottom = 2
        }
        #endregion

        /// <summary>
        /// Whether ToDataTable copies shown text or raw cell values.
        /// </summary>
        public enum ToDatatableValue
        {
            Display = 0, Value = 1
        }

        /// <summary>
        /// Text last placed on the clipboard by DoCopy, compared in DoPaste to decide whether
        /// ClipboardData still matches the clipboard.
        /// </summary>
        private string m_FgClipBoardData = "";
        
        
        /// <summary>
        /// Cells of the last copy or paste as rows of strings: raw values from DoCopy, or split
        /// clipboard text from DoPaste.
        /// </summary>
        private List<List<string>> ClipboardData = new List<List<string>>();

        /// <summary>
        /// Names of the columns totalled in SummaryRow; null until AddSummaryRow gets a list, and
        /// reset by SetDataSource.
        /// </summary>
        List<string> m_ListSummaryCols = null;
        /// <summary>
        /// When set, its FilterGrid runs after every filter applied to the grid.
        /// </summary>
        public BELDEREX.Base.Utils.FlexGridFilterManager m_FlexGridFilterManager;
        /// <summary>
        /// Choice for SetColumnFilter: Condition sets a condition filter, Value restores default
        /// filtering.
        /// </summary>
        public enum ColFilerType
        {
            Value, Condition
        }

        /// <summary>
        /// Operator given to the first condition of a condition filter.
        /// </summary>
        public enum ColFilerCondition
        {
            Equals, Contains
        }
        #endregion
        /// <summary>
        /// Cells written by the current paste, created anew by each DoPaste and passed to
        /// AfterCopyAndPasted.
        /// </summary>
        List<FgCellValue> lstCellPaste = null;

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container, if any, before the base grid.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up a single row, row selection, a heavy focus rectangle and Tab moving across, and
        /// wires the event handlers the rest of the class relies on.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucFlexGrid));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.ColumnInfo = "1,0,0,0,0,100,Columns:0{ShowSparkline:False;}\t";
            this.FocusRect = FocusRectEnum.Heavy;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.KeyActionTab = KeyActionEnum.MoveAcross;
            this.Rows.Count = 1;
            this.Rows.DefaultSize = 20;
            this.Rows.MinSize = 18;
            this.SelectionMode = SelectionModeEnum.Row;
            this.StyleInfo = resources.GetString("$this.StyleInfo");
            this.AfterSort += new SortColEventHandler(this.ucFlexGrid_AfterSort);
            this.AfterRowColChange += new RangeEventHandler(this.ucC1FlexGrid_AfterRowColChange);
            this.AfterSelChange += new RangeEventHandler(this.ucFlexGrid_AfterSelChange);
            this.AfterEdit += new RowColEventHandler(this.ucFlexGrid_AfterEdit);
            this.ValidateEdit += new ValidateEditEventHandler(this.ucFlexGrid_ValidateEdit);
            this.AfterSubtotal += new SubtotalEventHandler(this.ucC1FlexGrid_AfterSubtotal);
            this.AfterFilter += new EventHandler(this.ucFlexGrid_AfterFilter);
            this.ContextMenuStripChanged += new EventHandler(this.ucFlexGrid_ContextMenuStripChanged);
            this.KeyDown += new KeyEventHandler(this.ucFlexGrid_KeyDown);
            this.MouseDown += new MouseEventHandler(this.ucFlexGrid_MouseDown);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
