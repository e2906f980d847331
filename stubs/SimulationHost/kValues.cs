// Part of the simulation-host stand-in: the K-value service. No thermodynamics: K is the vapour
// over the liquid mole fraction, the activity coefficient 1/x and the fugacity coefficient
// 14.696 psia over the pressure.
using System;
using System.Linq;
using DALREZA;

namespace SimulationHost
{
    public class kValues : IKValues
    {
        private readonly Flowsheet flowsheet;

        private float presPsia;

        private float[] liquidFlows;

        private float[] vaporFlows;

        public kValues(Flowsheet flowsheet)
        {
            this.flowsheet = flowsheet;
        }

        public short GetNoOfComponents() => (short)this.flowsheet.Components.Count;

        public short DefineLiquidStream(float tempR, float presPsia, object compFlowLbmol_Hr)
        {
            this.liquidFlows = (float[])this.flowsheet.PerComponent<float>(compFlowLbmol_Hr).Clone();
            this.presPsia = presPsia;
            return 0;
        }

        public short DefineVaporStreamComponentRates(object compFlowLbmol_Hr)
        {
            this.vaporFlows = (float[])this.flowsheet.PerComponent<float>(compFlowLbmol_Hr).Clone();
            return 0;
        }

        private float[] Liquid => this.liquidFlows ?? throw new InvalidOperationException("Define the liquid stream first.");

        private static float[] Fractions(float[] flows) => flows.Select(f => f / flows.Sum()).ToArray();

        /// <summary>Fills the caller's array with rule(i) for each component.</summary>
        private short Fill(object values, Func<int, float> rule)
        {
            float[] target = this.flowsheet.PerComponent<float>(values);
            for (int i = 0; i < target.Length; i++)
            {
                target[i] = rule(i);
            }
            return 0;
        }

        public short GetKValues(object kValues)
        {
            float[] x = Fractions(this.Liquid), y = Fractions(this.vaporFlows ?? throw new InvalidOperationException("Define the vapour component rates first."));
            return this.Fill(kValues, i => y[i] / x[i]);
        }

        /// <summary>The stand-in counts every liquid component flow as ions.</summary>
        public short GetIonRates(object ionFlowLbmol_Hr)
        {
            float[] liquid = this.Liquid;
            return this.Fill(ionFlowLbmol_Hr, i => liquid[i]);
        }

        public short GetActivityCoefficients(object actCoef)
        {
            float[] x = Fractions(this.Liquid);
            return this.Fill(actCoef, i => 1 / x[i]);
        }

        public short GetFugacityCoefficients(object fugCoef)
        {
            _ = this.Liquid; // fails before the liquid is defined
            return this.Fill(fugCoef, i => 14.696f / this.presPsia);
        }
    }
}
