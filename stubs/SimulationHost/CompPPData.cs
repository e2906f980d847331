// Part of the simulation-host stand-in: component property data and binary interaction
// parameters, with components by position from 1. What is put is read back at once and kept as
// saved on the save calls. The data have no unit of their own here, so user units are internal.
using System;
using System.Collections.Generic;
using DALREZA;

namespace SimulationHost
{
    public class CompPPData : ICompPPData
    {
        private readonly Flowsheet flowsheet;

        public CompPPData(Flowsheet flowsheet)
        {
            this.flowsheet = flowsheet;
        }

        /// <summary>Property values by component position and property ID.</summary>
        public Dictionary<(short, short), float[]> Data { get; } = new Dictionary<(short, short), float[]>();

        public Dictionary<(short, short), float[]> SavedData { get; } = new Dictionary<(short, short), float[]>();

        /// <summary>Binary interaction parameters by the pair of component positions.</summary>
        public Dictionary<(short, short), float[]> BIPs { get; } = new Dictionary<(short, short), float[]>();

        public Dictionary<(short, short), float[]> SavedBIPs { get; } = new Dictionary<(short, short), float[]>();

        private short Position(short compPos)
        {
            return compPos >= 1 && compPos <= this.flowsheet.Components.Count ? compPos : throw new ArgumentException("The flowsheet holds no component at position " + compPos + ".");
        }

        public short GetNoComponents() => (short)this.flowsheet.Components.Count;

        public short GetDataInInternalUnit(short compPos, short compPPID, ref float value)
        {
            value = this.Data[(this.Position(compPos), compPPID)][0];
            return 0;
        }

        public short GetData(short compPos, short compPPID, object compPPVals)
        {
            this.Data[(this.Position(compPos), compPPID)].CopyTo((float[])compPPVals, 0);
            return 0;
        }

        public short PutData(short compPos, short compPPID, object compPPVals)
        {
            this.Data[(this.Position(compPos), compPPID)] = (float[])((float[])compPPVals).Clone();
            return 0;
        }

        public short SaveUserCompData(short compPos)
        {
            short position = this.Position(compPos);
            foreach (KeyValuePair<(short, short), float[]> data in this.Data)
            {
                if (data.Key.Item1 == position)
                {
                    this.SavedData[data.Key] = data.Value;
                }
            }
            return 0;
        }

        public short GetBIP(short compPos1, short compPos2, object bipVals)
        {
            this.BIPs[(this.Position(compPos1), this.Position(compPos2))].CopyTo((float[])bipVals, 0);
            return 0;
        }

        public short PutBIP(short compPos1, short compPos2, object bipVals)
        {
            this.BIPs[(this.Position(compPos1), this.Position(compPos2))] = (float[])((float[])bipVals).Clone();
            return 0;
        }

        public void SaveBIP()
        {
            foreach (KeyValuePair<(short, short), float[]> bip in this.BIPs)
            {
                this.SavedBIPs[bip.Key] = bip.Value;
            }
        }
    }
}
