/*
 * Filters a DevExpress GridControl bound to a DataTable through registered GridLookUpEdit combos
 * that narrow each other as values are picked. The constructor keeps a private copy of the table,
 * and all combo lists and filter results are read from that copy, not from the grid. When a
 * combo's value changes, every other combo is refilled with the key/display pairs still reachable
 * under the remaining selections. The grid is then rebound to the copy's rows that match all
 * selections. The change handler calls Tag.ToString(), so each combo needs a non-null Tag before
 * its first change; Load_AllCombo sets it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace HeThong.Utils
{
    public class GridControlFilterGridManager
    {
        GridControl m_gridControl;
        List<GridLookUpEdit> combos = new List<GridLookUpEdit>();
        Dictionary<string, Type> combosType = new Dictionary<string, Type>();
        DataTable dtSource = null;
        /// <summary>
        /// Count of leading rows cut from the copy and later re-added as blank rows above the
        /// filtered data; it stays 0 with the one-argument constructor.
        /// </summary>
        int soRowTong;

        public GridControlFilterGridManager(GridControl grdControl)
        {
            m_gridControl = grdControl;
            if (m_gridControl.DataSource == null)
                throw new Exception("DataSource của GridControl chưa được khởi tạo !");
            // Later filters read only this copy, so edits made in the grid afterwards are not
            // seen; the cast throws if DataSource is not a DataTable.
            dtSource = ((DataTable)m_gridControl.DataSource).Copy();         
        }

        public GridControlFilterGridManager(GridControl grdControl, int soRowTong)
        {
            m_gridControl = grdControl;
            if (m_gridControl.DataSource == null)
                throw new Exception("DataSource của GridControl chưa được khởi tạo !");
            dtSource = ((DataTable)m_gridControl.DataSource).Copy();

            // Removes the first soRowTong rows so they never reach combo lists or filter results;
            // a count larger than the row count makes RemoveAt throw.
            for (int index = 0; index < soRowTong; index++)
            {
                dtSource.Rows.RemoveAt(0);
            }
            this.soRowTong = soRowTong;
        }

        public void AddCombo(GridLookUpEdit combo)
        {
            combos.Add(combo);
            // Keyed by Name, so adding a second combo with the same Name throws; the stored type
            // decides the key of the "all" item and whether conditions are quoted.
            combosType.Add(combo.Name, typeof(int));
            combo.EditValueChanged += new EventHandler(combo_EditValueChanged);
        }

        public void AddCombo(GridLookUpEdit combo, Type typeValue)
        {
            combos.Add(combo);
            combosType.Add(combo.Name, typeValue);
            combo.EditValueChanged += new EventHandler(combo_EditValueChanged);
        }    

        void combo_EditValueChanged(object o, EventArgs s)
        {
            GridLookUpEdit combo = (GridLookUpEdit)o;
            // The "-2" Tag check skips cascading while a combo is being refilled; RowChange sets
            // Tag to "-2" and then 1.
            if (combo.Tag.ToString() == "-2")
                return;
            RowChange(combo);
            FilterByCombo();
        }

        public void Load_AllCombo()
        {
            foreach (GridLookUpEdit combo in combos)
            {
                RowChange(combo, combo.Properties.ValueMember, combo.Properties.DisplayMember);
            }
        }

        /// <summary>
        /// Only the other combos are refilled; the one that changed keeps its list and current
        /// selection.
        /// </summary>
        private void RowChange(GridLookUpEdit o)
        {
            foreach (GridLookUpEdit combo in this.combos)
            {
                if (o.Name != combo.Name)
                {
                    RowChange(combo, combo.Properties.ValueMember, combo.Properties.DisplayMember);
                }
            }
        }
      
        private void RowChange(GridLookUpEdit o, string pk, string dn)
        {
            string selectedValue = o.EditValue == null ?
                string.Empty : o.EditValue.ToString();
            o.Tag = "-2";
            #region Lấy điều kiện lọc
            string filter = dn + " <> ''";
            filter += GetCombo(o);
            #endregion
            #region Thiết lập giá trị cho Combo
            DataTable dtTemp = new DataTable();
            dtTemp.Columns.Add(pk, typeof(string));
            dtTemp.Columns.Add(dn, typeof(string));
            // Only int and string combos get an "all" row, keyed 0 or empty; a combo registered
            // with any other type gets none.
            if (combosType[o.Name] == typeof(int))
            {
                dtTemp.Rows.Add(0, "Tất cả");
            }
            else if (combosType[o.Name] == typeof(string))
            {
                dtTemp.Rows.Add(string.Empty, "Tất cả");
            }
            bool isBB = false;
            DataRow[] drs = dtSource.Select(filter, dn + " ASC");
            for (int i = 0; i < drs.Length; i++)
            {
                DataRow dr = drs[i];
                isBB = false;
                // Drops duplicate keys: source rows keyed 3, 7, 3 give the list "all", 3, 7, in
                // display-member order.
                DataRow[] drTemps = dtTemp.Select(pk + " = '" + dr[pk].ToString() + "'");
                foreach(DataRow drTemp in drTemps)
                {
                    isBB = true;
                    break;
                }
                if (!isBB)
                    dtTemp.Rows.Add(dr[pk].ToString(), dr[dn].ToString());
            }            
            o.Properties.DataSource = dtTemp;
            #endregion
            // Restoring the earlier value raises EditValueChanged, which returns early because Tag
            // is "-2" here.
            o.EditValue = selectedValue;
            o.Tag = 1;
        }
 
        private string GetCombo(GridLookUpEdit o)
        {
            string filter = string.Empty;            
            foreach (var obj in combos)
            {
                // Empty values and the int "all" value 0 are skipped; int combos filter on the
                // key, string combos match on the value member.
                if ((o.Name != obj.Name) && obj.EditValue != null && obj.EditValue.ToString() != string.Empty && obj.EditValue.ToString() != "-2")
                {
                    if(combosType[obj.Name] == typeof(int) && obj.EditValue.ToString() != "0")
                    {
                        filter += string.Format(" and {0} = {1}", obj.Properties.ValueMember, obj.EditValue.ToString());
                    }
                    else if(combosType[obj.Name] == typeof(string))
                    {
                        filter += string.Format(" and {0} = '{1}'", obj.Properties.ValueMember, obj.EditValue.ToString());
                    }                    
                }                    
            }
            return filter;
        }

        private void FilterByCombo()
        {
            string filter = "1=1";
            // A new editor is passed as the excluded combo, so every registered combo whose Name
            // differs from it adds its condition.
            filter += GetCombo(new GridLookUpEdit());
            
            DataSet ds = new DataSet();
            // Copies the matching rows into a table of the new DataSet; when the merge leaves no
            // table, the grid is unbound below.
            ds.Merge(dtSource.Select(filter));
            if (ds.Tables.Count > 0)
            {
                // Puts soRowTong blank rows back at the top, in place of the leading rows removed
                // in the constructor.
                for (int index = soRowTong; index > 0; index--)
                {
                    DataRow dr2 = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.InsertAt(dr2, 0);
                }

                // Numbers the STT column after the blank rows: with soRowTong 2 and three matches,
                // the last three rows get 1, 2, 3. The table must have an STT column.
                int stt = 1;
                int i = 0;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    if (i<soRowTong)
                    {
                        i++;
                        continue;
                    }
                    dr["STT"] = stt;
                    stt++;
                }
                m_gridControl.DataSource = ds.Tables[0];
            }
            else
            {
                m_gridControl.DataSource = null;
            }
        }
    }
}
