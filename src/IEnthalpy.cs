#pragma warning disable 1591

namespace DALREZA {
    /// <summary>
    /// DefineStream takes temperature, pressure and component flows, and the two Calculate methods
    /// return enthalpy through a ref float, since they take no stream of their own.
    /// </summary>
    public interface IEnthalpy {
        
        short GetNoOfComponents();
        
        short DefineStream(float tempR, float presPsia, object compFlowLbmol_Hr);
        
        short CalculateLiquidEnthalpy(ref float enthBtu_Hr);
        
        short CalculateVaporEnthalpy(ref float enthBtu_Hr);
    }
}

#pragma warning restore 1591
