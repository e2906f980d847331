// Part of the simulation-host stand-in: the flash service. No thermodynamics: a flash keeps the
// conditions it is given and splits the feed by the vapour fraction it holds.
using System;
using System.Linq;
using DALREZA;

namespace SimulationHost
{
    public class Flash : IFlash
    {
        private readonly Flowsheet flowsheet;

        private float[] feedFlows;

        private float feedTempR;

        private float feedPresPsia;

        private float feedEnthBtu_Hr;

        private float tempR;

        private float presPsia;

        private float totalEnthBtu_Hr;

        public Flash(Flowsheet flowsheet)
        {
            this.flowsheet = flowsheet;
        }

        /// <summary>The vapour fraction that TP and HP flashes split the feed by; VP and VT flashes set it.</summary>
        public float MoleVapFrac { get; set; } = 0.5f;

        public int GetNoOfComponents() => this.flowsheet.Components.Count;

        public short DefineFeedStream(float tempR, float presPsia, float enthBtu_Hr, object compFlowLbmol_Hr)
        {
            this.feedFlows = (float[])this.flowsheet.PerComponent<float>(compFlowLbmol_Hr).Clone();
            this.feedTempR = this.tempR = tempR;
            this.feedPresPsia = this.presPsia = presPsia;
            this.feedEnthBtu_Hr = this.totalEnthBtu_Hr = enthBtu_Hr;
            return 0;
        }

        private short Flashed(float tempR, float presPsia, float moleVapFrac, float enthBtu_Hr)
        {
            if (this.feedFlows == null)
            {
                throw new InvalidOperationException("Define the feed stream before a flash.");
            }
            this.tempR = tempR;
            this.presPsia = presPsia;
            this.MoleVapFrac = moleVapFrac;
            this.totalEnthBtu_Hr = enthBtu_Hr;
            return 0;
        }

        public short CalculateTPFlash(float tempR, float presPsia) => this.Flashed(tempR, presPsia, this.MoleVapFrac, this.feedEnthBtu_Hr);

        public short CalculateHPFlash(float enthBtu_Hr, float presPsia) => this.Flashed(this.feedTempR, presPsia, this.MoleVapFrac, enthBtu_Hr);

        public short CalculateVPFlash(float moleVapFrac, float presPsia) => this.Flashed(this.feedTempR, presPsia, moleVapFrac, this.feedEnthBtu_Hr);

        public short CalculateVTFlash(float moleVapFrac, float tempR) => this.Flashed(tempR, this.feedPresPsia, moleVapFrac, this.feedEnthBtu_Hr);

        /// <summary>The share of the feed given by fraction, at the flash's conditions.</summary>
        private short Product(float fraction, ref float tempR, ref float presPsia, ref float enthBtu_Hr, ref float rateLbmol_Hr, object compFlowLbmol_Hr)
        {
            float[] flows = this.flowsheet.PerComponent<float>(compFlowLbmol_Hr);
            for (int i = 0; i < flows.Length; i++)
            {
                flows[i] = this.feedFlows[i] * fraction;
            }
            tempR = this.tempR;
            presPsia = this.presPsia;
            enthBtu_Hr = this.totalEnthBtu_Hr * fraction;
            rateLbmol_Hr = flows.Sum();
            return 0;
        }

        public short GetVaporStream(ref float tempR, ref float presPsia, ref float enthBtu_Hr, ref float rateLbmol_Hr, object compFlowLbmol_Hr)
        {
            return this.Product(this.MoleVapFrac, ref tempR, ref presPsia, ref enthBtu_Hr, ref rateLbmol_Hr, compFlowLbmol_Hr);
        }

        public short GetLiquidStream(ref float tempR, ref float presPsia, ref float enthBtu_Hr, ref float rateLbmol_Hr, object compFlowLbmol_Hr)
        {
            return this.Product(1 - this.MoleVapFrac, ref tempR, ref presPsia, ref enthBtu_Hr, ref rateLbmol_Hr, compFlowLbmol_Hr);
        }

        public float GetMoleVaporFraction() => this.MoleVapFrac;

        /// <summary>The flash's total enthalpy less the feed's.</summary>
        public float GetCalculatedHeatDuty() => this.totalEnthBtu_Hr - this.feedEnthBtu_Hr;

        /// <summary>Every component splits alike, so each K-value is the vapour over the liquid share.</summary>
        public short GetKValues(object kValues)
        {
            Array.Fill(this.flowsheet.PerComponent<float>(kValues), this.MoleVapFrac / (1 - this.MoleVapFrac));
            return 0;
        }

        /// <summary>The stand-in counts every liquid component flow as ions.</summary>
        public short GetIonRates(object ionFlowLbmol_Hr)
        {
            float tempR = 0, presPsia = 0, enthBtu_Hr = 0, rateLbmol_Hr = 0;
            return this.GetLiquidStream(ref tempR, ref presPsia, ref enthBtu_Hr, ref rateLbmol_Hr, ionFlowLbmol_Hr);
        }

        public float GetTotalEnthalpy() => this.totalEnthBtu_Hr;

        public float GetTemperature() => this.tempR;

        public float GetPressure() => this.presPsia;
    }
}
