#pragma warning disable 1591

namespace DALREZA {
    /// <summary>
    /// Reads and writes flowsheet streams by stream ID, either in the units carried by the
    /// parameter names or in the current user units. It also gives component names and IDs by
    /// one-based position, single stream parameters, stream cost, particle size distributions and
    /// solid flags. Array data goes through objects the caller supplies.
    /// </summary>
    public interface IStreamInfo {
        
        short GetNoOfComponents();
        
        short PutStreamByID(short streamID, float tempR, float presPsia, float moleVapFrac, float enthBtu_Hr, object compFlowLbmol_Hr);
        
        short GetStreamByID(short streamID, ref float tempR, ref float presPsia, ref float moleVapFrac, ref float enthBtu_Hr, object compFlowLbmol_Hr);
        
        short GetIDsOfComponents(object compIDs);

        /// <summary>
        /// Positions start at one here, as the method names state.
        /// </summary>
        string GetComponentNameByPosBaseOne(short compPos);
        
        short GetComponentIDByPosBaseOne(short compPos);
        
        string GetStreamLabelByID(short streamID);
        
        short ReflashStream(short streamID);
        
        short PutStreamInCurUserUnitByID(short streamID, short flashMode, float temp, float pres, float enth, float mvf, float tRate, short tRateOption, object compRate);
        
        short GetStreamInCurUserUnitByID(short streamID, ref float temp, ref float pres, ref float enth, ref float mvf, ref float tMoleRate, ref float tMassRate, ref float tStdLVolRate, ref float tStdVVolRate, object compRate);
        
        void GetCurUserUnitString(ref object tempUnit, ref object presUnit, ref object enthUnit, ref object tMoleRateUnit, ref object tMassRateUnit, ref object tStdLVolRateUnit, ref object tStdVVolRateUnit, ref object compUnit, ref object compCate);
        
        /// <summary>
        /// The Get variants take the output first and the stream ID last, while the Put variants
        /// take the stream ID first; parID and streamID are both short, so swapping them still
        /// compiles.
        /// </summary>
        short OTSGetStreamPar(ref float parVal, short parID, short streamID);
        
        short OTSPutStreamPar(short streamID, short parID, float parVal);
        
        short OTSGetStreamParInUserUnit(ref float parVal, short parID, short streamID);
        
        short OTSPutStreamParInUserUnit(short streamID, short parID, float parVal);
        
        sbyte GetStreamCost(short streamID, ref short costType, ref float costVal);
        
        sbyte SetStreamCost(short costType, float costVal, short streamID);

        /// <summary>
        /// noOfCuts is ref here but passed by value to the Put method, so the getter can report the
        /// cut count back.
        /// </summary>
        short GetParticleSizeDistribution(short streamID, short solidCompID, ref short noOfCuts, object particleSizes, object weightFractions);
        
        short PutParticleSizeDistribution(short streamID, short solidCompID, short noOfCuts, object particleSizes, object weightFractions);
        
        short GetSolids(object solidCompIDs);
        
        short PutSolidFlag(short nSize, object solidCompIDs, short bSetFlag);
    }
}

#pragma warning restore 1591
