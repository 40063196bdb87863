/*
 * Lets the user attach a condition and a value to columns of a target table, and keeps these pairs
 * as CnasConditionMapValue entries in currentBalanceItem.lstFixedValue. On load, the grid is
 * filled from the structure of the first mapped field's target table, and saved entries are shown
 * again. Double-clicking a condition cell shows a floating combo box, and the label picked there
 * is written into the cell. CellValueChanged then creates or updates the entry for that row, while
 * CellEndEdit checks and stores typed values. Each edit changes the list at once; the OK button
 * only closes the form with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using CnasSynchronusClient;
using CnasSynchrousModel;
using System.Linq;

namespace CNAS_BalanceClient
{
    public partial class frmConditionMap : Form
    {
        /// <summary>
        /// Connection info handed to GetCNASTablesStruct when the column list is read.
        /// </summary>
        DataBaseInfo targetDataBase = null;
        /// <summary>
        /// Holds the mapped fields (syncParamasInfos) and the condition list (lstFixedValue) that
        /// every handler in this form reads and changes in place.
        /// </summary>
        public SyncBalanceItem currentBalanceItem;
        /// <summary>
        /// Bound to the combo box, so "等于" is the only condition a user can pick, even though the
        /// label conversion methods handle more labels.
        /// </summary>
        List<string> lstConditionValueType = new List<string> { "等于" };
        /// <summary>
        /// Created in InitializeComboBox and added to the grid's own controls on first display, so
        /// its position is in grid coordinates.
        /// </summary>
        ComboBox cbxConditionValue;

        public frmConditionMap(SyncBalanceItem currentBalanceItem, DataBaseInfo targetDataBase)
        {
            InitializeComponent();
            this.currentBalanceItem = currentBalanceItem;
            this.targetDataBase = targetDataBase;
        }
        private void frmConditionMap_Load(object sender, EventArgs e)
        {
            // The combo box must exist before any grid event can fire, because CellClick hides it
            // without a null check.
            InitializeComboBox();
            // With no mapped fields there is no target table to read, so the grid stays empty and
            // only a message is shown.
            if (currentBalanceItem == null || currentBalanceItem.syncParamasInfos == null || currentBalanceItem.syncParamasInfos.Count == 0)
            {
                MessageBox.Show("请先指定至少一个映射字段。");
            }
            else
            {
                LoadShowData();
            }
        }

        private void InitializeComboBox()
        {
            cbxConditionValue = new ComboBox();
            // Both events write the picked label into the current row's condition cell; committing
            // the selection also hides the box.
            cbxConditionValue.SelectedIndexChanged += cbxConditionValue_SelectedIndexChanged;
            cbxConditionValue.SelectionChangeCommitted += cbxConditionValue_SelectionChangedCommitted;
            cbxConditionValue.Visible = false;
            cbxConditionValue.DataSource = lstConditionValueType;
        }

        private void cbxConditionValue_SelectionChangedCommitted(object sender, EventArgs e)
        {
            cbxConditionValue_SelectedIndexChanged(sender, e);
            cbxConditionValue.Visible = false;
        }
        private void cbxConditionValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guards against firings when the grid has no current cell, for example while the list
            // is being bound.
            if (dgvCnas.CurrentCell == null) return;
            // Writing the condition cell raises CellValueChanged, which is where the choice is
            // saved into lstFixedValue.
            dgvCnas.Rows[dgvCnas.CurrentCell.RowIndex].Cells["condition"].Value = cbxConditionValue.Text;
        }
        private void LoadShowData()
        {

            // Every row uses the target table of the first mapped field; any other target tables
            // are not read.
            var strCurrentCnasTableName = currentBalanceItem.syncParamasInfos[0].TargetTable;
            var dtCurrentTable = CnasDataOperationFact.CnasDataOperation().GetCNASTablesStruct(strCurrentCnasTableName, targetDataBase);
            if (dtCurrentTable != null)
            {
                // The table's own columns become rows of a plain three-column list, so the grid
                // shows one row per column of the target table.
                DataTable dtCnas = new DataTable();
                dtCnas.Columns.Add("CnasTableName");
                dtCnas.Columns.Add("CnasFieldName");
                dtCnas.Columns.Add("CnasDataType");
                foreach (DataColumn dc in dtCurrentTable.Columns)
                {
                    // ID columns are left out in any letter case, so no condition can be placed on
                    // them.
                    if (dc.ColumnName.ToUpper() == "ID") continue;
                    // The data type is stored as its type name text (for example
                    // "System.Decimal"), and CellEndEdit compares against that text.
                    dtCnas.Rows.Add(strCurrentCnasTableName, dc.ColumnName, dc.DataType);
                }
                dgvCnas.DataSource = dtCnas;
            }

            // Creates the list so later handlers can call Where, Add and RemoveAll without null
            // checks.
            if (currentBalanceItem.lstFixedValue == null) currentBalanceItem.lstFixedValue = new List<CnasConditionMapValue>();
            if (currentBalanceItem.lstFixedValue.Count == 0) return;
            foreach (DataGridViewRow dgvr in dgvCnas.Rows)
            {
                string strCurrentTable = dgvr.Cells["TableName"].Value.ToString();
                string strCurrentColumn = dgvr.Cells["TableColumn"].Value.ToString();
                // Rows with an empty table or column name cannot be matched to an entry, so they
                // are skipped.
                if (strCurrentTable == "" || strCurrentColumn == "") continue;
                var SameCnasFixedList = currentBalanceItem.lstFixedValue.Where(s => s.TableName == strCurrentTable && s.ColumnName == strCurrentColumn).ToList();
                // A saved entry is shown only when exactly one entry matches the table and column;
                // with zero or several matches, the row stays blank.
                if (SameCnasFixedList.Count == 1)
                {
                    dgvr.Cells["Value"].Value = SameCnasFixedList[0].Value;
                    // The column lookup ignores case, so "Condition" resolves to the condition
                    // column. Setting it raises CellValueChanged, which finds this same entry and
                    // assigns its condition again.
                    dgvr.Cells["Condition"].Value = GiveShowByCondition(SameCnasFixedList[0]);
                }
            }
        }

        /// <summary>
        /// Turns a stored MapCondition into its display label; any enum value not listed here
        /// returns an empty string.
        /// </summary>
        public string GiveShowByCondition(CnasConditionMapValue cnasFixed)
        {
            string strCurrentCondition = "";
            switch (cnasFixed.Condition)
            {
                case MapCondition.Equal:
                    strCurrentCondition = "等于";
                    break;
                case MapCondition.Connect:
                    strCurrentCondition = "连接";
                    break;
                case MapCondition.If:
                    strCurrentCondition = "若...则...";
                    break;
                case MapCondition.Except:
                    strCurrentCondition = "除以";
                    break;
                case MapCondition.Multiply:
                    strCurrentCondition = "乘以";
                    break;
                case MapCondition.Cut:
                    strCurrentCondition = "截取";
                    break;
                case MapCondition.Decimalplaces:
                    strCurrentCondition = "小数位数";
                    break;
                case MapCondition.Add:
                    strCurrentCondition = "数值相加(减)";
                    break;
                case MapCondition.CutOfBeginDown:
                    strCurrentCondition = "截断开头(结尾)";
                    break;
            }

            return strCurrentCondition;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Only edits to the Value column are handled, and nothing is stored unless the row already
        /// has a condition. The value is read from CurrentCell, which is taken to be the cell just
        /// edited.
        /// </summary>
        private void dgvCnas_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex != Value.Index) return;
            string strCurrentTable = "";
            string strCurrentColumn = "";
            string currentType = "";
            string currentCondition = "";
            if (dgvCnas.Rows[e.RowIndex].Cells["condition"].Value == null) return;
            strCurrentTable = dgvCnas.Rows[e.RowIndex].Cells["TableName"].Value.ToString();
            strCurrentColumn = dgvCnas.Rows[e.RowIndex].Cells["TableColumn"].Value.ToString();
            currentType = dgvCnas.Rows[e.RowIndex].Cells["DataType"].Value.ToString();
            currentCondition = dgvCnas.Rows[e.RowIndex].Cells["condition"].Value.ToString();
            // Clearing the value removes every entry for this table and column.
            if (dgvCnas.CurrentCell.Value == null)
            {
                currentBalanceItem.lstFixedValue.RemoveAll(s => s.TableName == strCurrentTable && s.ColumnName == strCurrentColumn);
            }
            else
            {

                string strCurrentValue = dgvCnas.CurrentCell.Value.ToString();
                // The match is exact, so only a column named exactly "ID" is refused here.
                if (strCurrentColumn == "ID")
                {
                    MessageBox.Show("该列不能指定固定值。");
                }
                else
                {
                    bool bInputCorrect = true;
                    // Decimal and Int32 columns must parse as their type, while any other type
                    // name accepts free text.
                    switch (currentType)
                    {
                        case "System.Decimal":
                            decimal decimalValue = 0;
                            if (!decimal.TryParse(strCurrentValue, out decimalValue)) bInputCorrect = false;
                            break;
                        case "System.Int32":
                            int intValue = 0;
                            if (!int.TryParse(strCurrentValue, out intValue)) bInputCorrect = false;
                            break;
                        case "System.String":
                        default:
                            break;
                    }
                    if (!bInputCorrect)
                    {
                        MessageBox.Show("输入格式不正确，请重新输入。");
                    }
                    else
                    {
                        // The limit is 20 width units as counted by GetBytesOfString: 20 ASCII
                        // characters fit, but 11 CJK characters count 22 and are rejected.
                        if (GetBytesOfString(strCurrentValue) > 20)
                        {
                            MessageBox.Show("输入内容超出限制，请重新输入。");
                            // On rejection, the cell is emptied and matching entries keep their
                            // condition but get an empty value.
                            dgvCnas.CurrentCell.Value = "";
                            currentBalanceItem.lstFixedValue.Where(s => s.TableName == strCurrentTable && s.ColumnName == strCurrentColumn).ToList().ForEach(s => s.Value = "");

                        }
                        else
                        {
                            // When several entries match, only the first is updated.
                            var CnasFixedList = currentBalanceItem.lstFixedValue.Where(s => s.TableName == strCurrentTable && s.ColumnName == strCurrentColumn).ToList();
                            if (CnasFixedList.Count >= 1)
                            {
                                GiveConditionByShow(CnasFixedList[0], currentCondition);
                                CnasFixedList[0].Value = strCurrentValue;
                            }
                            else
                            {
                                CnasConditionMapValue currentCnasFixed = new CnasConditionMapValue();
                                currentCnasFixed.TableName = strCurrentTable;
                                currentCnasFixed.ColumnName = strCurrentColumn;
                                currentCnasFixed.Value = strCurrentValue;
                                GiveConditionByShow(currentCnasFixed, currentCondition);
                                currentBalanceItem.lstFixedValue.Add(currentCnasFixed);
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Counts display width from the UTF-16 little-endian bytes of the text. Each low byte
        /// counts 1, and each high byte counts 1 more only when it is nonzero. For example, "ab"
        /// gives bytes 61 00 62 00, so the result is 2, while U+4E2D gives 2D 4E, so the result is
        /// 2. An empty string returns 0.
        /// </summary>
        public int GetBytesOfString(string Text)
        {
            int returnValue = 0;
            byte[] byteArray = Encoding.Unicode.GetBytes(Text);

            for (int i = 0; i < byteArray.GetLength(0); i++)
            {
                if (i % 2 == 0)
                {
                    returnValue++;
                }
                else
                {
                    if (byteArray[i] > 0)
                    {
                        returnValue++;
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Reverse of GiveShowByCondition: any text not listed, including an empty string, leaves
        /// Condition unchanged, so a new entry keeps its default condition.
        /// </summary>
        public void GiveConditionByShow(CnasConditionMapValue cnasFixed, string strCurrentCondition)
        {
            switch (strCurrentCondition)
            {
                case "连接":
                    cnasFixed.Condition = MapCondition.Connect;
                    break;
                case "若...则...":
                    cnasFixed.Condition = MapCondition.If;
                    break;
                case "截取":
                    cnasFixed.Condition = MapCondition.Cut;
                    break;
                case "除以":
                    cnasFixed.Condition = MapCondition.Except;
                    break;
                case "乘以":
                    cnasFixed.Condition = MapCondition.Multiply;
                    break;
                case "小数位数":
                    cnasFixed.Condition = MapCondition.Decimalplaces;
                    break;
                case "等于":
                    cnasFixed.Condition = MapCondition.Equal;
                    break;
                case "数值相加(减)":
                    cnasFixed.Condition = MapCondition.Add;
                    break;
                case "截断开头(结尾)":
                    cnasFixed.Condition = MapCondition.CutOfBeginDown;
                    break;
            }
        }

        private void dgvCnas_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Covers the row header area, narrowed by 4 pixels so the right-aligned number does
            // not touch the border.
            Rectangle rtHeader = new Rectangle(e.RowBounds.Location.X,
           e.RowBounds.Location.Y,
           dgvCnas.RowHeadersWidth - 4,
           e.RowBounds.Height);

            // Shows a 1-based row number (row 0 shows "1") in the header.
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
            dgvCnas.RowHeadersDefaultCellStyle.Font,
            rtHeader,
            dgvCnas.RowHeadersDefaultCellStyle.ForeColor,
            TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

        private void dgvCnas_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            //如果是条件这列,则出现下拉框
            if (e.ColumnIndex == condition.Index)
            {
                ShowConditionValue();
            }
        }

        private void ShowConditionValue()
        {
            // Places the combo box exactly over the current cell, so it looks like an in-cell
            // drop-down; the grid has already made the double-clicked cell current.
            Rectangle Rect = dgvCnas.GetCellDisplayRectangle(dgvCnas.CurrentCell.ColumnIndex, dgvCnas.CurrentCell.RowIndex, true);
            cbxConditionValue.Size = Rect.Size;
            cbxConditionValue.Top = Rect.Top;
            cbxConditionValue.Left = Rect.Left;
            cbxConditionValue.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxConditionValue.FormattingEnabled = true;
            cbxConditionValue.Visible = true;
            // Adds the combo box to the grid only on first use, so repeated double-clicks reuse
            // one control.
            if (!dgvCnas.Controls.Contains(cbxConditionValue)) dgvCnas.Controls.Add(cbxConditionValue);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (currentBalanceItem == null) return;
            if (currentBalanceItem.lstFixedValue == null) return;
            if (dgvCnas == null) return;
            if (dgvCnas.Rows.Count <= 0) return;
            foreach (DataGridViewRow dgvr in dgvCnas.Rows)
            {
                // Blanking the condition first raises CellValueChanged, which may add entries for
                // rows that have none yet. The Clear call after the loop throws those away, so it
                // must stay last.
                dgvr.Cells["condition"].Value = "";
                dgvr.Cells["Value"].Value = "";
            }
            currentBalanceItem.lstFixedValue.Clear();
        }

        private void dgvCnas_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {

            //编辑单元格
            if (e.RowIndex < 0) return;//等于-1的时候依然还是出错
            // Only condition edits are saved here; value edits go through CellEndEdit instead.
            if (e.ColumnIndex == condition.Index)
            {
                if (dgvCnas.Rows[e.RowIndex].Cells["TableName"].Value == null) return;
                if (dgvCnas.Rows[e.RowIndex].Cells["TableColumn"].Value == null) return;
                if (dgvCnas.Rows[e.RowIndex].Cells["DataType"].Value == null) return;
                // A row without a condition is not saved, which matches CellEndEdit refusing
                // values that have no condition.
                if (dgvCnas.Rows[e.RowIndex].Cells["Condition"].Value == null) return;
                string strCurrentTable = dgvCnas.Rows[e.RowIndex].Cells["TableName"].Value.ToString();
                string strCurrentColumn = dgvCnas.Rows[e.RowIndex].Cells["TableColumn"].Value.ToString();
                string currentType = dgvCnas.Rows[e.RowIndex].Cells["DataType"].Value.ToString();
                string Condition = dgvCnas.Rows[e.RowIndex].Cells["Condition"].Value.ToString();
                string strCurrentValue = dgvCnas.Rows[e.RowIndex].Cells["Value"].Value == null ? "" : dgvCnas.Rows[e.RowIndex].Cells["Value"].Value.ToString();
                #region 保存该数据

                var CnasFixedList = currentBalanceItem.lstFixedValue.Where(s => s.TableName == strCurrentTable && s.ColumnName == strCurrentColumn).ToList();
                // For an existing entry only the condition changes; its value is kept until
                // CellEndEdit changes it.
                if (CnasFixedList.Count >= 1)
                {
                    GiveConditionByShow(CnasFixedList[0], Condition);
                }
                else
                {
                    CnasConditionMapValue currentCnasFixed = new CnasConditionMapValue();
                    currentCnasFixed.TableName = strCurrentTable;
                    currentCnasFixed.ColumnName = strCurrentColumn;
                    // A new entry takes whatever value the row already shows, or an empty string
                    // if the cell is null.
                    currentCnasFixed.Value = strCurrentValue;
                    GiveConditionByShow(currentCnasFixed, Condition);
                    currentBalanceItem.lstFixedValue.Add(currentCnasFixed);
                }
                #endregion
            }
        }

        private void dgvCnas_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Any cell click hides the floating combo box, even if no choice was committed.
            cbxConditionValue.Visible = false;
        }
    }
}
