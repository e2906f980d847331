// Part of the simulation-host stand-in: a host object behind the library's member-less
// interfaces, which the host hands to an add-in by one of them.
using DALREZA;

namespace SimulationHost
{
    public class ThermoModel : ICC5, ILDensMixing, IElecLDensMixing, ILViscMixing, IElecLViscMixing
    {
    }
}
