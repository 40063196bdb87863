/*
 * Follows the same flow as the total-moisture grid operation for a moisture grid: the reading goes
 * to the record field chosen by the selected column (4 empty crucible, 5 sample, 7 to 9 drying
 * weights), column 6 shows crucible plus sample, and UpdateMoisturePercentColumn recomputes the
 * row through CalculateOperation.CalculateDecrement into the DecrementValue1 cell and the
 * DecrementValue field. The sample window is a fixed 0.9 to 1.1 g, and the recalculated value is
 * not range-checked. Records match rows by the GUID in the first column and must be unique.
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
    public class ShuiFenUIOperation
    {
        /// <summary>
        /// 更新水分数据
        /// </summary>
        /// <param name="dgvShuiFen">水分界面数据源</param>
        /// <param name="balanceWeight">称重数据</param>
        /// <param name="laboratoryTests">称重列表</param>
        public void UpdateShuiFenData(DataGridView dgvShuiFen, double balanceWeight, List<LaboratoryTest> laboratoryTests)
        {
            bool canSave = true;
            // A null GUID cell makes ToString throw, so the current cell must be on a populated
            // row.
            string strID = dgvShuiFen.Rows[dgvShuiFen.CurrentCell.RowIndex].Cells[0].Value.ToString();
            List<LaboratoryTest> laboratoryTest = laboratoryTests.Where(s => s.GUID == strID).ToList();
            // Zero or several matching records leave record and grid untouched.
            if (laboratoryTest.Count == 1)
            {
                switch (dgvShuiFen.CurrentCell.ColumnIndex.ToString())
                {
                    // Crucible weight has no limit, and the recalculation result is not checked
                    // here.
                    case "4":
                        laboratoryTest[0].Empty_Crucible_Weight = balanceWeight.GetShowDoubleValueN4();
                        dgvShuiFen.CurrentRow.Cells[6].Value = (laboratoryTest[0].Empty_Crucible_Weight + laboratoryTest[0].Sample_Weight).GetShowDoubleValueN4();
                        UpdateMoisturePercentColumn(dgvShuiFen, laboratoryTests, dgvShuiFen.CurrentCell.RowIndex);
                        break;
                    case "5":
                        // Inclusive window regardless of granularity: 1.05 g is stored, 1.2 g is
                        // refused with canSave false, leaving record and cell unchanged.
                        if ( balanceWeight < 0.9 || balanceWeight > 1.1)
                        {
                            MessageBox.Show("样重范围是0.9g~1.1g", "提示");
                            canSave = false;
                        }
                        else
                        {
                            laboratoryTest[0].Sample_Weight =  balanceWeight.GetShowDoubleValueN4();
                            dgvShuiFen.CurrentRow.Cells[6].Value = (laboratoryTest[0].Empty_Crucible_Weight + laboratoryTest[0].Sample_Weight).GetShowDoubleValueN4();
                            UpdateMoisturePercentColumn(dgvShuiFen, laboratoryTests, dgvShuiFen.CurrentCell.RowIndex);
                        }
                        break;
                    // No field changes, but canSave stays true, so the cell is overwritten with
                    // the reading and the record is stamped.
                    case "6":
                        break;
                    case "7":
                        // The AddSample_Weight ceiling applies only once it is nonzero.
                        if (laboratoryTest[0].AddSample_Weight != 0 && balanceWeight > laboratoryTest[0].AddSample_Weight)
                        {
                            MessageBox.Show("烘干重不能大于加样重，请调整后再传入。", "提示");
                            canSave = false;
                        }
                        else
                        {
                            // The rollback runs only when UpdateMoisturePercentColumn returns
                            // false; it returns true on every path, so an accepted drying weight
                            // stays.
                            double oldData = laboratoryTest[0].Drying_Weight;
                            laboratoryTest[0].Drying_Weight = balanceWeight.GetShowDoubleValueN4();

                            if (!UpdateMoisturePercentColumn(dgvShuiFen, laboratoryTests, dgvShuiFen.CurrentCell.RowIndex)) {
                                laboratoryTest[0].Drying_Weight = oldData.GetShowDoubleValueN4();
                                canSave = false;
                            }
                        }
                        break;
                    case "8":
                        // Same rule as column 7, applied to SecondDrying_Weight.
                        if (laboratoryTest[0].AddSample_Weight != 0 && balanceWeight > laboratoryTest[0].AddSample_Weight)
                        {
                            MessageBox.Show("烘干重不能大于加样重，请调整后再传入。", "提示");
                            canSave = false;
                        }
                        else
                        {
                            double oldData = laboratoryTest[0].SecondDrying_Weight;
                            laboratoryTest[0].SecondDrying_Weight = balanceWeight.GetShowDoubleValueN4();

                            if (!UpdateMoisturePercentColumn(dgvShuiFen, laboratoryTests, dgvShuiFen.CurrentCell.RowIndex)) { 
                                laboratoryTest[0].SecondDrying_Weight = oldData.GetShowDoubleValueN4();
                                canSave = false;
                           }
                        }
                        break;
                    case "9":
                        // Same rule again, applied to ThirdDrying_Weight.
                        if (laboratoryTest[0].AddSample_Weight != 0 && balanceWeight > laboratoryTest[0].AddSample_Weight)
                        {
                            MessageBox.Show("烘干重不能大于加样重，请调整后再传入。", "提示");
                            canSave = false;
                        }
                        else
                        {
                            double oldData = laboratoryTest[0].ThirdDrying_Weight;
                            laboratoryTest[0].ThirdDrying_Weight = balanceWeight.GetShowDoubleValueN4();

                            if (!UpdateMoisturePercentColumn(dgvShuiFen, laboratoryTests, dgvShuiFen.CurrentCell.RowIndex)) { 
                                laboratoryTest[0].ThirdDrying_Weight = oldData.GetShowDoubleValueN4();
                                canSave = false;
                            }
                        }
                        break;
                }
                if (canSave)
                {
                    laboratoryTest[0].Operator = GlobalCommonOperation.strUserName;
                    // Round-tripping through the whole-second string drops the fractional part of
                    // the time.
                    laboratoryTest[0].OperaDateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    // A record created with "Add" keeps it; only an empty marker becomes "update".
                    if(laboratoryTest[0].OperationType == null || laboratoryTest[0].OperationType == "") laboratoryTest[0].OperationType="update";
                    dgvShuiFen.CurrentCell.Value = balanceWeight.GetShowDoubleValueN4();
                }
            }
        }
        /// <summary>
        /// 刷新百分比列的值
        /// </summary>
        /// <param name="dgvShuiFen">水分界面数据源</param>
        /// <param name="laboratoryTests">水分数据源</param>
        public bool UpdateMoisturePercentColumn(DataGridView dgvShuiFen, List<LaboratoryTest> laboratoryTests,int CurrentRowIndex)
        {
            bool blSucceed = true;
            // The grid must also have a column named "DecrementValue1" for the result.
            string strID = dgvShuiFen.Rows[CurrentRowIndex].Cells[0].Value.ToString();
            List<LaboratoryTest> laboratoryTest = laboratoryTests.Where(s => s.GUID == strID).ToList();
            if (laboratoryTest.Count == 1)
            {
                // Without sample, AddSample and first drying weights all nonzero, nothing is
                // written and the previous value stays.
                if (laboratoryTest[0].Sample_Weight != 0 && laboratoryTest[0].AddSample_Weight != 0 && laboratoryTest[0].Drying_Weight != 0)
                {
                    double dRet = 0;
                    // Drying weights are passed up to the first zero: second 0 gives one, third 0
                    // gives two, otherwise three; a third weight is ignored while the second is 0.
                    if (laboratoryTest[0].SecondDrying_Weight == 0)
                    {
                        // Only AddSample_Weight and drying weights reach the calculation;
                        // Sample_Weight serves only in the gate above.
                        dRet = CalculateOperation.CalculateDecrement(laboratoryTest[0].AddSample_Weight, new double[] { laboratoryTest[0].Drying_Weight });
                        dgvShuiFen.Rows[CurrentRowIndex].Cells["DecrementValue1"].Value = dRet;
                    }
                    else if (laboratoryTest[0].ThirdDrying_Weight == 0)
                    {
                        dRet = CalculateOperation.CalculateDecrement(laboratoryTest[0].AddSample_Weight, new double[] { laboratoryTest[0].Drying_Weight, laboratoryTest[0].SecondDrying_Weight });
                        dgvShuiFen.Rows[CurrentRowIndex].Cells["DecrementValue1"].Value = dRet;
                    }
                    else
                    {
                        dRet = CalculateOperation.CalculateDecrement(laboratoryTest[0].AddSample_Weight, new double[] { laboratoryTest[0].Drying_Weight, laboratoryTest[0].SecondDrying_Weight, laboratoryTest[0].ThirdDrying_Weight });
                        dgvShuiFen.Rows[CurrentRowIndex].Cells["DecrementValue1"].Value = dRet;
                    }
                    // The field is read back from the cell so both hold the same value.
                    laboratoryTest[0].DecrementValue = Convert.ToDouble(dgvShuiFen.Rows[CurrentRowIndex].Cells["DecrementValue1"].Value);
                }
            }
            // Returns true whether or not a value was computed.
            return blSucceed;
        }
    }
}
