// Part of the simulation-host stand-in: the records of the host's one flowsheet in memory.
using System.Collections.Generic;

namespace SimulationHost
{
    public class ComponentData
    {
        public short ID { get; set; }

        public string Name { get; set; }

        public float MolecularWeight { get; set; }

        public bool IsSolid { get; set; }

        /// <summary>Property data by property ID, as last put; saved on SaveUserCompData.</summary>
        public Dictionary<short, float[]> PropertyData { get; } = new Dictionary<short, float[]>();

        public Dictionary<short, float[]> SavedPropertyData { get; } = new Dictionary<short, float[]>();
    }

    /// <summary>A stream: internal units (R, psia, Btu/hr, lbmol/hr); unit op 0 is none.</summary>
    public class StreamData
    {
        public short ID { get; set; }

        public string Label { get; set; }

        public float TempR { get; set; }

        public float PresPsia { get; set; }

        public float MoleVapFrac { get; set; }

        public float EnthBtu_Hr { get; set; }

        public float[] CompFlows { get; set; }

        public short SourceID { get; set; }

        public short TargetID { get; set; }

        public Dictionary<short, float> OTSParameters { get; } = new Dictionary<short, float>();

        public short CostType { get; set; }

        public float CostValue { get; set; }

        /// <summary>Particle sizes and weight fractions by solid component ID.</summary>
        public Dictionary<short, float[][]> ParticleSizes { get; } = new Dictionary<short, float[][]>();
    }

    public class UnitOpData
    {
        public short ID { get; set; }

        public string Label { get; set; }

        public string Category { get; set; }

        public float[] Spec { get; set; }

        public Dictionary<short, float> Parameters { get; } = new Dictionary<short, float>();

        public Dictionary<short, float> OTSParameters { get; } = new Dictionary<short, float>();
    }
}
