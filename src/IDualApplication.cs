namespace DALREZA {
    /// <summary>
    /// Members mirror the host application object; the proxy resolves each one by name against the
    /// remote type, so renaming a member here breaks that lookup.
    /// Application object. Application and Parent both return the same interface type.
    /// </summary>
    public interface IDualApplication {
        
        IDualApplication Application {
            get;
        }
        
        IDualApplication Parent {
            get;
        }
        
        string Name {
            get;
        }
        
        string VBAVersion {
            get;
        }
        
        object VBE {
            get;
        }
        
        string AppDiag {
            get;
        }
    }
}
