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

    /// <summary>A unit op; its parameters are its spec entries, parameter n at index n - 1.</summary>
    public class UnitOpData
    {
        public short ID { get; set; }

        public string Label { get; set; }

        public string Category { get; set; }

        public float[] Spec { get; set; }

        public Dictionary<short, float> OTSParameters { get; } = new Dictionary<short, float>();

        /// <summary>Column stages, stage 1 first.</summary>
        public List<StageData> Stages { get; } = new List<StageData>();

        /// <summary>Reaction parameters by reaction number, parameter ID and component index.</summary>
        public Dictionary<(short, short, short), float> KineticParameters { get; } = new Dictionary<(short, short, short), float>();

        public Dictionary<(short, short, short), float> EquilibriumParameters { get; } = new Dictionary<(short, short, short), float>();

        public double TubeFouling { get; set; }

        public double ShellFouling { get; set; }

        public short RunTimeErrorCode { get; set; }

        public string RunTimeErrorText { get; set; }
    }

    /// <summary>One column stage, from sizing and the last run.</summary>
    public class StageData
    {
        public float TempR { get; set; }

        public float PresPsia { get; set; }

        public float HoldupLbmol { get; set; }

        public float FloodPercent { get; set; }

        public float[] VaporFlows { get; set; }

        public float[] LiquidFlows { get; set; }
    }
}
