// Part of the simulation-host stand-in: the host's application object.
using DALREZA;

namespace SimulationHost
{
    /// <summary>The application object; its Application and Parent are itself.</summary>
    public class HostApplication : IDualApplication
    {
        public IDualApplication Application => this;

        public IDualApplication Parent => this;

        public string Name { get; set; }

        public string VBAVersion { get; set; }

        public object VBE { get; set; }

        public string AppDiag { get; set; }
    }
}
