// Part of the simulation-host stand-in: stream data by ID over the host's flowsheet.
using System.Linq;
using DALREZA;

namespace SimulationHost
{
    public class StreamInfo : IStreamInfo
    {
        private readonly Host host;

        public StreamInfo(Host host)
        {
            this.host = host;
        }

        private Flowsheet Flowsheet => this.host.Flowsheet;

        public short GetNoOfComponents() => (short)this.Flowsheet.Components.Count;

        public short PutStreamByID(short streamID, float tempR, float presPsia, float moleVapFrac, float enthBtu_Hr, object compFlowLbmol_Hr)
        {
            StreamData stream = this.Flowsheet.Stream(streamID);
            stream.CompFlows = (float[])this.Flowsheet.PerComponent<float>(compFlowLbmol_Hr).Clone();
            (stream.TempR, stream.PresPsia, stream.MoleVapFrac, stream.EnthBtu_Hr) = (tempR, presPsia, moleVapFrac, enthBtu_Hr);
            return 0;
        }

        public short GetStreamByID(short streamID, ref float tempR, ref float presPsia, ref float moleVapFrac, ref float enthBtu_Hr, object compFlowLbmol_Hr)
        {
            StreamData stream = this.Flowsheet.Stream(streamID);
            stream.CompFlows.CopyTo(this.Flowsheet.PerComponent<float>(compFlowLbmol_Hr), 0);
            (tempR, presPsia, moleVapFrac, enthBtu_Hr) = (stream.TempR, stream.PresPsia, stream.MoleVapFrac, stream.EnthBtu_Hr);
            return 0;
        }

        public short GetIDsOfComponents(object compIDs)
        {
            this.Flowsheet.Components.Select(c => c.ID).ToArray().CopyTo(this.Flowsheet.PerComponent<short>(compIDs), 0);
            return 0;
        }

        public string GetComponentNameByPosBaseOne(short compPos) => this.Flowsheet.Components[compPos - 1].Name;

        public short GetComponentIDByPosBaseOne(short compPos) => this.Flowsheet.Components[compPos - 1].ID;

        public string GetStreamLabelByID(short streamID) => this.Flowsheet.Stream(streamID).Label;

        /// <summary>No thermodynamics: the stream takes the vapour fraction that the host's flash holds.</summary>
        public short ReflashStream(short streamID)
        {
            this.Flowsheet.Stream(streamID).MoleVapFrac = this.host.Flash.MoleVapFrac;
            return 0;
        }

        /// <summary>Keeps the values as given, whatever the flash mode; tRateOption 1 takes compRate as fractions of tRate.</summary>
        public short PutStreamInCurUserUnitByID(short streamID, short flashMode, float temp, float pres, float enth, float mvf, float tRate, short tRateOption, object compRate)
        {
            return this.PutStreamByID(streamID, Units.ToInternal(temp), pres, mvf, enth, Units.Flows(tRate, tRateOption, (float[])compRate));
        }

        public short GetStreamInCurUserUnitByID(short streamID, ref float temp, ref float pres, ref float enth, ref float mvf, ref float tMoleRate, ref float tMassRate, ref float tStdLVolRate, ref float tStdVVolRate, object compRate)
        {
            StreamData stream = this.Flowsheet.Stream(streamID);
            Units.InUserUnits(this.Flowsheet, stream, ref temp, ref pres, ref enth, ref tMoleRate, ref tMassRate, ref tStdLVolRate, ref tStdVVolRate, compRate);
            mvf = stream.MoleVapFrac;
            return 0;
        }

        public void GetCurUserUnitString(ref object tempUnit, ref object presUnit, ref object enthUnit, ref object tMoleRateUnit, ref object tMassRateUnit, ref object tStdLVolRateUnit, ref object tStdVVolRateUnit, ref object compUnit, ref object compCate)
        {
            Units.GetCurUserUnitString(ref tempUnit, ref presUnit, ref enthUnit, ref tMoleRateUnit, ref tMassRateUnit, ref tStdLVolRateUnit, ref tStdVVolRateUnit, ref compUnit, ref compCate);
        }

        /// <summary>OTS parameters have no unit of their own here, so user units are the internal ones.</summary>
        public short OTSGetStreamPar(ref float parVal, short parID, short streamID)
        {
            parVal = this.Flowsheet.Stream(streamID).OTSParameters[parID];
            return 0;
        }

        public short OTSPutStreamPar(short streamID, short parID, float parVal)
        {
            this.Flowsheet.Stream(streamID).OTSParameters[parID] = parVal;
            return 0;
        }

        public short OTSGetStreamParInUserUnit(ref float parVal, short parID, short streamID) => this.OTSGetStreamPar(ref parVal, parID, streamID);

        public short OTSPutStreamParInUserUnit(short streamID, short parID, float parVal) => this.OTSPutStreamPar(streamID, parID, parVal);

        public sbyte GetStreamCost(short streamID, ref short costType, ref float costVal)
        {
            StreamData stream = this.Flowsheet.Stream(streamID);
            (costType, costVal) = (stream.CostType, stream.CostValue);
            return 0;
        }

        public sbyte SetStreamCost(short costType, float costVal, short streamID)
        {
            StreamData stream = this.Flowsheet.Stream(streamID);
            (stream.CostType, stream.CostValue) = (costType, costVal);
            return 0;
        }

        public short GetParticleSizeDistribution(short streamID, short solidCompID, ref short noOfCuts, object particleSizes, object weightFractions)
        {
            float[][] distribution = this.Flowsheet.Stream(streamID).ParticleSizes[solidCompID];
            distribution[0].CopyTo((float[])particleSizes, 0);
            distribution[1].CopyTo((float[])weightFractions, 0);
            noOfCuts = (short)distribution[0].Length;
            return 0;
        }

        public short PutParticleSizeDistribution(short streamID, short solidCompID, short noOfCuts, object particleSizes, object weightFractions)
        {
            StreamData stream = this.Flowsheet.Stream(streamID);
            this.Flowsheet.Component(solidCompID);
            stream.ParticleSizes[solidCompID] = new[] { ((float[])particleSizes).Take(noOfCuts).ToArray(), ((float[])weightFractions).Take(noOfCuts).ToArray() };
            return 0;
        }

        /// <summary>Fills solidCompIDs with the IDs of the solid components and returns how many there are.</summary>
        public short GetSolids(object solidCompIDs)
        {
            short[] solids = this.Flowsheet.Components.Where(c => c.IsSolid).Select(c => c.ID).ToArray();
            solids.CopyTo((short[])solidCompIDs, 0);
            return (short)solids.Length;
        }

        public short PutSolidFlag(short nSize, object solidCompIDs, short bSetFlag)
        {
            foreach (short id in ((short[])solidCompIDs).Take(nSize))
            {
                this.Flowsheet.Component(id).IsSolid = bSetFlag != 0;
            }
            return 0;
        }
    }
}
