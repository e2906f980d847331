// Part of the simulation-host stand-in: the host's one flowsheet in memory, which the caller sets
// up through the plain public members, and its topology service. Unit op 0 is none: a stream
// from it is a feed, a stream to it a product.
using System;
using System.Collections.Generic;
using System.Linq;
using DALREZA;

namespace SimulationHost
{
    public class Flowsheet : IFlowsheet
    {
        /// <summary>The name and engineering unit ID of each spec entry, the same for every unit op.</summary>
        public static readonly (string Name, short EngUnitID)[] SpecLayout = { ("Temperature", 1), ("Pressure", 2), ("Heat duty", 3), ("Flow rate", 4), ("Parameter 5", 0), ("Parameter 6", 0) };

        public static readonly short SpecDimension = (short)SpecLayout.Length;

        private readonly Host host;

        public Flowsheet(Host host)
        {
            this.host = host;
        }

        public List<ComponentData> Components { get; } = new List<ComponentData>();

        public List<StreamData> Streams { get; } = new List<StreamData>();

        public List<UnitOpData> UnitOps { get; } = new List<UnitOpData>();

        public ComponentData AddComponent(short id, string name, float molecularWeight)
        {
            ComponentData component = new ComponentData { ID = id, Name = name, MolecularWeight = molecularWeight };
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

        public ComponentData Component(short componentID)
        {
            return this.Components.FirstOrDefault(c => c.ID == componentID) ?? throw new ArgumentException("The flowsheet holds no component " + componentID + ".");
        }

        public StreamData Stream(short streamID)
        {
            return this.Streams.FirstOrDefault(s => s.ID == streamID) ?? throw new ArgumentException("The flowsheet holds no stream " + streamID + ".");
        }

        public UnitOpData UnitOp(short unitOpID)
        {
            return this.UnitOps.FirstOrDefault(u => u.ID == unitOpID) ?? throw new ArgumentException("The flowsheet holds no unit op " + unitOpID + ".");
        }

        /// <summary>Copies ids into the caller's array, which must have room for them.</summary>
        private static short Fill(object idArray, IEnumerable<short> ids)
        {
            ids.ToArray().CopyTo((short[])idArray, 0);
            return 0;
        }

        public short[] InletIDs(short unitOpID) => this.Streams.Where(s => s.TargetID == this.UnitOp(unitOpID).ID).Select(s => s.ID).ToArray();

        public short[] OutletIDs(short unitOpID) => this.Streams.Where(s => s.SourceID == this.UnitOp(unitOpID).ID).Select(s => s.ID).ToArray();

        private IEnumerable<short> Feeds => this.Streams.Where(s => s.SourceID == 0).Select(s => s.ID);

        private IEnumerable<short> Products => this.Streams.Where(s => s.TargetID == 0).Select(s => s.ID);

        public short GetNoOfStreams() => (short)this.Streams.Count;

        public short GetNoOfUnitOps() => (short)this.UnitOps.Count;

        public short GetAllStreamIDs(object idArray) => Fill(idArray, this.Streams.Select(s => s.ID));

        public short GetAllUnitOpIDs(object idArray) => Fill(idArray, this.UnitOps.Select(u => u.ID));

        public short GetStreamCountsToUnitOp(short unitOpID, ref short nInlets, ref short nOutlets)
        {
            nInlets = (short)this.InletIDs(unitOpID).Length;
            nOutlets = (short)this.OutletIDs(unitOpID).Length;
            return 0;
        }

        /// <summary>The inlets, then the outlets.</summary>
        public short GetStreamIDsToUnitOp(short unitOpID, object idArray) => Fill(idArray, this.InletIDs(unitOpID).Concat(this.OutletIDs(unitOpID)));

        public short GetSourceAndTargetForStream(short streamID, ref short sourceID, ref short targetID)
        {
            StreamData stream = this.Stream(streamID);
            (sourceID, targetID) = (stream.SourceID, stream.TargetID);
            return 0;
        }

        public short GetNoOfFeedStreams() => (short)this.Feeds.Count();

        public short GetNoOfProductStreams() => (short)this.Products.Count();

        public short GetFeedStreamIDs(object idArray) => Fill(idArray, this.Feeds);

        public short GetProductStreamIDs(object idArray) => Fill(idArray, this.Products);

        public short GetInletStreamIDsToUnitOp(short unitOpID, object idInlets) => Fill(idInlets, this.InletIDs(unitOpID));

        public short GetOutletStreamIDsToUnitOp(short unitOpID, object idOutlets) => Fill(idOutlets, this.OutletIDs(unitOpID));

        public short GetDynamicTime(ref float dynTime, ref string timeUnit)
        {
            (dynTime, timeUnit) = (this.host.Server.TimeInMinute, "min");
            return 0;
        }
    }
}
