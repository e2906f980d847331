// Part of the simulation-host stand-in: the enthalpy service. No thermodynamics: liquid enthalpy
// is the total flow times the temperature in R at 1 Btu/lbmol-R; vapour adds HeatOfVaporization.
using System;
using System.Linq;
using DALREZA;

namespace SimulationHost
{
    public class Enthalpy : IEnthalpy
    {
        /// <summary>Btu/lbmol that the vapour holds over the liquid.</summary>
        public const float HeatOfVaporization = 1000;

        private readonly Flowsheet flowsheet;

        private float tempR;

        private float[] flows;

        public Enthalpy(Flowsheet flowsheet)
        {
            this.flowsheet = flowsheet;
        }

        public short GetNoOfComponents() => (short)this.flowsheet.Components.Count;

        public short DefineStream(float tempR, float presPsia, object compFlowLbmol_Hr)
        {
            this.flows = (float[])this.flowsheet.PerComponent<float>(compFlowLbmol_Hr).Clone();
            this.tempR = tempR;
            return 0;
        }

        private float LiquidEnthalpy()
        {
            if (this.flows == null)
            {
                throw new InvalidOperationException("Define the stream first.");
            }
            return this.flows.Sum() * this.tempR;
        }

        public short CalculateLiquidEnthalpy(ref float enthBtu_Hr)
        {
            enthBtu_Hr = this.LiquidEnthalpy();
            return 0;
        }

        public short CalculateVaporEnthalpy(ref float enthBtu_Hr)
        {
            enthBtu_Hr = this.LiquidEnthalpy() + this.flows.Sum() * HeatOfVaporization;
            return 0;
        }
    }
}
