/*
 * Supplies the event-handler logic behind a balance weighing form, working on one shared in-memory
 * list of LaboratoryTest records and the grids that show them. A tab change sets the current data
 * type string, the Bind methods show that type's records, and edit, delete and weighing handlers
 * change the same objects the grids are bound to. Records are never removed from the list:
 * OperationType is set to "add", "update" or "delete", and the Bind methods hide deleted ones. New
 * records come from a type-specific ILaboratoryTestOpera chosen in AddNewData, and crucible
 * weighing is handed to CrucibleUIOperation.
 */
using CnasSynchronousCommon;
using CnasSynchrousModel;
using CnasSynchronusClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace CNAS_BalanceClient
{
    public class BalanceMainOperation
    {
        /// <summary>
        /// Holds whichever creator AddNewData picked last; it is replaced on each matching call and
        /// is only used inside that call.
        /// </summary>
        private ILaboratoryTestOpera iopera;

        /// <summary>
        /// Maps the selected tab's control name to the data type key that the other methods filter
        /// and dispatch on. A tab name not listed here leaves the ref value as it was, so the
        /// previous type stays current.
        /// </summary>
        public void UpdateCurrentDataType(TabControlEventArgs e,ref string CurrentDataType)
        {
            switch (e.TabPage.Name)
            {
                case "tabpAllWater":
                    {
                        CurrentDataType = "ARB";
                        break;
                    }
                case "tabpWater":
                    {
                        CurrentDataType = "Moisture";
                        break;
                    }
                case "tabpAsh":
                    {
                        CurrentDataType = "Ash";
                        break;
                    }
                case "tabpVolatile":
                    {
                        CurrentDataType = "Volatile";
                        break;
                    }
                case "tabpCrucible":
                    {
                        CurrentDataType = "Crucible";
                        break;
                    }

                case "tabpHeat":
                    {
                        CurrentDataType = "Heat";
                        break;
                    }
                case "tabpSulfur":
                    {
                        CurrentDataType = "Sulfur";
                        break;
                    }
                case "tabpHydrogen":
                    {
                        CurrentDataType = "Hydrogen";
                        break;
                    }
            }
            
        }

        /// <summary>
        /// Shows only records of the given type whose OperationType is not "delete", so
        /// soft-deleted rows disappear from the grid but stay in the list. The grid gets a new
        /// BindingList over a copy of the matches, while the LaboratoryTest objects themselves are
        /// shared with the list.
        /// </summary>
        public void BindData(DataGridView dgv,List<LaboratoryTest> laboratoryTests, string currentDataType)
        {
            dgv.DataSource = new BindingList<LaboratoryTest>();
            var query = from s in laboratoryTests
                        where s.DataType == currentDataType&& s.OperationType!="delete"
                        select s;
            dgv.DataSource = new BindingList<LaboratoryTest>(query.ToList());
        }

        /// <summary>
        /// Like BindData, but keeps only records with no crucible number (null or empty), so
        /// records already placed on a crucible shelf are left out.
        /// </summary>
        public void BindCrucibleData(DataGridView dgv, List<LaboratoryTest> laboratoryTests, string currentDataType)
        {
            dgv.DataSource = new BindingList<LaboratoryTest>();
            var query = from s in laboratoryTests
                        where s.DataType == currentDataType && (s.Crucible_Number ==null || s.Crucible_Number=="")&& s.OperationType != "delete"
                        select s;
            dgv.DataSource = new BindingList<LaboratoryTest>(query.ToList());
        }

        /// <summary>
        /// Expects column 0 of the grid to hold the record GUID. Nothing happens when no cell is
        /// current, the ID cell is empty, or the GUID matches zero or several records.
        /// </summary>
        public void DeleteData(DataGridView dgv, List<LaboratoryTest> laboratoryTests, string currentDataType)
        {
            if (dgv.CurrentCell == null) return;
            if (dgv.Rows[dgv.CurrentCell.RowIndex].Cells[0].Value==null) return;
            var strID = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[0].Value.ToString();
            var query = from s in laboratoryTests
                        where s.GUID == strID
                        select s;
            List<LaboratoryTest> laboratoryTestList = query.ToList();
            if (laboratoryTestList.Count == 1)
            {
                // Soft delete: the record stays in the list with its mark and only the grid row is
                // removed.
                laboratoryTestList[0].OperationType = "delete";
                dgv.Rows.Remove(dgv.CurrentRow);
            }
        }

        /// <summary>
        /// Returns a ReturnValue with StrErrorMsg set when either argument is an empty string,
        /// checking the code first; the message names the sample code when that is empty, otherwise
        /// the test type. An unknown type returns a fresh ReturnValue that neither the creator nor
        /// the error path has filled.
        /// </summary>
        public ReturnValue<LaboratoryTest> AddNewData(string strCode,string strType)
        {
            var relobj=new ReturnValue<LaboratoryTest>();
            if(strCode=="" ||strType =="")
            {
                relobj.StrErrorMsg = string.Format("参数为空，{0}",strCode==""?"样品编码":"化验类型");
                return relobj;
            }
            switch (strType)
            {
                case "ARB":
                    {
                        iopera = new QuanShuiFenOpera();
                        relobj = iopera.CreateLaboratoryTestData(strCode);
                        break;
                    }
                case "Moisture":
                    {
                        iopera = new ShuiFenOpera();
                        relobj = iopera.CreateLaboratoryTestData(strCode);
                        break;
                    }
                case "Ash":
                    {
                        iopera = new HuiFenOpera();
                        relobj = iopera.CreateLaboratoryTestData(strCode);
                        break;
                    }
                case "Volatile":
                    {
                        iopera = new HuiFaFenOpera();
                        relobj = iopera.CreateLaboratoryTestData(strCode);
                        break;
                    }
                // Crucible types use the "Crucible|" prefix form, not the bare tab keys such as
                // "Heat" that UpdateCurrentDataType produces, so callers must pass the combined
                // key.
                case "Crucible|Heat":
                    {
                        iopera = new CrucibleHeatOpera();
                        relobj = iopera.CreateLaboratoryTestData(strCode);
                        break;
                    }
                case "Crucible|Sulfur":
                    {
                        iopera = new CrucibleSulfurOpera();
                        relobj = iopera.CreateLaboratoryTestData(strCode);
                        break;
                    }
                case "Crucible|Hydrogen":
                    {
                        iopera = new CrucibleHydrogenOpera();
                        relobj = iopera.CreateLaboratoryTestData(strCode);
                        break;
                    }
                default:
                    break;
            }
            
            return relobj;
        }

        /// <summary>
        /// Builds the next code as "T" plus today's yyyyMMdd plus a two-digit serial starting at
        /// 01. The highest existing code is found by descending string order, its digits after the
        /// first character are parsed as a number, and it is incremented when it is not below
        /// today's first code. For example, if the highest stored code is today's date followed by
        /// 07, the result ends in 08. If it belongs to an earlier day, it is smaller than today's
        /// ...01, so numbering restarts at 01.
        /// </summary>
        public string GetAutoCode(List<LaboratoryTest> laboratoryTests)
        {
            var strResultCode = "T";
            var strToDayCode = DateTime.Now.ToString("yyyyMMdd")+"01";
            if (laboratoryTests.Count > 0)
            {
                var lastlaboratoryTest = from s in laboratoryTests
                                    orderby s.Auto_Code descending
                                    select s;

                var data = lastlaboratoryTest.ToList();
                var strLastCode = data[0].Auto_Code;
                // An empty Auto_Code on the top record is treated like an empty list.
                if (strLastCode != "")
                {
                    // Drops the leading "T" and parses the rest, so the stored code must be "T"
                    // followed by digits only.
                    var lastReportCode = Convert.ToInt64(strLastCode.Substring(1, strLastCode.Length - 1));
                    if (lastReportCode < Convert.ToInt64(strToDayCode))
                        strResultCode += strToDayCode;
                    else
                        strResultCode += (lastReportCode+1).ToString();
                }
                else
                    strResultCode += strToDayCode;
            }
            else
            {
                strResultCode += strToDayCode;
            }
            return strResultCode;
        }

        /// <summary>
        /// Row post-paint handler that writes the 1-based row number into the row header. The text
        /// box is the header width minus 4 pixels, so the right-aligned number keeps a small gap
        /// from the grid's first cell.
        /// </summary>
        public void DrawFirstColumnIndex(DataGridView dgv, DataGridViewRowPostPaintEventArgs e)
        {
            //rectangle for the text
            var rtHeader = new System.Drawing.Rectangle(e.RowBounds.Location.X,
                        e.RowBounds.Location.Y, dgv.RowHeadersWidth - 4, e.RowBounds.Height);
            System.Windows.Forms.TextRenderer.DrawText(e.Graphics,
               (e.RowIndex + 1).ToString(),
               dgv.RowHeadersDefaultCellStyle.Font,
               rtHeader, dgv.RowHeadersDefaultCellStyle.ForeColor,
                TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
        }

        /// <summary>
        /// Copies an edited cell back into the record whose GUID is in column 0: column 2 sets
        /// Instrument_Number, column 3 sets Crucible_Number and column 12 sets Granularity; other
        /// columns are ignored.
        /// </summary>
        public void CommitEditColumn(DataGridView dgv, List<LaboratoryTest> laboratoryTests, DataGridViewCellEventArgs e)
        {
            if (dgv.CurrentCell == null) return;
            if (dgv.CurrentCell.Value == null) return;
            if (e.ColumnIndex == 2)
            {
                var strValue = dgv.CurrentCell.Value.ToString();
                var strCurrentID = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[0].Value.ToString();
                var query = from s in laboratoryTests
                            where s.GUID == strCurrentID
                            select s;
                List<LaboratoryTest> laboratoryTestList = query.ToList();
                if (laboratoryTestList.Count == 1)
                {
                    laboratoryTestList[0].Instrument_Number = strValue;
                    // Marks the record "update" only when it has no mark yet, so a new record
                    // stays "add" and is still inserted rather than updated.
                    if (laboratoryTestList[0].OperationType == null ||
                        laboratoryTestList[0].OperationType == "")
                        laboratoryTestList[0].OperationType = "update";
                }
            }
            if (e.ColumnIndex == 3)
            {
                var strValue = dgv.CurrentCell.Value.ToString();
                var strCurrentID = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[0].Value.ToString();
                var query = from s in laboratoryTests
                            where s.GUID == strCurrentID
                            select s;
                List<LaboratoryTest> laboratoryTestList = query.ToList();
                if (laboratoryTestList.Count == 1)
                {
                    laboratoryTestList[0].Crucible_Number = strValue;
                    if (laboratoryTestList[0].OperationType == null ||
                        laboratoryTestList[0].OperationType == "")
                        laboratoryTestList[0].OperationType = "update";
                }
            }
            if (e.ColumnIndex == 12)
            {
                var strValue = dgv.CurrentCell.Value.ToString();
                var strCurrentID = dgv.Rows[dgv.CurrentCell.RowIndex].Cells[0].Value.ToString();
                var query = from s in laboratoryTests
                            where s.GUID == strCurrentID
                            select s;
                List<LaboratoryTest> laboratoryTestList = query.ToList();
                if (laboratoryTestList.Count == 1)
                {
                    laboratoryTestList[0].Granularity = strValue;
                    if (laboratoryTestList[0].OperationType == null ||
                        laboratoryTestList[0].OperationType == "")
                        laboratoryTestList[0].OperationType = "update";
                }
            }
        }

        /// <summary>
        /// Handles a balance reading for the moisture and ash grids. It only acts when the current
        /// cell is in column 4, 5, 7, 8 or 9; this fixed list replaces whatever list the caller
        /// passes in. It expects a current cell with a non-null value.
        /// </summary>
        public void UpdateQuanShuiFenBalanceWeight(DataGridView dgvQuanShuiFen, List<string> lstWeightColumnIndex, double balanceWeight, List<LaboratoryTest> laboratoryTests,string strType)
        {
            lstWeightColumnIndex = new List<string>()
            { "4","5", "7", "8", "9" };
            if (lstWeightColumnIndex.Contains(dgvQuanShuiFen.CurrentCell.ColumnIndex.ToString()))
            {
                var currentValue = dgvQuanShuiFen.CurrentCell.Value.ToString();
                // A cell holding an empty string or "0" counts as blank and is written without
                // asking; any other value needs OK in the overwrite prompt.
                if (currentValue != "" && currentValue != "0")
                {
                    if (MessageBox.Show("单元格已经存在数据，继续将覆盖这个数据，是否继续？", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // Types other than ARB, Moisture and Ash fall through, so the reading is
                        // ignored.
                        switch (strType)
                        {
                            case "ARB":
                                {
                                    new QuanShuiFenUIOperation().UpdateQuanShuiFenData(dgvQuanShuiFen,balanceWeight, laboratoryTests);
                                    break;
                                }
                            case "Moisture":
                                {
                                    new ShuiFenUIOperation().UpdateShuiFenData(dgvQuanShuiFen, balanceWeight, laboratoryTests);
                                    break;
                                }
                            case "Ash":
                                {
                                    new HuiFenUIOperation().UpdateHuiFenData(dgvQuanShuiFen, balanceWeight, laboratoryTests);
                                    break;
                                }
                        }
                            
                    }
                }
                else
                {
                    switch (strType)
                    {
                        case "ARB":
                            {
                                new QuanShuiFenUIOperation().UpdateQuanShuiFenData(dgvQuanShuiFen, balanceWeight, laboratoryTests);
                                break;
                            }
                        case "Moisture":
                            {
                                new ShuiFenUIOperation().UpdateShuiFenData(dgvQuanShuiFen, balanceWeight, laboratoryTests);
                                break;
                            }
                        case "Ash":
                            {
                                new HuiFenUIOperation().UpdateHuiFenData(dgvQuanShuiFen, balanceWeight, laboratoryTests);
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the moisture handler for the volatile grid, with the weight columns fixed
        /// at 4, 5 and 7 and a single handler instead of a type switch.
        /// </summary>
        public void UpdateVolatileBalanceWeight(DataGridView dgvHuiFaFen, List<string> lstWeightColumnIndex, double balanceWeight, List<LaboratoryTest> laboratoryTests)
        {
            lstWeightColumnIndex = new List<string>()
            {  "4","5", "7" };
            if (lstWeightColumnIndex.Contains(dgvHuiFaFen.CurrentCell.ColumnIndex.ToString()))
            {
                var currentValue = dgvHuiFaFen.CurrentCell.Value.ToString();
                if (currentValue != "" && currentValue != "0")
                {
                    if (MessageBox.Show("单元格已经存在数据，继续将覆盖这个数据，是否继续？", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        new HuiFaFenUIOperation().UpdateVolatileData(dgvHuiFaFen, balanceWeight, laboratoryTests);
                    }
                }
                else
                {
                    new HuiFaFenUIOperation().UpdateVolatileData(dgvHuiFaFen, balanceWeight, laboratoryTests);
                }
            }
        }

        /// <summary>
        /// Accepts any string that parses as a double in 0 to 100 inclusive. For example, "100"
        /// passes, "100.5" fails with the range message, and "abc" fails with the number message;
        /// each failure shows its prompt before returning false.
        /// </summary>
        public bool CheckInputPercent(string strInput)
        {
            var result = true;
            double dbin = 0;
            if(double.TryParse(strInput, out dbin))
            {
                if (dbin < 0 || dbin > 100)
                {
                    MessageBox.Show("输入值范围为0~100", "提示");
                    result = false;
                }
            }
            else
            {
                MessageBox.Show("输入值范围为0~100的数字", "提示");
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Returns column 0 of each selected row in SelectedRows order, which can differ from
        /// display order. It expects every selected row to have a non-null ID cell.
        /// </summary>
        public List<string> GetSelectItemID(DataGridView dgv)
        {
            List<string> lstRel = new List<string>();
            for(int i=0;i<dgv.SelectedRows.Count;i++)
            {
                var itemID = dgv.SelectedRows[i].Cells[0].Value.ToString();
                lstRel.Add(itemID);
            }
            return lstRel;
        }

        /// <summary>
        /// Passes straight to CrucibleUIOperation; a new instance per call is enough because it
        /// keeps no state.
        /// </summary>
        public void UpdateCrucibleBalanceWeight(Dictionary<string, DataGridView> dictCrucibleGrids, DataGridView dgvCrucibleShelf, double balanceWeight, string currentCrucibleDataType, List<LaboratoryTest> laboratoryTests)
        {
            new CrucibleUIOperation().UpdateCrucibleBalanceWeight(dictCrucibleGrids, dgvCrucibleShelf,balanceWeight,currentCrucibleDataType,laboratoryTests);
        }

        public void AddCrucibleShelfData(Dictionary<string, DataGridView> dictCrucibleGrids,DataGridView dgvCrucibleShelf,string currentCrucibleDataType,string strTypeTitle, List<LaboratoryTest> laboratoryTests)
        {
            new CrucibleUIOperation().AddCrucibleShelfData(dictCrucibleGrids, dgvCrucibleShelf, currentCrucibleDataType,strTypeTitle, laboratoryTests);

        }
    }
}
