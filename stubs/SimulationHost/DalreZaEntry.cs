// Part of the simulation-host stand-in: the unit-op entry object that the host hands an add-in.
using System.IO;
using DALREZA;

namespace SimulationHost
{
    public class DalreZaEntry : IDALREZAEntry
    {
        private readonly Host host;

        public DalreZaEntry(Host host)
        {
            this.host = host;
        }

        public string ProgPath { get; set; }

        public string PoolPath { get; set; }

        public object GetFlash() => this.host.Flash;

        public object GetStreamUnitConversion() => this.host.StreamUnitConversion;

        public object GetCurUnitOp() => this.host.CurUnitOp;

        public object GetEnthalpy() => this.host.Enthalpy;

        public object GetKValues() => this.host.KValues;

        public object GetFlowsheet() => this.host.Flowsheet;

        public object GetStreamInfo() => this.host.StreamInfo;

        public object GetStreamProperty() => this.host.StreamProperty;

        public object GetUnitOpInfo() => this.host.UnitOpInfo;

        public object GetUnitOpSpecUnitConversion() => this.host.UnitOpSpecUnitConversion;

        public object GetEngUnitConversion() => this.host.EngUnitConversion;

        public object GetCompPPData() => this.host.CompPPData;

        public sbyte GetSaveWorkBookFlag() => this.host.Server.SaveWorkBookFlag;

        /// <summary>The flag belongs to the loaded job, so it fails before a job is loaded.</summary>
        public sbyte SetSaveWorkBookFlag(sbyte bSaveAfterRun)
        {
            if (this.host.Server.JobPath == null)
            {
                return (sbyte)VBServer.Failed;
            }
            this.host.Server.SaveWorkBookFlag = bSaveAfterRun;
            return 0;
        }

        public string GetCurJobPath() => this.host.Server.JobPath;

        public string GetCurJobName() => Path.GetFileName(this.host.Server.JobPath);

        public string GetProgPath() => this.ProgPath;

        public string GetWorkPath() => this.host.Server.WorkDir;

        public string GetPoolPath() => this.PoolPath;
    }
}
