/*
 * Writes a balance reading into the selected cell of a grid whose rows map to LaboratoryTest
 * records by GUID, and recalculates the row's Mt percentage. UpdateQuanShuiFenData picks the
 * target field from the column index (4 empty crucible, 5 sample, 7 to 9 first to third drying
 * weights), checks limits, stores the value on the record and calls UpdateARBPercentColumn, which
 * feeds the weights to CalculateOperation.CalculateMt and refuses results outside 0 to 100. A
 * refused drying weight is rolled back on the record and the cell is left unchanged. Rows with no
 * matching record, or with several, are ignored.
 */
using CnasSynchronousCommon;
using CnasSynchronusClient;
using CnasSynchrousModel;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CNAS_BalanceClient
{
    public class QuanShuiFenUIOperation
    {
        /// <summary>
        /// 更新全水份数据
        /// </summary>
        /// <param name="dgvQuanShuiFen">全水份界面数据源</param>
        /// <param name="balanceWeight">称重数据</param>
        /// <param name="laboratoryTests">称重列表</param>
        public void UpdateQuanShuiFenData(DataGridView dgvQuanShuiFen, double balanceWeight, List<LaboratoryTest> laboratoryTests)
        {
            bool canSave = true;
            // The first column holds the record GUID; a null cell value makes ToString throw, so
            // the current cell must sit on a populated row.
            string strID = dgvQuanShuiFen.Rows[dgvQuanShuiFen.CurrentCell.RowIndex].Cells[0].Value.ToString();
            List<LaboratoryTest> laboratoryTest = laboratoryTests.Where(s => s.GUID == strID).ToList();
            // Zero or several records with this GUID leave both the record and the grid untouched.
            if (laboratoryTest.Count == 1)
            {
                // The index is compared as text, so the cases are the literal indices 4 to 9; any
                // other column matches no case and keeps canSave true.
                switch (dgvQuanShuiFen.CurrentCell.ColumnIndex.ToString())
                {
                    // Empty crucible weight has no limit; column 6 is refreshed as crucible plus
                    // sample, e.g. 20.1234 + 500.0 gives 520.1234 before GetShowDoubleValueN4. The
                    // recalculation's return value is not checked here, so the new weight stays
                    // either way.
                    case "4":
                        laboratoryTest[0].Empty_Crucible_Weight = balanceWeight.GetShowDoubleValueN4();
                        dgvQuanShuiFen.CurrentRow.Cells[6].Value = (laboratoryTest[0].Empty_Crucible_Weight + laboratoryTest[0].Sample_Weight).GetShowDoubleValueN4();
                        UpdateARBPercentColumn(dgvQuanShuiFen, laboratoryTests, dgvQuanShuiFen.CurrentCell.RowIndex);
                        break;
                    case "5":
                        double ddFrom = 0;
                        double ddTo = 0;
                        // Only a granularity of exactly "13mm" gets the 490 to 510 g window; any
                        // other value, null included, gets 10 to 12 g. Bounds are inclusive, e.g.
                        // 505 g passes for 13mm and fails otherwise.
                        if (laboratoryTest[0].Granularity == "13mm")
                        {
                            ddFrom = 490;
                            ddTo = 510;
                        }
                        else
                        {
                            ddFrom = 10;
                            ddTo = 12;
                        }
                        if (balanceWeight < ddFrom || balanceWeight > ddTo)
                        {
                            MessageBox.Show(string.Format("样重范围是{0}g~{1}g.", ddFrom, ddTo), "提示");
                            canSave = false;
                        }
                        else
                        {
                            laboratoryTest[0].Sample_Weight = balanceWeight.GetShowDoubleValueN4();
                            dgvQuanShuiFen.CurrentRow.Cells[6].Value = (laboratoryTest[0].Empty_Crucible_Weight + laboratoryTest[0].Sample_Weight).GetShowDoubleValueN4();
                            UpdateARBPercentColumn(dgvQuanShuiFen, laboratoryTests, dgvQuanShuiFen.CurrentCell.RowIndex);
                        }
                        break;
                    // Column 6 holds the computed crucible-plus-sample value; no field changes,
                    // yet canSave stays true, so the reading still overwrites the cell and the
                    // record is stamped.
                    case "6":
                        break;
                    case "7":
                        // A drying weight above AddSample_Weight is refused only once
                        // AddSample_Weight is nonzero; while it is 0 any reading is accepted.
                        if (laboratoryTest[0].AddSample_Weight != 0 && balanceWeight > laboratoryTest[0].AddSample_Weight)
                        {
                            MessageBox.Show("烘干重不能大于加样重，请调整后再传入。", "提示");
                            canSave = false;
                        }
                        else
                        {
                            // The old value is kept so it can be restored when the percentage
                            // falls outside 0 to 100; UpdateARBPercentColumn has already shown its
                            // message, and canSave false keeps the cell's old display.
                            double oldData = laboratoryTest[0].Drying_Weight;
                            laboratoryTest[0].Drying_Weight = balanceWeight.GetShowDoubleValueN4();

                            if (!UpdateARBPercentColumn(dgvQuanShuiFen, laboratoryTests, dgvQuanShuiFen.CurrentCell.RowIndex)) {
                                laboratoryTest[0].Drying_Weight = oldData.GetShowDoubleValueN4();
                                canSave = false;
                            }
                        }
                        break;
                    case "8":
                        // Same rule and rollback as column 7, applied to SecondDrying_Weight.
                        if (laboratoryTest[0].AddSample_Weight != 0 && balanceWeight > laboratoryTest[0].AddSample_Weight)
                        {
                            MessageBox.Show("烘干重不能大于加样重，请调整后再传入。", "提示");
                            canSave = false;
                        }
                        else
                        {
                            double oldData = laboratoryTest[0].SecondDrying_Weight;
                            laboratoryTest[0].SecondDrying_Weight = balanceWeight.GetShowDoubleValueN4();

                            if (!UpdateARBPercentColumn(dgvQuanShuiFen, laboratoryTests, dgvQuanShuiFen.CurrentCell.RowIndex)) { 
                                laboratoryTest[0].SecondDrying_Weight = oldData.GetShowDoubleValueN4();
                                canSave = false;
                            }
                        }
                        break;
                    case "9":
                        // Same rule and rollback again, applied to ThirdDrying_Weight.
                        if (laboratoryTest[0].AddSample_Weight != 0 && balanceWeight > laboratoryTest[0].AddSample_Weight)
                        {
                            MessageBox.Show("烘干重不能大于加样重，请调整后再传入。", "提示");
                            canSave = false;
                        }
                        else
                        {
                            double oldData = laboratoryTest[0].ThirdDrying_Weight;
                            laboratoryTest[0].ThirdDrying_Weight = balanceWeight.GetShowDoubleValueN4();

                            if (!UpdateARBPercentColumn(dgvQuanShuiFen, laboratoryTests, dgvQuanShuiFen.CurrentCell.RowIndex)) { 
                                laboratoryTest[0].ThirdDrying_Weight = oldData.GetShowDoubleValueN4();
                                canSave = false;
                            }
                        }
                        break;
                }
                if (canSave)
                {
                    laboratoryTest[0].Operator = GlobalCommonOperation.strUserName;
                    // Formatting to whole seconds and parsing back drops the fractional part of
                    // the current time.
                    laboratoryTest[0].OperaDateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    if (laboratoryTest[0].OperationType == null || laboratoryTest[0].OperationType == "") laboratoryTest[0].OperationType = "update";
                    // The cell shows the new weight only after the record has been updated and
                    // stamped.
                    dgvQuanShuiFen.CurrentCell.Value = balanceWeight.GetShowDoubleValueN4();
                }
            }
        }
        /// <summary>
        /// 刷新百分比列的值
        /// </summary>
        /// <param name="dgv">全水份界面数据源</param>
        /// <param name="laboratoryTests">全水份数据源</param>
        public bool UpdateARBPercentColumn(DataGridView dgv, List<LaboratoryTest> laboratoryTests, int CurrentRowIndex)
        {
            bool blSucceed = true;
            // This reads the GUID from the column named "ID", while UpdateQuanShuiFenData uses
            // index 0; the grid also needs a column named "Mt".
            string strID = dgv.Rows[CurrentRowIndex].Cells["ID"].Value.ToString();
            List<LaboratoryTest> laboratoryTest = laboratoryTests.Where(s => s.GUID == strID).ToList();
            if (laboratoryTest.Count == 1)
            {
                // Nothing is computed until sample, AddSample and first drying weights are all
                // nonzero; the method then returns true and Mt keeps its previous value.
                if (laboratoryTest[0].Sample_Weight != 0 && laboratoryTest[0].AddSample_Weight != 0 && laboratoryTest[0].Drying_Weight != 0)
                {
                    string cellErrorMessage = "";
                    double dwRet = 0;
                    // How many drying weights are passed depends on the first zero: second 0 uses
                    // only the first, third 0 uses the first two, otherwise all three. A nonzero
                    // third weight is therefore ignored while the second is 0.
                    if (laboratoryTest[0].SecondDrying_Weight == 0)
                    {
                        dwRet = CalculateOperation.CalculateMt(laboratoryTest[0].AddSample_Weight, laboratoryTest[0].Sample_Weight, new double[] { laboratoryTest[0].Drying_Weight }, out cellErrorMessage);
                        // An out-of-range result returns false before the Mt cell or field is
                        // written, so the row keeps its last Mt.
                        if (dwRet > 100 || dwRet < 0) {
                            MessageBox.Show("百分比计算结果出错，请调整数据。", "提示");
                            return false;
                        }
                        dgv.Rows[CurrentRowIndex].Cells["Mt"].Value = dwRet;
                    }
                    else if (laboratoryTest[0].ThirdDrying_Weight == 0)
                    {
                        dwRet = CalculateOperation.CalculateMt(laboratoryTest[0].AddSample_Weight, laboratoryTest[0].Sample_Weight, new double[] { laboratoryTest[0].Drying_Weight, laboratoryTest[0].SecondDrying_Weight }, out cellErrorMessage);
                        if (dwRet > 100 || dwRet < 0) {
                            MessageBox.Show("百分比计算结果出错，请调整数据。", "提示");
                            return false;
                        }
                        dgv.Rows[CurrentRowIndex].Cells["Mt"].Value = dwRet;
                    }
                    else
                    {
                        dwRet = CalculateOperation.CalculateMt(laboratoryTest[0].AddSample_Weight, laboratoryTest[0].Sample_Weight, new double[] { laboratoryTest[0].Drying_Weight, laboratoryTest[0].SecondDrying_Weight, laboratoryTest[0].ThirdDrying_Weight }, out cellErrorMessage);
                        if (dwRet > 100 || dwRet < 0) {
                            MessageBox.Show("百分比计算结果出错，请调整数据。", "提示");
                            return false;
                        }
                        dgv.Rows[CurrentRowIndex].Cells["Mt"].Value = dwRet;
                    }
                    // Mt is read back from the cell, so the field and the grid carry the same
                    // value.
                    laboratoryTest[0].Mt = Convert.ToDouble(dgv.Rows[CurrentRowIndex].Cells["Mt"].Value);
                }
            }
            return blSucceed;
        }
    }
}
