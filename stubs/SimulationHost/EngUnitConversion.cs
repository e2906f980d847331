// Part of the simulation-host stand-in: engineering unit conversion of one value. Unit 0 has no
// dimension; unit 1 is a temperature (R internally, F for the user); units 2 to 4 (pressure,
// enthalpy, mole rate) are the same in both.
using System;
using DALREZA;

namespace SimulationHost
{
    public class EngUnitConversion : IEngUnitConversion
    {
        /// <summary>The user unit's label by engineering unit ID.</summary>
        public static readonly string[] UserUnits = { "", "F", "psia", "Btu/hr", "lbmol/hr" };

        public static string UserUnit(short engUnitID)
        {
            return engUnitID >= 0 && engUnitID < UserUnits.Length ? UserUnits[engUnitID] : throw new ArgumentException("The host has no engineering unit " + engUnitID + ".");
        }

        public static float ToUser(short engUnitID, float valueInInternal)
        {
            UserUnit(engUnitID);
            return engUnitID == 1 ? Units.ToUser(valueInInternal) : valueInInternal;
        }

        public static float ToInternal(short engUnitID, float valueInUser)
        {
            UserUnit(engUnitID);
            return engUnitID == 1 ? Units.ToInternal(valueInUser) : valueInUser;
        }

        public short FromInternalUnitToCurUserUnit(short engUnitID, float valueInInternal, ref float valueInUser, ref string userUnitString)
        {
            valueInUser = ToUser(engUnitID, valueInInternal);
            userUnitString = UserUnit(engUnitID);
            return 0;
        }

        public short FromCurUserUnitToInternalUnit(short engUnitID, float valueInUser, ref float valueInInternal)
        {
            valueInInternal = ToInternal(engUnitID, valueInUser);
            return 0;
        }
    }
}
