// Part of the simulation-host stand-in: engineering unit conversion of one value. Unit 1 is a
// temperature (R internally, F for the user); units 2 to 4 (pressure, enthalpy, mole rate) are
// the same in both.
using System;
using DALREZA;

namespace SimulationHost
{
    public class EngUnitConversion : IEngUnitConversion
    {
        /// <summary>The user unit's label by engineering unit ID.</summary>
        public static readonly string[] UserUnits = { null, "F", "psia", "Btu/hr", "lbmol/hr" };

        private static string UserUnit(short engUnitID)
        {
            return engUnitID > 0 && engUnitID < UserUnits.Length ? UserUnits[engUnitID] : throw new ArgumentException("The host has no engineering unit " + engUnitID + ".");
        }

        public short FromInternalUnitToCurUserUnit(short engUnitID, float valueInInternal, ref float valueInUser, ref string userUnitString)
        {
            userUnitString = UserUnit(engUnitID);
            valueInUser = engUnitID == 1 ? Units.ToUser(valueInInternal) : valueInInternal;
            return 0;
        }

        public short FromCurUserUnitToInternalUnit(short engUnitID, float valueInUser, ref float valueInInternal)
        {
            UserUnit(engUnitID);
            valueInInternal = engUnitID == 1 ? Units.ToInternal(valueInUser) : valueInUser;
            return 0;
        }
    }
}
