// Part of the simulation-host stand-in: the host's documents.
using DALREZA;

namespace SimulationHost
{
    /// <summary>A document of the host application; it counts its saves.</summary>
    public class Document : IDualDocument
    {
        private readonly HostApplication application;

        public Document(HostApplication application, string name)
        {
            this.application = application;
            this.Name = name;
        }

        public IDualApplication Application => this.application;

        public IDualApplication Parent => this.application;

        public string Name { get; }

        public int SaveCount { get; private set; }

        public string DiagnosticText { get; set; } = "";

        public void Save() => this.SaveCount++;

        public string Diagnostic() => this.DiagnosticText + " (saved " + this.SaveCount + " times)";
    }

    /// <summary>The same document, exposed under the CCVBADocument name.</summary>
    public class CCVBADocument : Document
    {
        public CCVBADocument(HostApplication application, string name) : base(application, name)
        {
        }
    }
}
