/*
 * Builds one new LaboratoryTest for the given sample code with a fresh GUID, DataType "ARB",
 * Granularity "6mm", the current user as Operator and OperationType "Add", and returns it as the
 * only entry of a ReturnValue list.
 */
using CnasSynchrousModel;
using CnasSynchronousCommon;
using CnasSynchronusClient;
using System;
using System.Collections.Generic;

namespace CNAS_BalanceClient
{
    public class QuanShuiFenOpera:ILaboratoryTestOpera
    {
        public ReturnValue<LaboratoryTest> CreateLaboratoryTestData(string strCode)
        {
            ReturnValue<LaboratoryTest> Result = new ReturnValue<LaboratoryTest>();

            LaboratoryTest laboratoryTest  =new LaboratoryTest();
            laboratoryTest.GUID = Guid.NewGuid().ToString();
            laboratoryTest.Sample_Number = strCode;
            laboratoryTest.DataType = "ARB";
            laboratoryTest.Granularity = "6mm";
            laboratoryTest.Operator = GlobalCommonOperation.strUserName;
            laboratoryTest.OperationType = "Add";


            // The list is created only if the ReturnValue constructor left it null.
            if (Result.LstValue == null) Result.LstValue = new List<LaboratoryTest>();

            Result.LstValue.Add(laboratoryTest);

            return Result;
        }
    }
}
