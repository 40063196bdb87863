/*
 * Records one weighing of a sample: string labels and identifiers, weights in grams, and
 * properties named after the results that CalculateOperation produces. Unset numeric properties
 * stay 0, which that calculator treats as not weighed.
 */
using System;

namespace CnasSynchrousModel
{
    /// <summary>
    /// 一条化验称重记录
    /// </summary>
    public class LaboratoryTest
    {
        public string GUID { get; set; }
        public string Sample_Number { get; set; }
        public string DataType { get; set; }
        public string Operator { get; set; }
        public string OperationType { get; set; }
        public string Granularity { get; set; }
        public string DataMold { get; set; }
        public string Crucible_Number { get; set; }
        public string WeighingType { get; set; }
        /// <summary>
        /// Defaults to an empty string rather than null, unlike the other string properties.
        /// </summary>
        public string Auto_Code { get; set; } = "";
        public string Instrument_Number { get; set; }
        /// <summary>
        /// Weights use grams, the same unit CalculateOperation expects.
        /// </summary>
        public double Empty_Crucible_Weight { get; set; }
        public double Sample_Weight { get; set; }
        public double AddSample_Weight { get; set; }
        /// <summary>
        /// The first, second and third drying weights, like the three burning-residue weights, are
        /// successive weighings; a zero later entry means that weighing was not made.
        /// </summary>
        public double Drying_Weight { get; set; }
        public double SecondDrying_Weight { get; set; }
        public double ThirdDrying_Weight { get; set; }
        public double BurningResidue_Weight { get; set; }
        public double SecondBurningResidue_Weight { get; set; }
        public double ThirdBurningResidue_Weight { get; set; }
        public double Mt { get; set; }
        public double DecrementValue { get; set; }
        public double Aad { get; set; }
        public double Vr { get; set; }
        public double Vad { get; set; }
        public double Mad { get; set; }
        /// <summary>
        /// Stays DateTime.MinValue unless assigned.
        /// </summary>
        public DateTime OperaDateTime { get; set; }
    }
}
