/*
 * Proxies the host's ILDensMixing, which has no members. The constructor wraps the contract's
 * IRemoteObjectContract in a RemoteObject and keeps that object's type narrowed to
 * DALREZA.ILDensMixing. The only thing the proxy hands back is the contract, through IProxy.
 */
namespace DALREZA {
    using System.ComponentModel;
    /// <summary>
    /// Represents a dynamic proxy for interface DALREZA.ILDensMixing that is defined in an AddIn-unaware 
    /// assembly, as a interface DALREZA.ILDensMixingClass that is defined in an AddIn-aware assembly.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class ILDensMixingClass : Microsoft.VisualStudio.Tools.Applications.IProxy, ILDensMixing {
        private Microsoft.VisualStudio.Tools.Applications.RemoteObject remoteObject;
        private System.Type remoteType;
        
        internal System.Type RemoteType {
            get {
                return this.remoteType;
            }
            set {
                // The setter works once: the guard ignores any value after the first. A type not
                // named DALREZA.ILDensMixing is replaced by its interface of that name, or by null
                // if it has none.
                if ((this.remoteType == null)) {
                    this.remoteType = value;
                    if ((string.CompareOrdinal(this.remoteType.FullName, "DALREZA.ILDensMixing") != 0)) {
                        this.remoteType = this.remoteType.GetInterface("DALREZA.ILDensMixing");
                    }
                }
            }
        }
        
        System.AddIn.Contract.IContract Microsoft.VisualStudio.Tools.Applications.IProxy.Contract {
            get {
                return ((Microsoft.VisualStudio.Tools.Applications.IProxy)(this.RemoteObject)).Contract;
            }
        }
        
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ILDensMixingClass(System.AddIn.Contract.IContract contract, Microsoft.VisualStudio.Tools.Applications.TypeInfrastructureManager typeInfrastructureManager) {
            this.remoteObject = null;
            if ((contract == null)) {
                throw new System.ArgumentNullException("contract");
            }
            if ((typeInfrastructureManager == null)) {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            // QueryContract takes the interface's assembly-qualified name as its identifier; the
            // cast throws if the answer is not an IRemoteObjectContract.
            System.AddIn.Contract.Automation.IRemoteObjectContract remoteObjectContract = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            // Must be null before the RemoteType setter below, since that setter keeps only a
            // first value.
            this.remoteType = null;
            // Assigned through the virtual RemoteObject property, so a subclass override of it
            // runs during construction, before the subclass's own constructor body.
            this.RemoteObject = new Microsoft.VisualStudio.Tools.Applications.RemoteObject(remoteObjectContract, typeInfrastructureManager);
            this.RemoteType = this.RemoteObject.GetType();
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        protected virtual Microsoft.VisualStudio.Tools.Applications.RemoteObject RemoteObject {
            get {
                return this.remoteObject;
            }
            set {
                this.remoteObject = value;
            }
        }
    }
}
