#pragma warning disable 1591

namespace DALREZA {
    /// <summary>
    /// Topology queries. Each Get*IDs array has to be sized from the matching count call first, for
    /// example GetNoOfStreams before GetAllStreamIDs.
    /// </summary>
    public interface IFlowsheet {
        
        short GetNoOfStreams();
        
        short GetNoOfUnitOps();
        
        short GetAllStreamIDs(object idArray);
        
        short GetAllUnitOpIDs(object idArray);
        
        /// <summary>
        /// Returns the inlet and outlet counts needed to size the array passed to
        /// GetStreamIDsToUnitOp.
        /// </summary>
        short GetStreamCountsToUnitOp(short unitOpID, ref short nInlets, ref short nOutlets);
        
        short GetStreamIDsToUnitOp(short unitOpID, object idArray);
        
        short GetSourceAndTargetForStream(short streamID, ref short sourceID, ref short targetID);
        
        short GetNoOfFeedStreams();
        
        short GetNoOfProductStreams();
        
        short GetFeedStreamIDs(object idArray);
        
        short GetProductStreamIDs(object idArray);
        
        short GetInletStreamIDsToUnitOp(short unitOpID, object idInlets);
        
        short GetOutletStreamIDsToUnitOp(short unitOpID, object idOutlets);
        
        short GetDynamicTime(ref float dynTime, ref string timeUnit);
    }
}

#pragma warning restore 1591
