/*
 * Describes the unit operation being run: inlet and outlet counts and IDs, its own ID, loop count
 * and limit, a rerun flag, reactor liquid and vapor amounts, and a run-time message. Each method
 * returns a short, except the two loop getters, which return int.
 */
#pragma warning disable 1591

namespace DALREZA {
    public interface ICurUnitOp {
        
        short GetNoOfInlets();
        
        short GetInletIDs(object inletIDs);
        
        short GetNoOfOutlets();
        
        short GetOutletIDs(object outletIDs);
        
        short GetCurUnitOpID();
        
        int GetLoopCount();
        
        int GetLoopLimit();
        
        short GetRerunFlowsheetFlag();
        
        /// <summary>
        /// The parameter name marks one as the value that asks for a rerun.
        /// </summary>
        short SetRerunFlowsheetFlag(short rerunIfOne);
        
        short GetReactorLiquidPhase(object compLbmol);
        
        short GetReactorVaporPhase(object compLbmol);
        
        short SetRunTimeMessage(object msg);
    }
}

#pragma warning restore 1591
