#pragma warning disable 1591

namespace DALREZA {
    /// <summary>
    /// Converts one value between internal units and the current user units for an engineering unit
    /// ID; going to user units also returns the unit's label.
    /// </summary>
    public interface IEngUnitConversion {
        
        short FromInternalUnitToCurUserUnit(short engUnitID, float valueInInternal, ref float valueInUser, ref string userUnitString);
        
        short FromCurUserUnitToInternalUnit(short engUnitID, float valueInUser, ref float valueInInternal);
    }
}

#pragma warning restore 1591
