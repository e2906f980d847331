namespace DALREZA {
/// <summary>
/// Each member keeps a fixed DispId for late-bound dispatch. Renumbering or reusing an id changes
/// which member a caller that dispatches by id reaches, so new members need new ids. The ID-filling
/// methods take the array as object, so its element type and size are settled between caller and
/// host, not by this signature.
/// Topology queries. Each Get*IDs array has to be sized from the matching count call first, for
/// example GetNoOfStreams before GetAllStreamIDs.
/// </summary>
public interface IFlowsheet {
   
        /// <remarks/>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        short GetNoOfStreams();
        
        /// <remarks/>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        short GetNoOfUnitOps();
        
        /// <remarks/>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        short GetAllStreamIDs(object idArray);
        
        /// <remarks/>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        short GetAllUnitOpIDs(object idArray);
        
        /// <summary>
        /// Returns the inlet and outlet counts needed to size the array passed to
        /// GetStreamIDsToUnitOp.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        short GetStreamCountsToUnitOp(short unitOpID, ref short nInlets, ref short nOutlets);
        
        /// <remarks/>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        short GetStreamIDsToUnitOp(short unitOpID, object idArray);
        
        /// <remarks/>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        short GetSourceAndTargetForStream(short streamID, ref short sourceID, ref short targetID);
        
        /// <remarks/>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        short GetNoOfFeedStreams();
        
        /// <remarks/>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        short GetNoOfProductStreams();
        
        /// <remarks/>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        short GetFeedStreamIDs(object idArray);
        
        /// <remarks/>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        short GetProductStreamIDs(object idArray);
        
        /// <remarks/>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        short GetInletStreamIDsToUnitOp(short unitOpID, object idInlets);
        
        /// <remarks/>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        short GetOutletStreamIDsToUnitOp(short unitOpID, object idOutlets);
        
        /// <remarks/>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        short GetDynamicTime(ref float dynTime, ref string timeUnit);
    }
}
