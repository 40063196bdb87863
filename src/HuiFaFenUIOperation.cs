/*
 * Applies a balance reading to the selected grid cell and to the LaboratoryTest whose GUID sits in
 * column 0 of that row. UpdateVolatileData picks the target weight from the selected column,
 * range-checks the reading, stores it, refreshes the column 6 sum and calls
 * UpdateVolatilePercentColumn to recompute the Vr and VAD columns. A reading refused by a check,
 * or a column 7 reading whose recompute fails, leaves the record and the cell unchanged. Only an
 * accepted reading stamps the record with user and time and is written into the cell.
 */
using CnasSynchrousModel;
using CnasSynchronusClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CNAS_BalanceClient
{
    public class HuiFaFenUIOperation
    {
        /// <summary>
        /// The record is found by GUID and edited in place, so the list passed in is changed
        /// directly. Example: with column 5 selected and a reading of 0.85, the 0.9 to 1.1 check
        /// fails, a message is shown, and neither the record nor the cell changes.
        /// </summary>
        public void UpdateVolatileData(DataGridView dgvHuiFaFen, double balanceWeight,List<LaboratoryTest> laboratoryTests)
        {
            // Cleared by any rejection; it gates the audit stamp and the write into the selected
            // cell at the end.
            bool blISSure = true;


            // Column 0 carries the record GUID; the selected cell must exist and column 0 must
            // hold a value, or this line throws.
            string strID = dgvHuiFaFen.Rows[dgvHuiFaFen.CurrentCell.RowIndex].Cells[0].Value.ToString();


            List<LaboratoryTest> laboratoryTestsTemp = laboratoryTests.Where(s => s.GUID == strID).ToList();


            // No match, or duplicate GUIDs, makes the whole call do nothing and show no message.
            if (laboratoryTestsTemp.Count == 1)
            {
                // The selected column decides which weight the reading fills. Column 6 and
                // unlisted columns change no weight but still get the audit stamp and the reading
                // written into the cell.
                switch (dgvHuiFaFen.CurrentCell.ColumnIndex.ToString())
                {
                    case "4":
                        // Accepted readings for this column run from 15 to 20 inclusive. The break
                        // inside the if leaves the switch early with blISSure false.
                        if (balanceWeight < 15 || balanceWeight > 20)
                        {
                            MessageBox.Show("样重范围是15g~20g", "提示");
                            blISSure = false;
                            break;
                        }
                        laboratoryTestsTemp[0].Empty_Crucible_Weight = CalculateOperation.GetShowDoubleValueN4(balanceWeight);
                        // Column 6 shows the sum of the column 4 and column 5 weights, so it is
                        // refreshed whenever either changes. For example, 17.5 and 1.0 give 18.5.
                        dgvHuiFaFen.CurrentRow.Cells[6].Value = CalculateOperation.GetShowDoubleValueN4(laboratoryTestsTemp[0].Empty_Crucible_Weight + laboratoryTestsTemp[0].Sample_Weight);
                        // The recompute result is not checked here, so the stored weight stays
                        // even when UpdateVolatilePercentColumn refuses the percentages.
                        UpdateVolatilePercentColumn(dgvHuiFaFen, laboratoryTests, dgvHuiFaFen.CurrentCell.RowIndex);
                        break;
                    case "5":
                        if (balanceWeight < 0.9 || balanceWeight > 1.1)
                        {
                            MessageBox.Show("样重范围是0.9g~1.1g");
                            blISSure = false;
                            break;
                        }
                        laboratoryTestsTemp[0].Sample_Weight = CalculateOperation.GetShowDoubleValueN4(balanceWeight);
                        dgvHuiFaFen.CurrentRow.Cells[6].Value = CalculateOperation.GetShowDoubleValueN4(laboratoryTestsTemp[0].Empty_Crucible_Weight + laboratoryTestsTemp[0].Sample_Weight);
                        UpdateVolatilePercentColumn(dgvHuiFaFen, laboratoryTests, dgvHuiFaFen.CurrentCell.RowIndex);
                        break;
                    case "6":
                        break;
                    case "7":
                        // A reading above AddSample_Weight is refused, but only once
                        // AddSample_Weight is nonzero; while it is 0 any reading passes. Example:
                        // AddSample_Weight 1.0 and a reading of 1.2 is refused.
                        if (laboratoryTestsTemp[0].AddSample_Weight != 0 && balanceWeight > laboratoryTestsTemp[0].AddSample_Weight)
                        {
                            MessageBox.Show("烘干重不能大于加样重，请调整后再传入。", "提示");
                            blISSure = false;
                            break;
                        }
                        // The old residue weight is kept so it can be put back if the percentage
                        // recompute fails.
                        double doubleBurningResidueWeight = laboratoryTestsTemp[0].BurningResidue_Weight;//烘干重

                        laboratoryTestsTemp[0].BurningResidue_Weight = CalculateOperation.GetShowDoubleValueN4(balanceWeight);
                        // UpdateVolatilePercentColumn reads the residue from the record, so the
                        // new value must be stored before the call. On failure the old value is
                        // restored and the stamp is skipped.
                        if (!UpdateVolatilePercentColumn(dgvHuiFaFen, laboratoryTests, dgvHuiFaFen.CurrentCell.RowIndex))
                        {
                            laboratoryTestsTemp[0].BurningResidue_Weight = CalculateOperation.GetShowDoubleValueN4(doubleBurningResidueWeight);
                            blISSure = false;
                        }
                        break;
                    default:
                        break;
                }

                if (blISSure)
                {
                    laboratoryTestsTemp[0].Operator = GlobalCommonOperation.strUserName;
                    // Formatting to whole seconds and parsing back drops the sub-second part of
                    // the current time.
                    laboratoryTestsTemp[0].OperaDateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    // Records created with OperationType "Add" keep it; only a blank type becomes
                    // "update".
                    if (laboratoryTestsTemp[0].OperationType == null || laboratoryTestsTemp[0].OperationType == "") laboratoryTestsTemp[0].OperationType = "update";
                    // For columns 4, 5 and 7 this is the same value stored in the record; for
                    // other columns only the grid changes.
                    dgvHuiFaFen.CurrentCell.Value = CalculateOperation.GetShowDoubleValueN4(balanceWeight);
                }

            }
        }

        /// <summary>
        /// 更新挥发分列
        /// </summary>
        /// <param name="dgvHuiFaFen"></param>
        public bool UpdateVolatilePercentColumn(DataGridView dgvHuiFaFen, List<LaboratoryTest> laboratoryTests,int currentRowIndex)
        {
            // This flag is never changed. The method therefore returns true whenever it refuses no
            // percentage, including when no record matches or an input weight is still 0.
            bool blSure = true;

            string strID = dgvHuiFaFen.Rows[currentRowIndex].Cells[0].Value.ToString();
            List<LaboratoryTest> laboratoryTestsTemp = laboratoryTests.Where(s => s.GUID == strID).ToList();
            if (laboratoryTestsTemp.Count == 1)
            {
                // Nothing is computed until Sample_Weight, AddSample_Weight and the first residue
                // weight are all nonzero. Until then the Vr and VAD cells keep their earlier
                // values.
                if (laboratoryTestsTemp[0].Sample_Weight != 0 && laboratoryTestsTemp[0].AddSample_Weight != 0 && laboratoryTestsTemp[0].BurningResidue_Weight != 0)
                {
                    string strResidual = "";
                    double doubleVolatile = 0;

                    // All three residue weights are passed, even while the second and third are
                    // still 0.
                    doubleVolatile = CalculateOperation.CalculateVr(laboratoryTestsTemp[0].AddSample_Weight, laboratoryTestsTemp[0].Sample_Weight,
                        new double[] { laboratoryTestsTemp[0].BurningResidue_Weight,
                        laboratoryTestsTemp[0].SecondBurningResidue_Weight ,
                        laboratoryTestsTemp[0].ThirdBurningResidue_Weight },
                        ref strResidual);
                    // A Vr outside 0 to 100 returns false before any cell or field is written,
                    // which makes a column 7 caller restore its old residue.
                    if(doubleVolatile>100 || doubleVolatile < 0)
                    {
                        MessageBox.Show("百分比计算结果出错，请调整数据。", "提示");
                        return false;
                    }

                    // VAD is derived from a second Vr computation with the same inputs and from
                    // this row's MAD2 cell. A null MAD2 cell converts to 0.
                    double doubleVad = CalculateOperation.CalculateVad(
                        CalculateOperation.CalculateVr(
                            laboratoryTestsTemp[0].AddSample_Weight,
                            laboratoryTestsTemp[0].Sample_Weight,
                            new double[] { laboratoryTestsTemp[0].BurningResidue_Weight,
                            laboratoryTestsTemp[0].SecondBurningResidue_Weight ,
                    laboratoryTestsTemp[0].ThirdBurningResidue_Weight },
                            ref strResidual), Convert.ToDouble(dgvHuiFaFen.Rows[currentRowIndex].Cells["MAD2"].Value)
                            );
                    if (doubleVad > 100 || doubleVad < 0)
                    {
                        MessageBox.Show("百分比计算结果出错，请调整数据。", "提示");
                        return false;
                    }
                    // Both cells are written only after both results pass the range check.
                    dgvHuiFaFen.Rows[currentRowIndex].Cells["Vr"].Value = doubleVolatile;
                    dgvHuiFaFen.Rows[currentRowIndex].Cells["VAD"].Value = doubleVad;



                    // The record takes its values back from the cells just written, so the record
                    // and the grid hold the same numbers.
                    laboratoryTestsTemp[0].Vr = Convert.ToDouble(dgvHuiFaFen.Rows[currentRowIndex].Cells["Vr"].Value);
                    laboratoryTestsTemp[0].Vad = Convert.ToDouble(dgvHuiFaFen.Rows[currentRowIndex].Cells["VAD"].Value);


                }
            }
            return blSure;
        }


    }
}
