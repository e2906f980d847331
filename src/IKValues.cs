#pragma warning disable 1591

namespace DALREZA {
    /// <summary>
    /// DefineLiquidStream sets a liquid stream, and DefineVaporStreamComponentRates adds vapor
    /// rates to it. The remaining getters then fill caller-supplied objects with K-values, ion
    /// rates, and activity and fugacity coefficients.
    /// </summary>
    public interface IKValues {
        
        short GetNoOfComponents();
        
        short DefineLiquidStream(float tempR, float presPsia, object compFlowLbmol_Hr);
        
        short DefineVaporStreamComponentRates(object compFlowLbmol_Hr);
        
        short GetKValues(object kValues);
        
        short GetIonRates(object ionFlowLbmol_Hr);
        
        short GetActivityCoefficients(object actCoef);
        
        short GetFugacityCoefficients(object fugCoef);
    }
}

#pragma warning restore 1591
