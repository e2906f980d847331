#pragma warning disable 1591

namespace DALREZA {
    /// <summary>
    /// Converts a unit op spec between internal and current user units in both directions. It also
    /// gives the spec array size, each parameter's unit label and name, and how many parameters a
    /// unit op has.
    /// </summary>
    public interface IUnitOpSpecUnitConversion {
        
        short FromInternalUnitsToCurUserUnits(object specInInternal, object specInCurUser);
        
        short FromCurUserUnitsToInternalUnits(object specInCurUser, object specInInternal);
        
        short GetUnitOpSpecArrayDimension();
        
        short GetCurUserUnitString(short unitOpID, short parIndex, ref string unitString, ref string paramName);
        
        short GetNoOfParameters(short unitOpID);
    }
}

#pragma warning restore 1591
