/*
 * Builds one new laboratory-test record for a sample code, with one factory class per test kind,
 * each implementing ILaboratoryTestOpera. Every record gets a fresh GUID, the sample code, the
 * current user from GlobalCommonOperation.strUserName, OperationType "Add" and a DataType tag that
 * tells the kinds apart; the crucible kinds also set DataMold to "临时". The crucible classes add a
 * second overload that also stores a crucible number and a WeighingType code. Each result is a
 * ReturnValue whose list holds exactly that one record, so callers read it from LstValue[0].
 */
using System;
using System.Collections.Generic;
using CnasSynchronousCommon;
using CnasSynchronusClient;
using CnasSynchrousModel;
namespace CNAS_BalanceClient
{
    /// <summary>
    /// Tags records with DataType "Volatile"; unlike the crucible classes it sets no DataMold and
    /// has no crucible overload.
    /// </summary>
    public class HuiFaFenOpera : ILaboratoryTestOpera
    {
        public ReturnValue<LaboratoryTest> CreateLaboratoryTestData(string strCode)
        {
            ReturnValue<LaboratoryTest> returnValue = new ReturnValue<LaboratoryTest>();
            LaboratoryTest laboratoryTest = new LaboratoryTest();
            // Each call draws a new GUID, so two calls for the same sample code give two distinct
            // records; the grid operations in this document find records by matching the grid's
            // row value against this GUID.
            laboratoryTest.GUID = Guid.NewGuid().ToString();
            laboratoryTest.Sample_Number = strCode;
            laboratoryTest.DataType = "Volatile";
            laboratoryTest.Operator = GlobalCommonOperation.strUserName;
            // "Add" survives later edits in the grid operations, which write "update" only when
            // OperationType is null or empty.
            laboratoryTest.OperationType = "Add";
            // LstValue is checked and created on demand, so the returned list is never null and
            // holds just this record.
            if (returnValue.LstValue == null) returnValue.LstValue = new List<LaboratoryTest>();
            returnValue.LstValue.Add(laboratoryTest);
            return returnValue;
        }
    }
    /// <summary>
    /// Factory for records tagged "Crucible|Heat"; the one-argument form leaves Crucible_Number and
    /// WeighingType unset.
    /// </summary>
    public class CrucibleHeatOpera : ILaboratoryTestOpera
    {
        public ReturnValue<LaboratoryTest> CreateLaboratoryTestData(string strCode)
        {
            ReturnValue<LaboratoryTest> returnValue = new ReturnValue<LaboratoryTest>();
            LaboratoryTest laboratoryTest = new LaboratoryTest();
            laboratoryTest.GUID = Guid.NewGuid().ToString();
            laboratoryTest.Sample_Number = strCode;
            laboratoryTest.DataType = "Crucible|Heat";
            laboratoryTest.DataMold = "临时";
            laboratoryTest.Operator = GlobalCommonOperation.strUserName;
            laboratoryTest.OperationType = "Add";
            if (returnValue.LstValue == null) returnValue.LstValue = new List<LaboratoryTest>();
            returnValue.LstValue.Add(laboratoryTest);
            return returnValue;
        }
        /// <summary>
        /// This overload is not declared on ILaboratoryTestOpera, so it is reachable only through a
        /// CrucibleHeatOpera reference; it sets the same fields as the one-argument form plus
        /// Crucible_Number and WeighingType "FRL".
        /// </summary>
        public ReturnValue<LaboratoryTest> CreateLaboratoryTestData(string strCode, string strCrucible)
        {
            ReturnValue<LaboratoryTest> returnValue = new ReturnValue<LaboratoryTest>();
            LaboratoryTest laboratoryTest = new LaboratoryTest();
            laboratoryTest.GUID = Guid.NewGuid().ToString();
            laboratoryTest.Sample_Number = strCode;
            laboratoryTest.Crucible_Number = strCrucible;
            laboratoryTest.DataType = "Crucible|Heat";
            laboratoryTest.WeighingType = "FRL";
            laboratoryTest.DataMold = "临时";
            laboratoryTest.Operator = GlobalCommonOperation.strUserName;
            laboratoryTest.OperationType = "Add";
            if (returnValue.LstValue == null) returnValue.LstValue = new List<LaboratoryTest>();
            returnValue.LstValue.Add(laboratoryTest);
            return returnValue;
        }
    }
    /// <summary>
    /// Same shape as CrucibleHeatOpera with DataType "Crucible|Sulfur"; its crucible overload
    /// writes WeighingType "CLY".
    /// </summary>
    public class CrucibleSulfurOpera : ILaboratoryTestOpera
    {
        public ReturnValue<LaboratoryTest> CreateLaboratoryTestData(string strCode)
        {
            ReturnValue<LaboratoryTest> returnValue = new ReturnValue<LaboratoryTest>();
            LaboratoryTest laboratoryTest = new LaboratoryTest();
            laboratoryTest.GUID = Guid.NewGuid().ToString();
            laboratoryTest.Sample_Number = strCode;
            laboratoryTest.DataType = "Crucible|Sulfur";
            laboratoryTest.DataMold = "临时";
            laboratoryTest.Operator = GlobalCommonOperation.strUserName;
            laboratoryTest.OperationType = "Add";
            if (returnValue.LstValue == null) returnValue.LstValue = new List<LaboratoryTest>();
            returnValue.LstValue.Add(laboratoryTest);
            return returnValue;
        }
        /// <summary>
        /// Also outside the interface, so callers need the concrete CrucibleSulfurOpera type to
        /// pass a crucible number.
        /// </summary>
        public ReturnValue<LaboratoryTest> CreateLaboratoryTestData(string strCode, string strCrucible)
        {
            ReturnValue<LaboratoryTest> returnValue = new ReturnValue<LaboratoryTest>();
            LaboratoryTest laboratoryTest = new LaboratoryTest();
            laboratoryTest.GUID = Guid.NewGuid().ToString();
            laboratoryTest.Sample_Number = strCode;
            laboratoryTest.Crucible_Number = strCrucible;
            laboratoryTest.DataType = "Crucible|Sulfur";
            laboratoryTest.WeighingType = "CLY";
            laboratoryTest.DataMold = "临时";
            laboratoryTest.Operator = GlobalCommonOperation.strUserName;
            laboratoryTest.OperationType = "Add";
            if (returnValue.LstValue == null) returnValue.LstValue = new List<LaboratoryTest>();
            returnValue.LstValue.Add(laboratoryTest);
            return returnValue;
        }
    }
    /// <summary>
    /// Same shape again with DataType "Crucible|Hydrogen"; its crucible overload writes
    /// WeighingType "CHN".
    /// </summary>
    public class CrucibleHydrogenOpera : ILaboratoryTestOpera
    {
        public ReturnValue<LaboratoryTest> CreateLaboratoryTestData(string strCode)
        {
            ReturnValue<LaboratoryTest> returnValue = new ReturnValue<LaboratoryTest>();
            LaboratoryTest laboratoryTest = new LaboratoryTest();
            laboratoryTest.GUID = Guid.NewGuid().ToString();
            laboratoryTest.Sample_Number = strCode;
            laboratoryTest.DataType = "Crucible|Hydrogen";
            laboratoryTest.DataMold = "临时";
            laboratoryTest.Operator = GlobalCommonOperation.strUserName;
            laboratoryTest.OperationType = "Add";
            if (returnValue.LstValue == null) returnValue.LstValue = new List<LaboratoryTest>();
            returnValue.LstValue.Add(laboratoryTest);
            return returnValue;
        }
        /// <summary>
        /// Also outside the interface; the fields are assigned independently, so WeighingType
        /// coming before DataType here changes nothing.
        /// </summary>
        public ReturnValue<LaboratoryTest> CreateLaboratoryTestData(string strCode, string strCrucible)
        {
            ReturnValue<LaboratoryTest> returnValue = new ReturnValue<LaboratoryTest>();
            LaboratoryTest laboratoryTest = new LaboratoryTest();
            laboratoryTest.GUID = Guid.NewGuid().ToString();
            laboratoryTest.Sample_Number = strCode;
            laboratoryTest.Crucible_Number = strCrucible;
            laboratoryTest.WeighingType = "CHN";
            laboratoryTest.DataType = "Crucible|Hydrogen";
            laboratoryTest.DataMold = "临时";
            laboratoryTest.Operator = GlobalCommonOperation.strUserName;
            laboratoryTest.OperationType = "Add";
            if (returnValue.LstValue == null) returnValue.LstValue = new List<LaboratoryTest>();
            returnValue.LstValue.Add(laboratoryTest);
            return returnValue;
        }
    }
}
