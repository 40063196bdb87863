/*
 * Exercises the main balance window through the MainWindow wrapper. Samples are added on a tab
 * page, and the tests check which grid shows them, the record fields in the private
 * laboratoryTests list, and the texts of the message boxes. They also check how the crucible shelf
 * grid follows its title box and the chosen page. Every test starts from a new window, and Page is
 * called before Add wherever a record must belong to another page than the one the window opens
 * on. The last test checks row numbers by counting pixels drawn in the row header.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CNAS_BalanceClient.Tests
{
    /// <summary>
    /// The main window's pages, buttons and grids.
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void EachPageShowsTheRecordsOfItsTestType()
        {
            using (var w = new MainWindow())
            {
                // Added on the page the window opens with, this record gets the ARB type; the two
                // added after switching to the ash page get Ash.
                w.Add("S-ARB");
                w.Page("tabpAsh");
                w.Add("S-ASH1");
                w.Add("S-ASH2");
                Assert.Equal(2, w.Get<DataGridView>("dgvHuiFen").Rows.Count);
                w.Page("tabpWater");
                // The moisture grid shows none of them, so each grid shows only the records of its
                // own type.
                Assert.Equal(0, w.Get<DataGridView>("dgvShuiFen").Rows.Count);
                w.Page("tabpAllWater");
                Assert.Equal("S-ARB", w.Cell("dgvQuanShuiFen", 0, "Sample_Number"));
                Assert.Equal(new[] { "ARB", "Ash", "Ash" }, w.Records.Select(r => r.DataType));
            }
        }

        [Fact]
        public void AddNeedsACodeAndAutoCodeCountsUpFromToday()
        {
            using (var w = new MainWindow())
            {
                // An empty code is refused with a message and adds nothing.
                Assert.Equal(new[] { "参数为空，样品编码" }, w.Add(""));
                Assert.Empty(w.Records);
                w.Get<Button>("btnAutoCode").PerformClick();
                w.Get<Button>("btnAutoCode").PerformClick();
                // Auto codes are T, today's date as yyyyMMdd and a two-digit counter: the first
                // click gives ...01 and the second ...02, and the same code also goes into
                // Auto_Code.
                string today = "T" + DateTime.Now.ToString("yyyyMMdd");
                Assert.Equal(new[] { today + "01", today + "02" }, w.Records.Select(r => r.Sample_Number));
                Assert.Equal(today + "02", w.Records[1].Auto_Code);
                Assert.Equal(today + "02", w.Cell("dgvQuanShuiFen", 1, "Sample_Number"));
            }
        }

        [Fact]
        public void DeleteRemovesTheSelectedSample()
        {
            using (var w = new MainWindow())
            {
                w.Add("D-1");
                w.Add("D-2");
                DataGridView dgv = w.Get<DataGridView>("dgvQuanShuiFen");
                // Any cell of the row selects its sample; column 1 is used here.
                dgv.CurrentCell = dgv.Rows[0].Cells[1];
                w.Get<Button>("btnDelete").PerformClick();
                // Deleting marks the record with OperationType delete but keeps it in the list at
                // index 0.
                Assert.Equal("delete", w.Records[0].OperationType);
                // Leaving the page and coming back reloads the grid, which then leaves the deleted
                // record out.
                w.Page("tabpWater");
                w.Page("tabpAllWater");
                Assert.Equal(1, dgv.Rows.Count);
                Assert.Equal("D-2", w.Cell("dgvQuanShuiFen", 0, "Sample_Number"));
            }
        }

        [Fact]
        public void EditedNumbersAndGranularityAreKept()
        {
            using (var w = new MainWindow())
            {
                w.Add("E-1");
                DataGridView dgv = w.Get<DataGridView>("dgvQuanShuiFen");
                TestHelper.EditCell(dgv, 0, "Instrument_Number", "YQ-7");
                TestHelper.EditCell(dgv, 0, "Crucible_Number", "G12");
                // With Granularity set to 13mm, the sample weight range checked on column 5 is
                // expected to be 490g to 510g, so 11 is refused and 500 is kept.
                TestHelper.EditCell(dgv, 0, "Granularity", "13mm");
                Assert.Equal("YQ-7", w.Records[0].Instrument_Number);
                Assert.Equal("G12", w.Records[0].Crucible_Number);
                Assert.Equal(new[] { "样重范围是490g~510g." }, w.Weigh("dgvQuanShuiFen", 0, 5, "11"));
                w.Weigh("dgvQuanShuiFen", 0, 5, "500");
                Assert.Equal(500, w.Records[0].Sample_Weight);
            }
        }

        [Fact]
        public void CrucibleShelfRecordsTheSelectedSample()
        {
            using (var w = new MainWindow())
            {
                w.Page("tabpCrucible");
                w.Add("H-1");
                DataGridView shelf = w.Get<DataGridView>("dgvCrucibleShelf");
                // The shelf has 20 positions. FRLA03 here, FRLB01 under title B and CLYA01 on the
                // sulfur page show the number is built from a page prefix, the title and a
                // two-digit position.
                Assert.Equal(20, shelf.Rows.Count);
                Assert.Equal("FRLA03", shelf.Rows[2].Cells["Shelf_CrucibleNumber"].Value);
                Assert.Equal(new[] { "称重范围是0.9g~1.1g." }, w.Weigh("dgvCrucibleShelf", 2, 3, "2"));
                // btnBalanceWeight takes the reading from txtBalanceWeight as Enter does in Weigh;
                // it goes to shelf row 2, still selected from the refused weighing.
                w.Get<TextBox>("txtBalanceWeight").Text = "1.0012";
                w.Get<Button>("btnBalanceWeight").PerformClick();
                var record = w.Records.Single(r => r.Crucible_Number == "FRLA03");
                // The weighed record takes the crucible number, and its sample number joins that
                // number to the added code: FRLA03-H-1.
                Assert.Equal("FRLA03-H-1", record.Sample_Number);
                Assert.Equal(1.0012, record.Sample_Weight);
                Assert.Equal("FRL", shelf.Rows[2].Cells["Shelf_WeighingType"].Value);

                w.Get<TextBox>("txtShelfTitle").Text = "B";
                Assert.Equal("FRLB01", shelf.Rows[0].Cells["Shelf_CrucibleNumber"].Value);
                // Shelf_ID links a shelf row to a record by GUID. Switching the title shows the
                // other shelf, whose row 2 has no link, and switching back shows the link again.
                Assert.Null(shelf.Rows[2].Cells["Shelf_ID"].Value);
                w.Get<TextBox>("txtShelfTitle").Text = "A";
                Assert.Equal(record.GUID, shelf.Rows[2].Cells["Shelf_ID"].Value);

                w.Page("tabpSulfur");
                // The sulfur page reuses the same shelf grid with its own prefix.
                Assert.Equal("CLYA01", shelf.Rows[0].Cells["Shelf_CrucibleNumber"].Value);
                Assert.Equal(0, w.Get<DataGridView>("dgvSulfur").Rows.Count);
                w.Page("tabpHeat");
                // The heat grid is expected to hold the one record weighed here, while the sulfur
                // grid holds none.
                Assert.Equal(1, w.Get<DataGridView>("dgvHeat").Rows.Count);
            }
        }

        [Fact]
        public void GridsNumberTheirRows()
        {
            using (var w = new MainWindow())
            {
                w.Add("R-1");
                w.Add("R-2");
                DataGridView dgv = w.Get<DataGridView>("dgvQuanShuiFen");
                using (var bmp = new Bitmap(dgv.Width, dgv.Height))
                {
                    dgv.DrawToBitmap(bmp, new Rectangle(0, 0, dgv.Width, dgv.Height));
                    // Row 1's display rectangle bounds the search vertically; horizontally only
                    // the row header is searched, inset a few pixels from its borders.
                    Rectangle header = dgv.GetRowDisplayRectangle(1, false);
                    int dark = 0;
                    for (int x = 3; x < dgv.RowHeadersWidth - 4; x++)
                        for (int y = header.Top + 2; y < header.Bottom - 2; y++)
                            if (bmp.GetPixel(x, y).GetBrightness() < 0.3) dark++;
                    Assert.True(dark > 5, "no row number drawn");
                }
            }
        }
    }
}
