#pragma warning disable 1591

namespace DALREZA {
    /// <summary>
    /// A document exposes its application through both Application and Parent, and offers its name,
    /// Save and a diagnostic string.
    /// </summary>
    public interface IDualDocument {
        
        DALREZA.IDualApplication Application { get; }
        
        DALREZA.IDualApplication Parent { get; }
        
        string Name { get; }
        
        void Save();
        
        string Diagnostic();
    }
}

#pragma warning restore 1591
