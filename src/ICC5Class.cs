/*
 * Wraps a remote object behind the DALREZA.ICC5 interface so that code in this process can hold it
 * as an IProxy. The constructor checks its two arguments, asks the given contract for an
 * IRemoteObjectContract, builds a RemoteObject from it and the type infrastructure manager, and
 * then records the interface type that the object exposes. The IProxy.Contract property returns
 * the contract of that RemoteObject. The proxy keeps no state of its own beyond the object and its
 * type.
 */
namespace DALREZA
{
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.ComponentModel.Browsable(false)]
    public class ICC5Class : Microsoft.VisualStudio.Tools.Applications.IProxy, DALREZA.ICC5
    {
        private Microsoft.VisualStudio.Tools.Applications.RemoteObject remoteObject;

        private System.Type remoteType;

        /// <summary>
        /// Write-once: the setter acts only while the field is null, so later assignments are
        /// ignored. A type whose full name is not exactly DALREZA.ICC5 by ordinal compare, such as
        /// an implementing class, is replaced by its interface of that name. GetInterface returns
        /// null when the type has no such interface.
        /// </summary>
        internal System.Type RemoteType
        {
            get
            {
                return this.remoteType;
            }
            set
            {
                if ((this.remoteType == null))
                {
                    this.remoteType = value;
                    if ((string.CompareOrdinal(this.remoteType.FullName, "DALREZA.ICC5") != 0))
                    {
                        // Change remote type to interface, since could be class
                        this.remoteType = this.remoteType.GetInterface("DALREZA.ICC5");
                    }
                }
            }
        }

        System.AddIn.Contract.IContract Microsoft.VisualStudio.Tools.Applications.IProxy.Contract
        {
            get
            {
                // The explicit cast throws InvalidCastException if the held RemoteObject does not
                // implement IProxy.
                return ((Microsoft.VisualStudio.Tools.Applications.IProxy)(this.RemoteObject)).Contract;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public ICC5Class(System.AddIn.Contract.IContract contract, Microsoft.VisualStudio.Tools.Applications.TypeInfrastructureManager typeInfrastructureManager)
        {
            this.remoteObject = null;
            if ((contract == null))
            {
                throw new System.ArgumentNullException("contract");
            }
            if ((typeInfrastructureManager == null))
            {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            System.AddIn.Contract.Automation.IRemoteObjectContract remoteObjectContract = ((System.AddIn.Contract.Automation.IRemoteObjectContract)(contract.QueryContract(typeof(System.AddIn.Contract.Automation.IRemoteObjectContract).AssemblyQualifiedName)));
            // Cleared here so that the write-once RemoteType setter on the next lines accepts the
            // first value.
            this.remoteType = null;
            this.RemoteObject = new Microsoft.VisualStudio.Tools.Applications.RemoteObject(remoteObjectContract, typeInfrastructureManager);
            // RemoteObject must be assigned before this line, because its type is read here.
            this.RemoteType = this.RemoteObject.GetType();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        protected virtual Microsoft.VisualStudio.Tools.Applications.RemoteObject RemoteObject
        {
            get
            {
                return this.remoteObject;
            }
            set
            {
                this.remoteObject = value;
            }
        }
    }
}
