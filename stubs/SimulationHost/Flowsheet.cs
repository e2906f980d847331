// Part of the simulation-host stand-in: the host's one flowsheet in memory, which the caller sets
// up through the plain public members.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SimulationHost
{
    public class Flowsheet
    {
        /// <summary>The length of every unit op's spec array.</summary>
        public const short SpecDimension = 8;

        public List<ComponentData> Components { get; } = new List<ComponentData>();

        public List<StreamData> Streams { get; } = new List<StreamData>();

        public List<UnitOpData> UnitOps { get; } = new List<UnitOpData>();

        public ComponentData AddComponent(short id, string name)
        {
            ComponentData component = new ComponentData { ID = id, Name = name };
            this.Components.Add(component);
            return component;
        }

        /// <summary>A stream from unit op sourceID to unit op targetID (0: a feed or a product).</summary>
        public StreamData AddStream(short id, string label, short sourceID, short targetID)
        {
            StreamData stream = new StreamData { ID = id, Label = label, SourceID = sourceID, TargetID = targetID, CompFlows = new float[this.Components.Count] };
            this.Streams.Add(stream);
            return stream;
        }

        public UnitOpData AddUnitOp(short id, string label, string category)
        {
            UnitOpData unitOp = new UnitOpData { ID = id, Label = label, Category = category, Spec = new float[SpecDimension] };
            this.UnitOps.Add(unitOp);
            return unitOp;
        }

        /// <summary>The caller's per-component array; it must hold one entry per component.</summary>
        public T[] PerComponent<T>(object array)
        {
            T[] values = (T[])array;
            if (values.Length != this.Components.Count)
            {
                throw new ArgumentException("The array needs one entry for each of the " + this.Components.Count + " components.");
            }
            return values;
        }

        public StreamData Stream(short streamID)
        {
            return this.Streams.FirstOrDefault(s => s.ID == streamID) ?? throw new ArgumentException("The flowsheet holds no stream " + streamID + ".");
        }

        public UnitOpData UnitOp(short unitOpID)
        {
            return this.UnitOps.FirstOrDefault(u => u.ID == unitOpID) ?? throw new ArgumentException("The flowsheet holds no unit op " + unitOpID + ".");
        }
    }
}
