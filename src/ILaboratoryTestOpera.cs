using CnasSynchronousCommon;
using CnasSynchrousModel;
namespace CNAS_BalanceClient
{
    /// <summary>
    /// 操作电子数检测表统一的接口
    /// </summary>
    interface ILaboratoryTestOpera
    {
        /// <summary>
        /// 创建一个
        /// </summary>
        ReturnValue<LaboratoryTest> CreateLaboratoryTestData(string strCode);
    }
}
