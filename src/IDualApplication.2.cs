#pragma warning disable 1591

namespace DALREZA {
    /// <summary>
    /// Application object. Application and Parent both return the same interface type.
    /// </summary>
    public interface IDualApplication {
        
        DALREZA.IDualApplication Application { get; }
        
        DALREZA.IDualApplication Parent { get; }
        
        string Name { get; }
        
        string VBAVersion { get; }
        
        object VBE { get; }
        
        string AppDiag { get; }
    }
}

#pragma warning restore 1591
