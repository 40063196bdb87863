/*
 * A Windows Forms window keeps one in-memory list of LaboratoryTest records and shows it through
 * several grids, one per data type, with the crucible grids in a second map whose keys read
 * "Crucible|<subtype>". Tab selection events update the current type strings, and the show methods
 * then ask BalanceMainOperation to rebind the matching grid from the shared list. Adding,
 * deleting, weighing and cell edits all hand that same list to BalanceMainOperation. A balance
 * reading typed into a text box is parsed and written to the current grid or to the crucible
 * shelf.
 */
using CnasSynchronousCommon;
using CnasSynchrousModel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CNAS_BalanceClient
{
    public partial class frmBalanceMain : Form
    {
        List<LaboratoryTest> laboratoryTests = new List<LaboratoryTest>();
        /// <summary>
        /// Holds either a key of dictDataGrids or "Crucible"; "Crucible" sends lookups through
        /// currentCrucibleDataType instead, and any other value would make the dictionary lookups
        /// in ShowCurrentData and GetCurrentGrid throw.
        /// </summary>
        string CurrentDataType = "ARB";
        /// <summary>
        /// Must always match a key of dictCrucibleGrids, because ShowCrucibleData indexes that map
        /// with it.
        /// </summary>
        string currentCrucibleDataType = "Crucible|Heat";
        BalanceMainOperation balanceMainOperation = new BalanceMainOperation();
        Dictionary<string, DataGridView> dictDataGrids;
        Dictionary<string, DataGridView> dictCrucibleGrids;

        public frmBalanceMain()
        {
            InitializeComponent();
            dictDataGrids = new Dictionary<string, DataGridView>
            {
                { "ARB", dgvQuanShuiFen },
                { "Moisture", dgvShuiFen },
                { "Ash", dgvHuiFen },
                { "Volatile", dgvHuiFaFen }
            };
            dictCrucibleGrids = new Dictionary<string, DataGridView>
            {
                { "Crucible|Heat", dgvHeat },
                { "Crucible|Sulfur", dgvSulfur },
                { "Crucible|Hydrogen", dgvHydrogen }
            };
            // With auto-generation off, binding the list shows only the columns defined in the
            // designer, not one column per property.
            foreach (DataGridView dgv in dictDataGrids.Values) dgv.AutoGenerateColumns = false;
            foreach (DataGridView dgv in dictCrucibleGrids.Values) dgv.AutoGenerateColumns = false;
        }

        private void frmBalanceMain_Load(object sender, EventArgs e)
        {
            // The ARB grid is bound on load to match the starting CurrentDataType; the other grids
            // are bound when their tab is first selected.
            balanceMainOperation.BindData(dgvQuanShuiFen, laboratoryTests, "ARB");
        }

        private void tabMain_Selected(object sender, TabControlEventArgs e)
        {
            balanceMainOperation.UpdateCurrentDataType(e, ref CurrentDataType);
            ShowCurrentData();
        }

        private void tabCrucible_Selected(object sender, TabControlEventArgs e)
        {
            string strCrucibleType = "";
            balanceMainOperation.UpdateCurrentDataType(e, ref strCrucibleType);
            // Prefixing turns the tab's type into a crucible map key, so a type of "Sulfur"
            // becomes "Crucible|Sulfur".
            currentCrucibleDataType = "Crucible|" + strCrucibleType;
            ShowCrucibleData();
        }

        private void txtShelfTitle_TextChanged(object sender, EventArgs e)
        {
            // The shelf grid is rebuilt on every keystroke in the title box, using the trimmed
            // title.
            balanceMainOperation.AddCrucibleShelfData(dictCrucibleGrids, dgvCrucibleShelf, currentCrucibleDataType, txtShelfTitle.Text.Trim(), laboratoryTests);
        }

        /// <summary>
        /// 刷新当前页的数据
        /// </summary>
        private void ShowCurrentData()
        {
            if (CurrentDataType == "Crucible")
                ShowCrucibleData();
            else
                balanceMainOperation.BindData(dictDataGrids[CurrentDataType], laboratoryTests, CurrentDataType);
        }

        private void ShowCrucibleData()
        {
            balanceMainOperation.BindCrucibleData(dictCrucibleGrids[currentCrucibleDataType], laboratoryTests, currentCrucibleDataType);
            balanceMainOperation.AddCrucibleShelfData(dictCrucibleGrids, dgvCrucibleShelf, currentCrucibleDataType, txtShelfTitle.Text.Trim(), laboratoryTests);
        }

        private DataGridView GetCurrentGrid()
        {
            return CurrentDataType == "Crucible" ? dictCrucibleGrids[currentCrucibleDataType] : dictDataGrids[CurrentDataType];
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddNewData(txtSampleCode.Text.Trim());
        }

        private void btnAutoCode_Click(object sender, EventArgs e)
        {
            string strAutoCode = balanceMainOperation.GetAutoCode(laboratoryTests);
            LaboratoryTest laboratoryTest = AddNewData(strAutoCode);
            // The generated code is stored on the first added record only when the add succeeded.
            if (laboratoryTest != null) laboratoryTest.Auto_Code = strAutoCode;
        }

        private LaboratoryTest AddNewData(string strCode)
        {
            // Crucible adds pass the full "Crucible|..." key, so the subtype reaches the
            // operation.
            ReturnValue<LaboratoryTest> returnValue = balanceMainOperation.AddNewData(strCode, CurrentDataType == "Crucible" ? currentCrucibleDataType : CurrentDataType);
            // A null list signals failure: the error is shown and nothing is added or redrawn.
            if (returnValue.LstValue == null)
            {
                MessageBox.Show(returnValue.StrErrorMsg, "提示");
                return null;
            }
            laboratoryTests.AddRange(returnValue.LstValue);
            ShowCurrentData();
            return returnValue.LstValue[0];
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Unlike the add path, no rebinding follows here.
            balanceMainOperation.DeleteData(GetCurrentGrid(), laboratoryTests, CurrentDataType);
        }

        private void btnBalanceWeight_Click(object sender, EventArgs e)
        {
            TransferBalanceWeight();
        }

        private void txtBalanceWeight_KeyDown(object sender, KeyEventArgs e)
        {
            // A new handler object is made on each key press and wired to TransferBalanceWeight;
            // FormKeyEventRun receives the key event and may raise FormKeyEvent.
            FormKeyEventClass formKey = new FormKeyEventClass();
            formKey.FormKeyEvent += TransferBalanceWeight;
            formKey.FormKeyEventRun(e);
        }

        /// <summary>
        /// 把天平读数传入当前选中的单元格
        /// </summary>
        private void TransferBalanceWeight()
        {
            double balanceWeight = 0;
            // Text such as "12.3456" parses and continues, while "abc" shows a message and stops.
            if (!double.TryParse(txtBalanceWeight.Text.Trim(), out balanceWeight))
            {
                MessageBox.Show("天平读数不是数字，请重新输入。", "提示");
                return;
            }
            if (CurrentDataType == "Crucible")
            {
                balanceMainOperation.UpdateCrucibleBalanceWeight(dictCrucibleGrids, dgvCrucibleShelf, balanceWeight, currentCrucibleDataType, laboratoryTests);
                return;
            }
            DataGridView dgv = dictDataGrids[CurrentDataType];
            // Outside the crucible tabs, a reading with no selected cell is silently ignored.
            if (dgv.CurrentCell == null) return;
            // Volatile has its own update routine, and the other main types share one routine that
            // is told the type.
            if (CurrentDataType == "Volatile")
                balanceMainOperation.UpdateVolatileBalanceWeight(dgv, null, balanceWeight, laboratoryTests);
            else
                balanceMainOperation.UpdateQuanShuiFenBalanceWeight(dgv, null, balanceWeight, laboratoryTests, CurrentDataType);
        }

        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            balanceMainOperation.CommitEditColumn(dgv, laboratoryTests, e);
            // After an edit to the MAD2 column is committed, the percent column of dgvHuiFaFen is
            // recalculated for the edited row.
            if (dgv.Columns[e.ColumnIndex].Name == "MAD2")
                new HuiFaFenUIOperation().UpdateVolatilePercentColumn(dgvHuiFaFen, laboratoryTests, e.RowIndex);
        }

        private void dgvHuiFaFen_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (dgvHuiFaFen.Columns[e.ColumnIndex].Name != "MAD2") return;
            // Cancelling keeps the user in the MAD2 cell until CheckInputPercent accepts the text.
            if (!balanceMainOperation.CheckInputPercent(e.FormattedValue.ToString())) e.Cancel = true;
        }

        private void dgv_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Runs after each row is painted, so the first-column index is drawn over the finished
            // row.
            balanceMainOperation.DrawFirstColumnIndex((DataGridView)sender, e);
        }
    }
}
