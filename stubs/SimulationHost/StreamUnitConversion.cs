// Part of the simulation-host stand-in: stream unit conversion. A stream defined in one unit set
// is kept in internal units and read back in either.
using System.Linq;
using DALREZA;

namespace SimulationHost
{
    public class StreamUnitConversion : IStreamUnitConversion
    {
        private readonly Flowsheet flowsheet;

        private readonly StreamData stream = new StreamData();

        public StreamUnitConversion(Flowsheet flowsheet)
        {
            this.flowsheet = flowsheet;
        }

        /// <summary>flowOption 1 takes compFlow as fractions of flow; otherwise compFlow is the flows.</summary>
        public short DefineStreamInCurUserUnit(float temp, float pres, float enth, float flow, short flowOption, object compFlow)
        {
            return this.DefineStreamInInternalUnit(Units.ToInternal(temp), pres, enth, Units.Flows(flow, flowOption, (float[])compFlow));
        }

        public short DefineStreamInInternalUnit(float tempR, float presPsia, float enthBtu_Hr, object compFlowLbmol_Hr)
        {
            this.stream.CompFlows = (float[])this.flowsheet.PerComponent<float>(compFlowLbmol_Hr).Clone();
            (this.stream.TempR, this.stream.PresPsia, this.stream.EnthBtu_Hr) = (tempR, presPsia, enthBtu_Hr);
            return 0;
        }

        public short GetStreamInInternalUnit(ref float tempR, ref float presPsia, ref float enthBtu_Hr, ref float rateLbmol_Hr, object compFlowLbmol_Hr)
        {
            this.stream.CompFlows.CopyTo(this.flowsheet.PerComponent<float>(compFlowLbmol_Hr), 0);
            (tempR, presPsia, enthBtu_Hr, rateLbmol_Hr) = (this.stream.TempR, this.stream.PresPsia, this.stream.EnthBtu_Hr, this.stream.CompFlows.Sum());
            return 0;
        }

        public short GetStreamInCurUserUnit(ref float temp, ref float pres, ref float enth, ref float tMoleRate, ref float tMassRate, ref float tStdLVolRate, ref float tStdVVolRate, object compFlow)
        {
            Units.InUserUnits(this.flowsheet, this.stream, ref temp, ref pres, ref enth, ref tMoleRate, ref tMassRate, ref tStdLVolRate, ref tStdVVolRate, compFlow);
            return 0;
        }

        public void GetCurUserUnitString(ref object tempUnit, ref object presUnit, ref object enthUnit, ref object tMoleRateUnit, ref object tMassRateUnit, ref object tStdLVolRateUnit, ref object tStdVVolRateUnit, ref object compUnit, ref object compCate)
        {
            Units.GetCurUserUnitString(ref tempUnit, ref presUnit, ref enthUnit, ref tMoleRateUnit, ref tMassRateUnit, ref tStdLVolRateUnit, ref tStdVVolRateUnit, ref compUnit, ref compCate);
        }
    }
}
