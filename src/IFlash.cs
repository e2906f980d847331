#pragma warning disable 1591

namespace DALREZA {
    /// <summary>
    /// Flash calculations on a held feed. DefineFeedStream sets the feed, and one Calculate method
    /// then fixes two of enthalpy, temperature, pressure and vapor fraction. Since the Calculate
    /// methods take no feed, they work on the stream held from DefineFeedStream. Getters then read
    /// the vapor and liquid streams through ref floats and a caller-supplied component-flow object,
    /// plus the fraction, duty and K-values.
    /// </summary>
    public interface IFlash {
        
        /// <summary>
        /// Returns int, while every other interface here returns its component count as short.
        /// </summary>
        int GetNoOfComponents();
        
        short DefineFeedStream(float tempR, float presPsia, float enthBtu_Hr, object compFlowLbmol_Hr);
        
        short CalculateHPFlash(float enthBtu_Hr, float presPsia);
        
        short GetVaporStream(ref float tempR, ref float presPsia, ref float enthBtu_Hr, ref float rateLbmol_Hr, object compFlowLbmol_Hr);
        
        float GetMoleVaporFraction();
        
        float GetCalculatedHeatDuty();
        
        short CalculateTPFlash(float tempR, float presPsia);
        
        short CalculateVPFlash(float moleVapFrac, float presPsia);
        
        short CalculateVTFlash(float moleVapFrac, float tempR);
        
        short GetKValues(object kValues);
        
        short GetIonRates(object ionFlowLbmol_Hr);
        
        short GetLiquidStream(ref float tempR, ref float presPsia, ref float enthBtu_Hr, ref float rateLbmol_Hr, object compFlowLbmol_Hr);
        
        float GetTotalEnthalpy();
        
        float GetTemperature();
        
        float GetPressure();
    }
}

#pragma warning restore 1591
