// Part of the simulation-host stand-in: the stream-property service. No thermodynamics: property
// ID 1 to 5 is the stream's temperature, pressure, vapour fraction, enthalpy and total flow.
using System;
using System.Linq;
using DALREZA;

namespace SimulationHost
{
    public class StreamProperty : IStreamProperty
    {
        /// <summary>The user-unit labels of properties 1 to 5.</summary>
        public static readonly string[] UserUnits = { "F", "psia", "", "Btu/hr", "lbmol/hr" };

        private readonly Flowsheet flowsheet;

        private float[] properties;

        public StreamProperty(Flowsheet flowsheet)
        {
            this.flowsheet = flowsheet;
        }

        private static float[] Properties(float tempR, float presPsia, float moleVapFrac, float enthBtu_Hr, float[] compFlows)
        {
            return new[] { tempR, presPsia, moleVapFrac, enthBtu_Hr, compFlows.Sum() };
        }

        public short GetNoOfComponents() => (short)this.flowsheet.Components.Count;

        public short DefineStream(float tempR, float presPsia, float moleVapFrac, float enthBtu_Hr, object compFlowLbmol_Hr)
        {
            this.properties = Properties(tempR, presPsia, moleVapFrac, enthBtu_Hr, this.flowsheet.PerComponent<float>(compFlowLbmol_Hr));
            return 0;
        }

        public float GetStreamProperty(short propID)
        {
            return (this.properties ?? throw new InvalidOperationException("Define the stream first."))[propID - 1];
        }

        /// <summary>Fills streamProp with properties 1 to 5 of the stream, in user units, and propUserUnits with their labels.</summary>
        public short GetStreamPropertiesInUserUnits(short streamID, object streamProp, object propUserUnits)
        {
            StreamData stream = this.flowsheet.Stream(streamID);
            float[] properties = Properties(Units.ToUser(stream.TempR), stream.PresPsia, stream.MoleVapFrac, stream.EnthBtu_Hr, stream.CompFlows);
            properties.CopyTo((float[])streamProp, 0);
            UserUnits.CopyTo((string[])propUserUnits, 0);
            return 0;
        }
    }
}
