/*
 * Drives the condition-mapping form against a freshly created coal_result table. Each test builds
 * a balance item whose only parameter targets that table and opens the form on the platform
 * database. It then picks a condition for rows through the grid's double-click and the combo box,
 * types values, and checks what lands in the item's lstFixedValue list. The tests always choose
 * conditions before typing values. The last check opens the form on an item with no parameters and
 * expects a warning when a column header is clicked.
 */
using CnasSynchronusClient;
using CnasSynchrousModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CNAS_BalanceClient.Tests
{
    /// <summary>
    /// frmConditionMap opened as the README's example opens it.
    /// </summary>
    public class ConditionMapTests
    {
        /// <summary>
        /// Shows the form so its grid is filled as it would be on screen; the caller owns the
        /// returned form and disposes it.
        /// </summary>
        static frmConditionMap Open(SyncBalanceItem item)
        {
            var frm = new frmConditionMap(item, FileOperation.GetLocalPlatFormDB());
            frm.Show();
            return frm;
        }

        /// <summary>
        /// One SyncParamasInfo whose TargetTable is the given name; the tests expect the grid to
        /// list that table's columns from it.
        /// </summary>
        static SyncBalanceItem ItemFor(string table)
        {
            return new SyncBalanceItem { syncParamasInfos = new List<SyncParamasInfo> { new SyncParamasInfo { TargetTable = table } } };
        }

        /// <summary>
        /// Reproduces an operator choosing the equality condition for a row: the double-click must
        /// show cbxConditionValue, and committing the choice must hide it again. Both are asserted,
        /// so a broken step fails here rather than later in the test.
        /// </summary>
        static void ChooseCondition(frmConditionMap frm, int row)
        {
            DataGridView dgv = TestHelper.Get<DataGridView>(frm, "dgvCnas");
            dgv.CurrentCell = dgv.Rows[row].Cells["condition"];
            TestHelper.RaiseEvent(dgv, "OnCellDoubleClick", new DataGridViewCellEventArgs(dgv.Columns["condition"].Index, row));
            ComboBox cbx = TestHelper.Get<ComboBox>(frm, "cbxConditionValue");
            Assert.True(cbx.Visible);
            // what a click on the list's item does
            cbx.SelectedIndex = cbx.Items.IndexOf("等于");
            // SelectionChangeCommitted is raised only by user action, not when SelectedIndex is
            // set in code, so it is raised by hand.
            TestHelper.RaiseEvent(cbx, "OnSelectionChangeCommitted", EventArgs.Empty);
            Assert.False(cbx.Visible);
        }

        [Fact]
        public void AValueEnteredForAColumnLandsWithItsCondition()
        {
            TestHelper.CreateCoalTable();
            SyncBalanceItem item = ItemFor("coal_result");
            using (frmConditionMap frm = Open(item))
            {
                DataGridView dgv = TestHelper.Get<DataGridView>(frm, "dgvCnas");
                // ID is a column of coal_result but is expected to be left out of the grid.
                Assert.Equal(new[] { "Sample_Number", "Mad", "Times", "OperaDateTime" }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TableColumn"].Value));
                // Rows are chosen out of order, row 1 then row 0, and both must keep their
                // condition.
                ChooseCondition(frm, 1);
                ChooseCondition(frm, 0);
                Assert.Equal("等于", dgv.Rows[0].Cells["condition"].Value);
                Assert.Equal("等于", dgv.Rows[1].Cells["condition"].Value);
                TestHelper.EditCell(dgv, 1, "Value", "12.5");
                // Single fails if the edit produced more than one entry with a non-empty Value.
                var value = item.lstFixedValue.Single(v => v.Value != "");
                Assert.Equal(new[] { "coal_result", "Mad", "12.5" }, new[] { value.TableName, value.ColumnName, value.Value });
                Assert.Equal(MapCondition.Equal, value.Condition);
            }
        }

        [Fact]
        public void ValuesThatDoNotFitAreRefusedAndClearAllEmptiesTheMap()
        {
            TestHelper.CreateCoalTable();
            SyncBalanceItem item = ItemFor("coal_result");
            using (frmConditionMap frm = Open(item))
            {
                DataGridView dgv = TestHelper.Get<DataGridView>(frm, "dgvCnas");
                ChooseCondition(frm, 0);
                ChooseCondition(frm, 1);
                ChooseCondition(frm, 2);
                // Mad is DECIMAL(10,4) and Times is INT, so text and a fraction are refused with
                // the same format message. Sample_Number is VARCHAR(20), and a longer value gets
                // the limit message instead.
                Assert.Equal(new[] { "输入格式不正确，请重新输入。" }, TestHelper.EditCell(dgv, 1, "Value", "abc"));
                Assert.Equal(new[] { "输入格式不正确，请重新输入。" }, TestHelper.EditCell(dgv, 2, "Value", "1.5"));
                Assert.Equal(new[] { "输入内容超出限制，请重新输入。" }, TestHelper.EditCell(dgv, 0, "Value", "样品编码超过二十个字节"));
                // None of the refused values leaves a filled entry behind.
                Assert.DoesNotContain(item.lstFixedValue, v => v.Value != "");
                TestHelper.EditCell(dgv, 0, "Value", "S-01");
                Assert.Single(item.lstFixedValue, v => v.Value == "S-01");
                // btnDelete empties the whole list, not one entry, and blanks the Value cell of
                // row 0.
                TestHelper.Get<Button>(frm, "btnDelete").PerformClick();
                Assert.Empty(item.lstFixedValue);
                Assert.Equal("", dgv.Rows[0].Cells["Value"].Value);
            }
            // An item with no parameters has nothing to map, so the header click is expected to
            // warn and show exactly one box, which Answer closes.
            Assert.Equal(new[] { "请先指定至少一个映射字段。" }, TestHelper.Answer(DialogResult.OK, () =>
            {
                using (frmConditionMap frm = Open(new SyncBalanceItem { syncParamasInfos = new List<SyncParamasInfo>() }))
                    // a click on a column header, as the grid reports it on Windows
                    frm.GetType().GetMethod("dgvCnas_CellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, new DataGridViewCellEventArgs(0, -1) });
            }));
        }
    }
}
