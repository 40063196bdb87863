/*
 * Describes a balance sync item with target-table parameters and fixed condition-map values.
 * Neither list is created here, so callers must assign them, as the example does.
 */
using System.Collections.Generic;

namespace CnasSynchrousModel
{
    /// <summary>
    /// 天平同步项
    /// </summary>
    public class SyncBalanceItem
    {
        public List<SyncParamasInfo> syncParamasInfos { get; set; }
        public List<CnasConditionMapValue> lstFixedValue { get; set; }
    }

    /// <summary>
    /// 同步参数
    /// </summary>
    public class SyncParamasInfo
    {
        public string TargetTable { get; set; }
    }
}
