/*
 * Manages a crucible shelf grid of 20 numbered positions for heat, sulfur and hydrogen weighing,
 * backed by the shared LaboratoryTest list. AddCrucibleShelfData rebuilds the shelf rows and fills
 * them from today's non-deleted records. UpdateCrucibleBalanceWeight then writes a balance reading
 * into the selected position, creating a record tied to the sample chosen in that type's grid or
 * overwriting the existing one after confirmation. Both look up that grid in a dictionary keyed by
 * the "Crucible|..." type string.
 */
using CnasSynchrousModel;
using CnasSynchronusClient;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CNAS_BalanceClient
{
    public class CrucibleUIOperation
    {
        /// <summary>
        /// Acts only on column 3 of the shelf and only for weights inside the type's range in
        /// grams. An unknown type keeps both limits at 0, so only a reading of exactly 0 would
        /// pass.
        /// </summary>
        public void UpdateCrucibleBalanceWeight(Dictionary<string, DataGridView> dictCrucibleGrids, DataGridView dgvCrucibleShelf, double balanceWeight, string currentCrucibleDataType,List<LaboratoryTest> laboratoryTests)
        {
            if (dgvCrucibleShelf.CurrentCell == null)
                return;
            if (dgvCrucibleShelf.CurrentCell.ColumnIndex != 3)
                return;
            double lowWeight = 0;
            double highWeight = 0;
            switch (currentCrucibleDataType)
            {
                case "Crucible|Heat":
                    {
                        lowWeight = 0.9;
                        highWeight = 1.1;
                        break;
                    }
                case "Crucible|Sulfur":
                    {
                        lowWeight = 0.045;
                        highWeight = 0.055;
                        break;
                    }
                case "Crucible|Hydrogen":
                    {
                        lowWeight = 0.05;
                        highWeight = 0.20;
                        break;
                    }
            }
            if (balanceWeight > highWeight || balanceWeight < lowWeight)
            {
                MessageBox.Show(string.Format("称重范围是{0}g~{1}g.", lowWeight, highWeight), "提示");
                return;
            }
            // An empty column 0 (record GUID) means the position is free, so a new record is
            // created; otherwise the existing record is overwritten.
            if (dgvCrucibleShelf.Rows[dgvCrucibleShelf.CurrentCell.RowIndex].Cells[0].Value == null || dgvCrucibleShelf.Rows[dgvCrucibleShelf.CurrentCell.RowIndex].Cells[0].Value.ToString() == "")
            {
                var sampleCode = GetCurrentSelectedSampleCode(currentCrucibleDataType, dictCrucibleGrids);
                // With no sample selected in the type grid the reading is dropped silently.
                if (sampleCode == "") return;
                var strCrucibleNumber = dgvCrucibleShelf.Rows[dgvCrucibleShelf.CurrentCell.RowIndex].Cells["Shelf_CrucibleNumber"].Value.ToString();
                LaboratoryTest item = new LaboratoryTest();
                item.GUID = Guid.NewGuid().ToString();
                // The sample number joins the shelf position and the sample code, for example
                // "FRLA03" and "S1" give "FRLA03-S1".
                item.Sample_Number = strCrucibleNumber + "-" + sampleCode;
                item.Sample_Weight = balanceWeight;
                item.Operator = GlobalCommonOperation.strUserName;
                // Formatting and reparsing truncates the timestamp to whole minutes.
                item.OperaDateTime =Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                item.DataType = currentCrucibleDataType;
                item.Crucible_Number = strCrucibleNumber;
                // Heat gives FRL, Sulfur gives CLY, and any other type gives CHN;
                // AddCrucibleShelfData builds shelf numbers from the same prefix.
                item.WeighingType = currentCrucibleDataType == "Crucible|Heat" ? "FRL" : currentCrucibleDataType == "Crucible|Sulfur" ? "CLY" : "CHN";
                item.OperationType = "add";
                laboratoryTests.Add(item);

                dgvCrucibleShelf.Rows[dgvCrucibleShelf.CurrentCell.RowIndex].Cells["Shelf_ID"].Value = item.GUID;
                dgvCrucibleShelf.Rows[dgvCrucibleShelf.CurrentCell.RowIndex].Cells["Shelf_SampleNumber"].Value = item.Sample_Number;
                dgvCrucibleShelf.Rows[dgvCrucibleShelf.CurrentCell.RowIndex].Cells["Shelf_WeighingType"].Value = item.WeighingType;
                dgvCrucibleShelf.Rows[dgvCrucibleShelf.CurrentCell.RowIndex].Cells["Shelf_SampleWeight"].Value = item.Sample_Weight;
                dgvCrucibleShelf.Rows[dgvCrucibleShelf.CurrentCell.RowIndex].Cells["Shelf_Operator"].Value = item.Operator;
            }
            else
            {
                if (MessageBox.Show("单元格已经存在数据，继续将覆盖这个数据，是否继续？", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    var strCurrentID = dgvCrucibleShelf.Rows[dgvCrucibleShelf.CurrentCell.RowIndex].Cells[0].Value.ToString();
                    var query = from s in laboratoryTests where s.GUID == strCurrentID select s;
                    List<LaboratoryTest> laboratoryTestList = query.ToList();
                    if (laboratoryTestList.Count == 1)
                    {
                        laboratoryTestList[0].Sample_Weight = balanceWeight;
                        laboratoryTestList[0].OperaDateTime = Convert.ToDateTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
                        laboratoryTestList[0].Operator = GlobalCommonOperation.strUserName;
                        // An existing "add" mark is kept, so a record not yet stored is still
                        // inserted.
                        if (laboratoryTestList[0].OperationType == null|| laboratoryTestList[0].OperationType == "")
                            laboratoryTestList[0].OperationType = "update";
                        dgvCrucibleShelf.Rows[dgvCrucibleShelf.CurrentCell.RowIndex].Cells["Shelf_SampleWeight"].Value = laboratoryTestList[0].Sample_Weight;
                    }
                }
            }

        }

        /// <summary>
        /// Throws if the dictionary has no grid for the type. Returns column 1 of the grid's
        /// current row, or "" when no cell is current or column 0 of that row is empty.
        /// </summary>
        private string GetCurrentSelectedSampleCode(string currentCrucibleDataType, Dictionary<string, DataGridView> dictCrucibleGrids)
        {
            string strRel = "";
            DataGridView dgv = dictCrucibleGrids[currentCrucibleDataType];
            if (dgv.CurrentCell != null && dgv.Rows[dgv.CurrentCell.RowIndex].Cells[0].Value != null)
                strRel = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[1].Value.ToString();
            return strRel;
        }

        public void AddCrucibleShelfData(Dictionary<string, DataGridView> dictCrucibleGrids, DataGridView dgvCrucibleShelf, string currentCrucibleDataType, string strTypeTitle, List<LaboratoryTest> laboratoryTests)
        {
            var sampleCode = GetCurrentSelectedSampleCode(currentCrucibleDataType, dictCrucibleGrids);
            // Rows are rebuilt from scratch, so values typed into the shelf that are not in the
            // list are lost.
            dgvCrucibleShelf.Rows.Clear();
            var strWeighingType= currentCrucibleDataType == "Crucible|Heat" ? "FRL" : currentCrucibleDataType == "Crucible|Sulfur" ? "CLY" : "CHN";
            // Creates positions 01 to 20, each named prefix plus strTypeTitle plus a two-digit
            // index, for example "FRL" and "A" give FRLA01 through FRLA20.
            for (int i = 1; i < 21; i++)
            {
                int n = dgvCrucibleShelf.Rows.Add();
                dgvCrucibleShelf.Rows[n].Cells["Shelf_CrucibleNumber"].Value = strWeighingType + strTypeTitle + string.Format("{0:D2}", i);
            }

            // Only records timestamped today, whose crucible number starts with this shelf's
            // prefix and title and that are not marked delete in any letter case, are shown again.
            var query = from s in laboratoryTests
                        where s.DataType == currentCrucibleDataType && s.Crucible_Number != null && s.Crucible_Number.StartsWith(strWeighingType + strTypeTitle)
                        && s.OperaDateTime.ToString("yyyyMMdd")== DateTime.Now.ToString("yyyyMMdd") 
                        && (s.OperationType==null||(s.OperationType!=null && s.OperationType.ToLower() != "delete"))
                        select s;
            var crucibleCollection = query.ToList();
            if (crucibleCollection.Count > 0)
            {
                foreach (var crucible in crucibleCollection)
                {
                    foreach (DataGridViewRow row in dgvCrucibleShelf.Rows)
                    {
                        // Matches on the full crucible number, so a record only fills the row with
                        // exactly its position.
                        if (row.Cells["Shelf_CrucibleNumber"].Value.ToString() == crucible.Crucible_Number)
                        {
                            row.Cells["Shelf_ID"].Value = crucible.GUID;
                            row.Cells["Shelf_SampleNumber"].Value = crucible.Sample_Number;
                            row.Cells["Shelf_WeighingType"].Value = crucible.WeighingType;
                            row.Cells["Shelf_SampleWeight"].Value = crucible.Sample_Weight;
                            row.Cells["Shelf_Operator"].Value = crucible.Operator;
                        }
                    }
                }

            }
        }
    }
}
