// Part of the simulation-host stand-in: the user units. Temperature is in F; the rest stay in the
// internal units, with mass rates by molecular weight, standard liquid volume at 62.37 lb/ft3 and
// standard vapour volume at 379.5 scf/lbmol.
using System.Linq;

namespace SimulationHost
{
    public static class Units
    {
        public static float ToUser(float tempR) => tempR - 459.67f;

        public static float ToInternal(float tempF) => tempF + 459.67f;

        /// <summary>Component flows from compRate: as given, or for rateOption 1 as fractions of totalRate.</summary>
        public static float[] Flows(float totalRate, short rateOption, float[] compRate)
        {
            return rateOption == 1 ? compRate.Select(f => f * totalRate).ToArray() : (float[])compRate.Clone();
        }

        /// <summary>The stream in user units; its component flows go into compRate.</summary>
        public static void InUserUnits(Flowsheet flowsheet, StreamData stream, ref float temp, ref float pres, ref float enth, ref float tMoleRate, ref float tMassRate, ref float tStdLVolRate, ref float tStdVVolRate, object compRate)
        {
            stream.CompFlows.CopyTo(flowsheet.PerComponent<float>(compRate), 0);
            temp = ToUser(stream.TempR);
            pres = stream.PresPsia;
            enth = stream.EnthBtu_Hr;
            tMoleRate = stream.CompFlows.Sum();
            tMassRate = stream.CompFlows.Select((f, i) => f * flowsheet.Components[i].MolecularWeight).Sum();
            tStdLVolRate = tMassRate / 62.37f;
            tStdVVolRate = tMoleRate * 379.5f;
        }

        public static void GetCurUserUnitString(ref object tempUnit, ref object presUnit, ref object enthUnit, ref object tMoleRateUnit, ref object tMassRateUnit, ref object tStdLVolRateUnit, ref object tStdVVolRateUnit, ref object compUnit, ref object compCate)
        {
            (tempUnit, presUnit, enthUnit, tMoleRateUnit, tMassRateUnit, tStdLVolRateUnit, tStdVVolRateUnit, compUnit, compCate) = ("F", "psia", "Btu/hr", "lbmol/hr", "lb/hr", "ft3/hr", "scf/hr", "lbmol/hr", "mole");
        }
    }
}
