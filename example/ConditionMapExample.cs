// 条件映射窗口的调用示例：表名由命令行给出，点“确定”后打印映射的固定值。
using CNAS_BalanceClient;
using CnasSynchronusClient;
using CnasSynchrousModel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

static class ConditionMapExample
{
    [STAThread]
    static void Main(string[] args)
    {
        // Set before anything calls CnasDataOperationFact, which reads this field and throws
        // unless it is "MySQL".
        GlobalCommonOperation.strTargetDbType = FileOperation.GetSystemFormatConfigData().TargetDBType;
        // Both lists start empty, so the print loop never meets null even if nothing is added.
        SyncBalanceItem item = new SyncBalanceItem
        {
            syncParamasInfos = new List<SyncParamasInfo>(),
            lstFixedValue = new List<CnasConditionMapValue>()
        };
        // With no argument, syncParamasInfos stays empty and no table name is passed.
        if (args.Length > 0) item.syncParamasInfos.Add(new SyncParamasInfo { TargetTable = args[0] });
        // Prints whatever lstFixedValue holds once the modal dialog closes with OK, one
        // tab-separated line per entry.
        if (new frmConditionMap(item, FileOperation.GetLocalPlatFormDB()).ShowDialog() == DialogResult.OK)
        {
            foreach (CnasConditionMapValue value in item.lstFixedValue)
                Console.WriteLine("{0}\t{1}\t{2}\t{3}", value.TableName, value.ColumnName, value.Condition, value.Value);
        }
    }
}
