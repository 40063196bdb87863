/*
 * Computes coal analysis results from balance weighings in grams, rounding each to four decimals.
 * Weight arrays hold successive weighings where 0 means not weighed, so the last non-zero entry
 * counts as the final weight. For Mt, Aad and Vr, CanCalculate first rejects a zero sample weight
 * or an array with no weighing; those methods then return 0 and set the message. Vad is derived
 * afterwards from a Vr and an Mad computed elsewhere.
 */
using System;
using System.Linq;

namespace CnasSynchronusClient
{
    /// <summary>
    /// 煤的工业分析计算（GB/T 211、GB/T 212），重量单位为g，未称的重量为0
    /// </summary>
    public static class CalculateOperation
    {
        public static double GetShowDoubleValueN4(this double dValue)
        {
            return Math.Round(dValue, 4);
        }

        /// <summary>
        /// 全水分Mt%：(加样重-最后一次烘干重)/样重×100
        /// </summary>
        public static double CalculateMt(double addSampleWeight, double sampleWeight, double[] dryingWeights, out string strMessage)
        {
            strMessage = "";
            if (!CanCalculate(sampleWeight, dryingWeights, ref strMessage)) return 0;
            // Example: addSample 30.0, sample 10.0, drying {29.1, 29.0, 0} gives a last weight of
            // 29.0, so (30.0 - 29.0) / 10.0 × 100 = 10.
            return ((addSampleWeight - GetLastWeight(dryingWeights)) / sampleWeight * 100).GetShowDoubleValueN4();
        }

        /// <summary>
        /// 减量：上一次称重（第一次为加样重）-最后一次称重
        /// </summary>
        public static double CalculateDecrement(double addSampleWeight, double[] weights)
        {
            // Zeros are dropped, so {29.1, 0, 29.0} behaves like {29.1, 29.0}.
            double[] lstWeight = weights.Where(s => s != 0).ToArray();
            if (lstWeight.Length == 0) return 0;
            // With one weighing, the add-sample weight is the previous one: addSample 30.0 and
            // {29.1, 0, 0} give 0.9. With {29.1, 29.0}, the floating-point difference
            // 0.10000000000000142 rounds to 0.1.
            double beforeWeight = lstWeight.Length == 1 ? addSampleWeight : lstWeight[lstWeight.Length - 2];
            return (beforeWeight - lstWeight[lstWeight.Length - 1]).GetShowDoubleValueN4();
        }

        /// <summary>
        /// 灰分Aad%：(最后一次灼烧残渣重-坩埚重)/样重×100
        /// </summary>
        public static double CalculateAad(double addSampleWeight, double sampleWeight, double[] residueWeights, ref string strMessage)
        {
            strMessage = "";
            if (!CanCalculate(sampleWeight, residueWeights, ref strMessage)) return 0;
            // The crucible weight is derived, not passed in. Example: addSample 21.0, sample 1.0
            // gives crucible 20.0; a last residue of 20.1 then gives 10.
            double crucibleWeight = addSampleWeight - sampleWeight;
            return ((GetLastWeight(residueWeights) - crucibleWeight) / sampleWeight * 100).GetShowDoubleValueN4();
        }

        /// <summary>
        /// 加热后质量损失Vr%：(加样重-最后一次残渣重)/样重×100
        /// </summary>
        public static double CalculateVr(double addSampleWeight, double sampleWeight, double[] residueWeights, ref string strMessage)
        {
            strMessage = "";
            if (!CanCalculate(sampleWeight, residueWeights, ref strMessage)) return 0;
            return ((addSampleWeight - GetLastWeight(residueWeights)) / sampleWeight * 100).GetShowDoubleValueN4();
        }

        /// <summary>
        /// 挥发分Vad%：Vr-Mad
        /// </summary>
        public static double CalculateVad(double vr, double mad)
        {
            return (vr - mad).GetShowDoubleValueN4();
        }

        private static double GetLastWeight(double[] weights)
        {
            // LastOrDefault yields 0 when every entry is 0, which CanCalculate treats as nothing
            // weighed.
            return weights.LastOrDefault(s => s != 0);
        }

        private static bool CanCalculate(double sampleWeight, double[] weights, ref string strMessage)
        {
            if (sampleWeight == 0 || GetLastWeight(weights) == 0)
            {
                strMessage = "样重或称重为0，无法计算。";
                return false;
            }
            return true;
        }
    }
}
