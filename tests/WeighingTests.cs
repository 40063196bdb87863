/*
 * Feeds balance readings into the as-received, moisture, ash and volatile grids through
 * MainWindow.Weigh and checks the values computed after each one. Every test adds one sample first
 * and weighs into fixed columns: 4 and 5 first, then 7, 8 and 9 for the successive dryings or
 * burnings. Refused readings are checked both by their message and by the record keeping its old
 * value.
 */
using System.Windows.Forms;
using Xunit;

namespace CNAS_BalanceClient.Tests
{
    /// <summary>
    /// Weighing into the selected cell of each page, and the results computed as each weight comes in.
    /// </summary>
    public class WeighingTests
    {
        [Fact]
        public void ArbComputesMtFromTheLastDrying()
        {
            using (var w = new MainWindow())
            {
                w.Add("ARB-1");
                // AddSample_Weight is the sum of the first two readings: 20.5 + 11 = 31.5.
                w.Weigh("dgvQuanShuiFen", 0, 4, "20.5");
                w.Weigh("dgvQuanShuiFen", 0, 5, "11");
                Assert.Equal(31.5, w.Records[0].AddSample_Weight, 4);
                w.Weigh("dgvQuanShuiFen", 0, 7, "30.5");
                // Mt is the loss over the sample weight in percent: (31.5 - 30.5) / 11 * 100 =
                // 9.0909.
                Assert.Equal(9.0909, (double)w.Cell("dgvQuanShuiFen", 0, "Mt"), 4);
                w.Weigh("dgvQuanShuiFen", 0, 8, "30.4");
                // Each later drying replaces the one before: (31.5 - 30.4) / 11 * 100 = 10, then
                // (31.5 - 30.39) / 11 * 100 = 10.0909.
                Assert.Equal(10, w.Records[0].Mt, 4);
                w.Weigh("dgvQuanShuiFen", 0, 9, "30.39");
                Assert.Equal(10.0909, w.Records[0].Mt, 4);
                // The operator comes from the user name that MainWindow sets.
                Assert.Equal("tester", w.Records[0].Operator);
            }
        }

        [Fact]
        public void ArbRejectsReadingsOutOfRangeAndResultsOutsidePercent()
        {
            using (var w = new MainWindow())
            {
                w.Add("ARB-2");
                w.Weigh("dgvQuanShuiFen", 0, 4, "20");
                // The sample range here is 10g to 12g, so 9 is refused and Sample_Weight stays 0.
                Assert.Equal(new[] { "样重范围是10g~12g." }, w.Weigh("dgvQuanShuiFen", 0, 5, "9"));
                Assert.Equal(0, w.Records[0].Sample_Weight);
                w.Weigh("dgvQuanShuiFen", 0, 5, "11");
                // With 20 + 11 = 31 added, a dried 31.5 is heavier and refused; 19 would give (31
                // - 19) / 11 * 100 = 109.09, which is out of percent range and also refused.
                Assert.Equal(new[] { "烘干重不能大于加样重，请调整后再传入。" }, w.Weigh("dgvQuanShuiFen", 0, 7, "31.5"));
                Assert.Equal(new[] { "百分比计算结果出错，请调整数据。" }, w.Weigh("dgvQuanShuiFen", 0, 7, "19"));
                // Neither refusal writes the record or the cell.
                Assert.Equal(0, w.Records[0].Drying_Weight);
                Assert.Equal(0d, w.Cell("dgvQuanShuiFen", 0, "Drying_Weight"));
                // A reading that is not a number gets its own message.
                Assert.Equal(new[] { "天平读数不是数字，请重新输入。" }, w.Weigh("dgvQuanShuiFen", 0, 7, "abc"));
            }
        }

        [Fact]
        public void OverwritingAFilledCellAsksFirst()
        {
            using (var w = new MainWindow())
            {
                w.Add("ARB-3");
                w.Weigh("dgvQuanShuiFen", 0, 4, "20");
                // Writing into a filled cell asks first: Cancel keeps 20, and OK stores 21.
                Assert.Equal(new[] { "单元格已经存在数据，继续将覆盖这个数据，是否继续？" }, w.Weigh("dgvQuanShuiFen", 0, 4, "21", DialogResult.Cancel));
                Assert.Equal(20, w.Records[0].Empty_Crucible_Weight);
                w.Weigh("dgvQuanShuiFen", 0, 4, "21", DialogResult.OK);
                Assert.Equal(21, w.Records[0].Empty_Crucible_Weight);
                // With no sample weight yet, AddSample_Weight is 21 + 0.
                Assert.Equal(21d, w.Cell("dgvQuanShuiFen", 0, "AddSample_Weight"));
            }
        }

        [Fact]
        public void MoistureComputesTheDecrementOfTheLastDrying()
        {
            using (var w = new MainWindow())
            {
                w.Page("tabpWater");
                w.Add("M-1");
                // The sample range is checked even before the crucible is weighed.
                Assert.Equal(new[] { "样重范围是0.9g~1.1g" }, w.Weigh("dgvShuiFen", 0, 5, "1.2"));
                w.Weigh("dgvShuiFen", 0, 4, "15");
                w.Weigh("dgvShuiFen", 0, 5, "1");
                w.Weigh("dgvShuiFen", 0, 7, "15.95");
                // The first decrement is the added weight less the first drying: 15 + 1 - 15.95 =
                // 0.05.
                Assert.Equal(0.05, (double)w.Cell("dgvShuiFen", 0, "DecrementValue1"), 4);
                w.Weigh("dgvShuiFen", 0, 5, "1.05");
                // Changing the sample to 1.05 recomputes it: 16.05 - 15.95 = 0.1.
                Assert.Equal(0.1, w.Records[0].DecrementValue, 4);
                w.Weigh("dgvShuiFen", 0, 8, "15.94");
                // Each later drying takes its difference from the drying before: 15.95 - 15.94 =
                // 0.01, then 15.94 - 15.935 = 0.005.
                Assert.Equal(0.01, w.Records[0].DecrementValue, 4);
                w.Weigh("dgvShuiFen", 0, 9, "15.935");
                Assert.Equal(0.005, w.Records[0].DecrementValue, 4);
            }
        }

        [Fact]
        public void AshComputesDecrementAndAad()
        {
            using (var w = new MainWindow())
            {
                w.Page("tabpAsh");
                w.Add("A-1");
                w.Weigh("dgvHuiFen", 0, 4, "15");
                w.Weigh("dgvHuiFen", 0, 5, "1");
                w.Weigh("dgvHuiFen", 0, 7, "15.2");
                // With crucible 15 and sample 1, the first residue of 15.2 gives a decrement of 16
                // - 15.2 = 0.8 and an ash of (15.2 - 15) / 1 * 100 = 20.
                Assert.Equal(0.8, (double)w.Cell("dgvHuiFen", 0, "DecrementValue2"), 4);
                Assert.Equal(20, (double)w.Cell("dgvHuiFen", 0, "AAD"), 4);
                w.Weigh("dgvHuiFen", 0, 8, "15.19");
                // The last burning sets Aad: 0.19 * 100 = 19, then 0.185 * 100 = 18.5, with 15.19
                // - 15.185 = 0.005 as the decrement.
                Assert.Equal(19, w.Records[0].Aad, 4);
                w.Weigh("dgvHuiFen", 0, 9, "15.185");
                Assert.Equal(0.005, w.Records[0].DecrementValue, 4);
                Assert.Equal(18.5, w.Records[0].Aad, 4);
                // Reweighing the crucible recomputes from the last residue: (15.185 - 15.005) *
                // 100 = 18.
                w.Weigh("dgvHuiFen", 0, 4, "15.005");
                Assert.Equal(18, w.Records[0].Aad, 4);
                // a residue lighter than the crucible gives a negative ash: the old weight stays
                Assert.Equal(new[] { "单元格已经存在数据，继续将覆盖这个数据，是否继续？", "百分比计算结果出错，请调整数据。" }, w.Weigh("dgvHuiFen", 0, 9, "14.9"));
                Assert.Equal(15.185, w.Records[0].ThirdBurningResidue_Weight, 4);
            }
        }

        [Fact]
        public void VolatileComputesVrAndVadFromTheEnteredMad()
        {
            using (var w = new MainWindow())
            {
                w.Page("tabpVolatile");
                w.Add("V-1");
                // On this page column 4 is checked against 15g to 20g, so 14 is refused.
                Assert.Equal(new[] { "样重范围是15g~20g" }, w.Weigh("dgvHuiFaFen", 0, 4, "14"));
                w.Weigh("dgvHuiFaFen", 0, 4, "16");
                w.Weigh("dgvHuiFaFen", 0, 5, "1");
                w.Weigh("dgvHuiFaFen", 0, 7, "16.7");
                // Vr is the loss in percent: (16 + 1 - 16.7) / 1 * 100 = 30; Vad is Vr less Mad,
                // so it is 30 while Mad is 0.
                Assert.Equal(30, (double)w.Cell("dgvHuiFaFen", 0, "Vr"), 4);
                Assert.Equal(30, w.Records[0].Vad, 4);
                DataGridView dgv = w.Get<DataGridView>("dgvHuiFaFen");
                TestHelper.EditCell(dgv, 0, "MAD2", "2.5");
                Assert.Equal(2.5, w.Records[0].Mad, 4);
                // Once Mad is entered as 2.5, VAD becomes 30 - 2.5 = 27.5.
                Assert.Equal(27.5, (double)w.Cell("dgvHuiFaFen", 0, "VAD"), 4);
                // Mad outside 0 to 100 is refused; CancelEdit then drops the pending 150, and Mad
                // keeps 2.5.
                Assert.Equal(new[] { "输入值范围为0~100" }, TestHelper.EditCell(dgv, 0, "MAD2", "150"));
                dgv.CancelEdit();
                Assert.Equal(2.5, w.Records[0].Mad, 4);
                w.Weigh("dgvHuiFaFen", 0, 5, "1.05");
                // Changing column 5 to 1.05 recomputes: (16 + 1.05 - 16.7) / 1.05 * 100 = 33.3333,
                // and Vad = 33.3333 - 2.5 = 30.8333.
                Assert.Equal(33.3333, (double)w.Cell("dgvHuiFaFen", 0, "Vr"), 4);
                Assert.Equal(30.8333, w.Records[0].Vad, 4);
            }
        }
    }
}
