// Part of the simulation-host stand-in: the unit op that the host is running, read from the
// flowsheet; loop count and limit, rerun flag and reactor phases are kept; a run-time message goes
// to the server's messages.
using System.Linq;
using DALREZA;

namespace SimulationHost
{
    public class CurUnitOp : ICurUnitOp
    {
        private readonly Host host;

        public CurUnitOp(Host host)
        {
            this.host = host;
        }

        public short UnitOpID { get; set; }

        public int LoopCount { get; set; }

        public int LoopLimit { get; set; }

        public short RerunFlowsheetFlag { get; private set; }

        /// <summary>Component amounts of the reactor's liquid and vapour phases, lbmol.</summary>
        public float[] ReactorLiquid { get; set; }

        public float[] ReactorVapor { get; set; }

        public short GetNoOfInlets() => (short)this.host.Flowsheet.InletIDs(this.UnitOpID).Length;

        public short GetInletIDs(object inletIDs) => this.host.Flowsheet.GetInletStreamIDsToUnitOp(this.UnitOpID, inletIDs);

        public short GetNoOfOutlets() => (short)this.host.Flowsheet.OutletIDs(this.UnitOpID).Length;

        public short GetOutletIDs(object outletIDs) => this.host.Flowsheet.GetOutletStreamIDsToUnitOp(this.UnitOpID, outletIDs);

        public short GetCurUnitOpID() => this.UnitOpID;

        public int GetLoopCount() => this.LoopCount;

        public int GetLoopLimit() => this.LoopLimit;

        public short GetRerunFlowsheetFlag() => this.RerunFlowsheetFlag;

        public short SetRerunFlowsheetFlag(short rerunIfOne)
        {
            this.RerunFlowsheetFlag = rerunIfOne;
            return 0;
        }

        public short GetReactorLiquidPhase(object compLbmol)
        {
            this.ReactorLiquid.CopyTo(this.host.Flowsheet.PerComponent<float>(compLbmol), 0);
            return 0;
        }

        public short GetReactorVaporPhase(object compLbmol)
        {
            this.ReactorVapor.CopyTo(this.host.Flowsheet.PerComponent<float>(compLbmol), 0);
            return 0;
        }

        public short SetRunTimeMessage(object msg)
        {
            this.host.Server.AddRunTimeMessage((string)msg);
            return 0;
        }
    }
}
