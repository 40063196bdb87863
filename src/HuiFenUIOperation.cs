/*
 * Applies a balance reading to the selected grid cell and to the LaboratoryTest whose GUID is in
 * column 0 of that row. UpdateHuiFenData maps columns 4 and 5 to the empty crucible and sample
 * weights, refreshing their sum in column 6, and maps columns 7, 8 and 9 to the first, second and
 * third residue weights. After each stored weight it calls UpdateAshPercentColumn. That method
 * computes DecrementValue from the residue weights present and Aad from all three, checks that
 * both lie between 0 and 100, and writes them to the DecrementValue2 and AAD cells and to the
 * record. A refused residue reading is rolled back, and only an accepted reading stamps the record
 * with user and time.
 */
using CnasSynchrousModel;
using CnasSynchronusClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace CNAS_BalanceClient
{
    public class HuiFenUIOperation
    {
        /// <summary>
        /// The record is found by GUID and edited in place in the list passed in. Example: a column
        /// 5 reading of 1.15 is outside 0.9 to 1.1, so a message is shown and nothing is stored.
        /// </summary>
        public void UpdateHuiFenData(DataGridView dgvHuiFen, double balanceWeight, List<LaboratoryTest> laboratoryTests)
        {
            // Cleared by any rejection; it gates the audit stamp and the write into the selected
            // cell.
            bool blISSure = true;

            // Column 0 carries the record GUID; a missing selected cell or an empty column 0 makes
            // this line throw.
            string strID = dgvHuiFen.Rows[dgvHuiFen.CurrentCell.RowIndex].Cells[0].Value.ToString();


            List<LaboratoryTest> laboratoryTestsTemp = laboratoryTests.Where(s => s.GUID == strID).ToList();


            // No match, or duplicate GUIDs, makes the call do nothing and show no message.
            if (laboratoryTestsTemp.Count == 1)
            {
                // Column 6 and unlisted columns change no weight but still get the stamp and the
                // reading written into the cell.
                switch (dgvHuiFen.CurrentCell.ColumnIndex.ToString())
                {
                    case "4":
                        // This column takes any reading, with no range check.
                        laboratoryTestsTemp[0].Empty_Crucible_Weight = CalculateOperation.GetShowDoubleValueN4(balanceWeight);
                        // Column 6 shows crucible plus sample weight; for example, 18.2 and 1.0
                        // give 19.2.
                        dgvHuiFen.CurrentRow.Cells[6].Value = CalculateOperation.GetShowDoubleValueN4(laboratoryTestsTemp[0].Empty_Crucible_Weight + laboratoryTestsTemp[0].Sample_Weight);
                        // The recompute result is ignored here, so the stored weight stays even
                        // when the percentages are refused.
                        UpdateAshPercentColumn(dgvHuiFen, laboratoryTests, dgvHuiFen.CurrentCell.RowIndex);
                        break;
                    case "5":
                        if (balanceWeight < 0.9 || balanceWeight > 1.1)
                        {
                            MessageBox.Show("样重范围是0.9g~1.1g", "提示");
                            blISSure = false;
                            break;
                        }
                        laboratoryTestsTemp[0].Sample_Weight = CalculateOperation.GetShowDoubleValueN4(balanceWeight);
                        dgvHuiFen.CurrentRow.Cells[6].Value = CalculateOperation.GetShowDoubleValueN4(laboratoryTestsTemp[0].Empty_Crucible_Weight + laboratoryTestsTemp[0].Sample_Weight);
                        UpdateAshPercentColumn(dgvHuiFen, laboratoryTests, dgvHuiFen.CurrentCell.RowIndex);
                        break;
                    case "6":
                        break;
                    case "7":
                        // While AddSample_Weight is 0 any reading passes; once it is set, a larger
                        // residue is refused. Example: 1.0 added and a reading of 1.05 is refused.
                        if (laboratoryTestsTemp[0].AddSample_Weight != 0 && balanceWeight > laboratoryTestsTemp[0].AddSample_Weight)
                        {
                            MessageBox.Show("烘干重不能大于加样重，请调整后再传入。", "提示");
                            blISSure = false;
                            break;
                        }

                        // The old first residue is kept so it can be restored if the recompute
                        // refuses the new value.
                        double doubleBurningResidueWeight = laboratoryTestsTemp[0].BurningResidue_Weight;//烘干重

                        laboratoryTestsTemp[0].BurningResidue_Weight = CalculateOperation.GetShowDoubleValueN4(balanceWeight);
                        // UpdateAshPercentColumn reads the weights from the record, so the new
                        // value must be stored first. On failure it is rolled back and the stamp
                        // is skipped.
                        if (!UpdateAshPercentColumn(dgvHuiFen, laboratoryTests, dgvHuiFen.CurrentCell.RowIndex))
                        {
                            laboratoryTestsTemp[0].BurningResidue_Weight = CalculateOperation.GetShowDoubleValueN4(doubleBurningResidueWeight);
                            blISSure = false;
                        }
                        break;
                    case "8":
                        // The same added-weight limit applies to each of the three residue
                        // columns.
                        if (laboratoryTestsTemp[0].AddSample_Weight != 0 && balanceWeight > laboratoryTestsTemp[0].AddSample_Weight)
                        {
                            MessageBox.Show("烘干重不能大于加样重，请调整后再传入。", "提示");
                            blISSure = false;
                            break;
                        }
                        // The old second residue is kept for rollback, as in column 7.
                        double doubleSecondBurningResidueWeight = laboratoryTestsTemp[0].SecondBurningResidue_Weight;//烘干重
                        laboratoryTestsTemp[0].SecondBurningResidue_Weight = CalculateOperation.GetShowDoubleValueN4(balanceWeight);
                        if (!UpdateAshPercentColumn(dgvHuiFen, laboratoryTests, dgvHuiFen.CurrentCell.RowIndex))
                        {
                            laboratoryTestsTemp[0].SecondBurningResidue_Weight = CalculateOperation.GetShowDoubleValueN4(doubleSecondBurningResidueWeight);
                            blISSure = false;
                        }
                        break;
                    case "9":
                        if (laboratoryTestsTemp[0].AddSample_Weight != 0 && balanceWeight > laboratoryTestsTemp[0].AddSample_Weight)
                        {
                            MessageBox.Show("烘干重不能大于加样重，请调整后再传入。", "提示");
                            blISSure = false;
                            break;
                        }
                        // The old third residue is kept for rollback, as in column 7.
                        double doubleThirdBurningResidueWeight = laboratoryTestsTemp[0].ThirdBurningResidue_Weight;//烘干重
                        laboratoryTestsTemp[0].ThirdBurningResidue_Weight = CalculateOperation.GetShowDoubleValueN4(balanceWeight);
                        if (!UpdateAshPercentColumn(dgvHuiFen, laboratoryTests, dgvHuiFen.CurrentCell.RowIndex))
                        {
                            laboratoryTestsTemp[0].ThirdBurningResidue_Weight = CalculateOperation.GetShowDoubleValueN4(doubleThirdBurningResidueWeight);
                            blISSure = false;
                        }
                        break;
                    default:
                        break;
                }

                if (blISSure)
                {
                    laboratoryTestsTemp[0].Operator = GlobalCommonOperation.strUserName;
                    // Formatting to whole seconds and parsing back drops the sub-second part.
                    laboratoryTestsTemp[0].OperaDateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                    // Records created with OperationType "Add" keep it; only a blank type becomes
                    // "update".
                    if (laboratoryTestsTemp[0].OperationType == null || laboratoryTestsTemp[0].OperationType == "") laboratoryTestsTemp[0].OperationType = "update";
                    dgvHuiFen.CurrentCell.Value = CalculateOperation.GetShowDoubleValueN4(balanceWeight);
                }

            }
        }
        /// <summary>
        /// 更新灰分列
        /// </summary>
        /// <param name="dgvHuiFen"></param>
        public bool UpdateAshPercentColumn(DataGridView dgvHuiFen, List<LaboratoryTest> laboratoryTests,int CurrentRowIndex)
        {
            // This flag is never changed, so true comes back whenever nothing is refused,
            // including when inputs are still 0 or no record matches.
            bool blSure = true;

            string strID = dgvHuiFen.Rows[CurrentRowIndex].Cells[0].Value.ToString();
            //本次赋值的对象
            List<LaboratoryTest> laboratoryTestsTemp = laboratoryTests.Where(s => s.GUID == strID).ToList();
            if (laboratoryTestsTemp.Count == 1)
            {
                double doubleAsh = 0;
                // Nothing is computed until Sample_Weight, AddSample_Weight and the first residue
                // are nonzero; the cells then keep their earlier values.
                if (laboratoryTestsTemp[0].Sample_Weight != 0 && laboratoryTestsTemp[0].AddSample_Weight != 0 && laboratoryTestsTemp[0].BurningResidue_Weight != 0)
                {
                    string strResidual = "";

                    // The number of residues passed follows which later weights are zero. With
                    // second 0, only the first is used. With second 0.11 and third 0, two are
                    // used. With all three nonzero, three are used. A nonzero third with a zero
                    // second still takes this one-weight branch.
                    if (laboratoryTestsTemp[0].SecondBurningResidue_Weight == 0)
                    {
                        // DecrementValue is computed from the added weight and the residue list
                        // only, without the sample weight.
                        doubleAsh = CalculateOperation.CalculateDecrement(laboratoryTestsTemp[0].AddSample_Weight, new double[] { laboratoryTestsTemp[0].BurningResidue_Weight });
                        if (doubleAsh > 100 || doubleAsh < 0)
                        {
                            MessageBox.Show("百分比计算结果出错，请调整数据。", "提示");
                            return false;
                        }
                        dgvHuiFen.Rows[CurrentRowIndex].Cells["DecrementValue2"].Value = doubleAsh;
                    }
                    else if (laboratoryTestsTemp[0].ThirdBurningResidue_Weight == 0)
                    {

                        // Two residues are used here because the second is nonzero and the third
                        // is still 0.
                        doubleAsh = CalculateOperation.CalculateDecrement(laboratoryTestsTemp[0].AddSample_Weight, new double[] { laboratoryTestsTemp[0].BurningResidue_Weight, laboratoryTestsTemp[0].SecondBurningResidue_Weight });
                        if (doubleAsh > 100 || doubleAsh < 0)
                        {
                            MessageBox.Show("百分比计算结果出错，请调整数据。", "提示");
                            return false;
                        }
                        dgvHuiFen.Rows[CurrentRowIndex].Cells["DecrementValue2"].Value = doubleAsh;
                    }
                    else
                    {
                        // All three residues are nonzero, so all three are used.
                        doubleAsh = CalculateOperation.CalculateDecrement(laboratoryTestsTemp[0].AddSample_Weight, new double[] { laboratoryTestsTemp[0].BurningResidue_Weight, laboratoryTestsTemp[0].SecondBurningResidue_Weight, laboratoryTestsTemp[0].ThirdBurningResidue_Weight });

                        if (doubleAsh > 100 || doubleAsh < 0)
                        {
                            MessageBox.Show("百分比计算结果出错，请调整数据。", "提示");
                            return false;
                        }
                        dgvHuiFen.Rows[CurrentRowIndex].Cells["DecrementValue2"].Value = doubleAsh;
                    }


                    // Aad always gets all three residues, zero or not, plus the added and sample
                    // weights. strResidual is filled by reference.
                    doubleAsh = CalculateOperation.CalculateAad(laboratoryTestsTemp[0].AddSample_Weight, laboratoryTestsTemp[0].Sample_Weight, new double[] {
                        laboratoryTestsTemp[0].BurningResidue_Weight,
                        laboratoryTestsTemp[0].SecondBurningResidue_Weight ,
                         laboratoryTestsTemp[0].ThirdBurningResidue_Weight }, ref strResidual);



                    // An Aad outside 0 to 100 returns false, so a residue caller rolls back its
                    // new weight.
                    if (doubleAsh > 100 || doubleAsh < 0)
                    {
                        MessageBox.Show("百分比计算结果出错，请调整数据。", "提示");
                        return false;
                    }

                    dgvHuiFen.Rows[CurrentRowIndex].Cells["AAD"].Value = doubleAsh;


                    // Aad and DecrementValue are read back from the cells just written, so the
                    // record matches the grid.
                    laboratoryTestsTemp[0].Aad = Convert.ToDouble(dgvHuiFen.Rows[CurrentRowIndex].Cells["AAD"].Value);


                    laboratoryTestsTemp[0].DecrementValue = Convert.ToDouble(dgvHuiFen.Rows[CurrentRowIndex].Cells["DecrementValue2"].Value);

                }
            }
            return blSure;
        }

    }
}
