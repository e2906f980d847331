/*
 * Wraps a remote object reached through a System.AddIn contract as an IElecLViscMixing proxy that
 * forwards no methods. It only builds the RemoteObject, resolves remoteType to the
 * IElecLViscMixing interface of that object's runtime type, and reports the contract through
 * IProxy. Construction follows a fixed order: null checks, then the contract query, then the
 * set-once RemoteType assignment.
 */
namespace DALREZA {
    
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)][System.ComponentModel.BrowsableAttribute(false)]
    public class IElecLViscMixingClass : Microsoft.VisualStudio.Tools.Applications.IProxy, IElecLViscMixing {
        
        private Microsoft.VisualStudio.Tools.Applications.RemoteObject remoteObject;

        private System.Type remoteType;

        internal System.Type RemoteType {
            get {
                return remoteType;
            }
            set {
                // Set-once: a value is stored only while remoteType is null. A runtime type not
                // named IElecLViscMixing is replaced by its interface of that name, or by null if
                // it has none.
                if ((remoteType == null)) {
                    remoteType = value;
                    if ((string.CompareOrdinal(remoteType.FullName, "DALREZA.IElecLViscMixing") != 0)) {
                        remoteType = remoteType.GetInterface("DALREZA.IElecLViscMixing");
                    }
                }
            }
        }

        System.AddIn.Contract.IContract Microsoft.VisualStudio.Tools.Applications.IProxy.Contract {
            get {
                return ((Microsoft.VisualStudio.Tools.Applications.IProxy)(RemoteObject)).Contract;
            }
        }

        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public IElecLViscMixingClass(System.AddIn.Contract.IContract contract, Microsoft.VisualStudio.Tools.Applications.TypeInfrastructureManager typeInfrastructureManager) {
            this.remoteObject = null;
            if ((contract == null)) {
                throw new System.ArgumentNullException("contract");
            }
            if ((typeInfrastructureManager == null)) {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            // The direct cast throws InvalidCastException if QueryContract returns an object that
            // is not an IRemoteObjectContract.
            System.AddIn.Contract.Automation.IRemoteObjectContract remoteObjectContract = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            this.remoteType = null;
            this.RemoteObject = new Microsoft.VisualStudio.Tools.Applications.RemoteObject(remoteObjectContract, typeInfrastructureManager);
            // remoteType was nulled just above, so this first assignment is the one the set-once
            // setter keeps.
            this.RemoteType = this.RemoteObject.GetType();
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)][System.ComponentModel.BrowsableAttribute(false)]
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
