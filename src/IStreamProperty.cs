#pragma warning disable 1591

namespace DALREZA {
    /// <summary>
    /// Defines a stream from temperature, pressure, vapor fraction, enthalpy and component flows,
    /// then reads one property by ID as float; it can also return a stream's properties in user
    /// units, looked up by stream ID.
    /// </summary>
    public interface IStreamProperty {
        
        short GetNoOfComponents();
        
        short DefineStream(float tempR, float presPsia, float moleVapFrac, float enthBtu_Hr, object compFlowLbmol_Hr);
        
        float GetStreamProperty(short propID);
        
        short GetStreamPropertiesInUserUnits(short streamID, object streamProp, object propUserUnits);
    }
}

#pragma warning restore 1591
