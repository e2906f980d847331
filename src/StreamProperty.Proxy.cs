/*
 * Exposes a stream object to add-in code through reflection. The constructor resolves the contract
 * into a RemoteObject and settles on the type named DALREZA.StreamProperty. Each public method
 * looks up its counterpart on that type by name and parameter types on first use, then invokes it
 * with the caller's arguments boxed, in order, into an array. Results are unboxed to short or
 * float, so the invoked methods must return exactly those types.
 */
namespace DALREZA
{
    using System;
    using Microsoft.VisualStudio.Tools.Applications;
    using System.AddIn.Contract;
    using System.AddIn.Contract.Automation;
    using System.Reflection;
    using System.ComponentModel;



    /// <summary>
    /// The remoteType field is fixed once by the constructor. The four cache fields start null and
    /// each fills the first time its method is called.
    /// </summary>
    public class StreamProperty : Microsoft.VisualStudio.Tools.Applications.IProxy, IStreamProperty
    {


        /// <summary>
        /// Field that holds the RemoteObject instance that this instance is proxying.
        /// </summary>
        private RemoteObject remoteObject;

        /// <summary>
        /// Field that holds the Type of the remote object for invoking methods on it.
        /// </summary>
        private Type remoteType;

        /// <summary>
        /// Cache of memberinfo objects.
        /// </summary>
        private System.Reflection.MemberInfo __vstaCacheGetNoOfComponents0,
            __vstaCacheDefineStream1,
            __vstaCacheGetStreamProperty2,
            __vstaCacheGetStreamPropertiesInUserUnits3;

        /// <summary>
        /// Gets or sets the Type of the remote object.
        /// </summary>
        internal Type RemoteType
        {
            get
            {
                return this.remoteType;
            }
            set
            {
                // Only the first non-null value takes effect. The constructor relies on this by
                // clearing the field just before it assigns the property.
                if ((object)this.remoteType == null)
                {
                    this.remoteType = value;
                    // Climbs the inheritance chain until it reaches DALREZA.StreamProperty. If
                    // that type is not in the chain, BaseType becomes null and the loop throws.
                    while (this.remoteType.FullName != "DALREZA.StreamProperty")
                    {
                        this.remoteType = this.remoteType.BaseType;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the underlying AddIn contract for the remote object.
        /// </summary>
        IContract IProxy.Contract
        {
            get
            {
                // Delegates to the wrapped RemoteObject seen as an IProxy, so this proxy reports
                // the same contract.
                return ((IProxy)this.RemoteObject).Contract;
            }
        }

        /// <summary>
        /// Creates a new proxy wrapper object.
        /// </summary>
        /// <param name="contract"></param>
        /// <param name="typeInfrastructureManager"></param>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [Browsable(false)]
        public StreamProperty(IContract contract, TypeInfrastructureManager typeInfrastructureManager)
        {
            this.remoteObject = null;
            // A null contract or infrastructure manager is rejected before any remote object is
            // created.
            if ((contract == null))
            {
                throw new System.ArgumentNullException("contract");
            }
            if ((typeInfrastructureManager == null))
            {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            // Queries the IRemoteObjectContract view by assembly-qualified name. A returned object
            // of another type makes the cast throw.
            IRemoteObjectContract remoteContract = ((IRemoteObjectContract)(contract.QueryContract(typeof(IRemoteObjectContract).AssemblyQualifiedName)));
            this.remoteType = null;
            this.RemoteObject = new RemoteObject(remoteContract, typeInfrastructureManager);
            // This must run after RemoteObject is set, because the type is read from that object.
            this.RemoteType = this.RemoteObject.GetType();
        }

        /// <summary>
        /// Gets the associated remote object for this proxy.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        [Browsable(false)]
        protected virtual RemoteObject RemoteObject
        {
            get
            {
                return this.remoteObject;
            }
            // Replacing the object later leaves remoteType and the cached MethodInfo values
            // pointing at the first type.
            set
            {
                this.remoteObject = value;
            }
        }


        public short GetNoOfComponents()
        {
            object[] args = new object[0];
            // A missing method leaves this cache null, so the lookup repeats on each call and the
            // Invoke below throws NullReferenceException.
            if ((__vstaCacheGetNoOfComponents0 == null))
            {
                __vstaCacheGetNoOfComponents0 = remoteType.GetMethod("GetNoOfComponents", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[0], null);
            }
            // Unboxing to short needs a boxed short. A boxed int or a null result throws instead
            // of converting.
            short result = ((short)(((System.Reflection.MethodInfo)(__vstaCacheGetNoOfComponents0)).Invoke(this, args)));
            return result;
        }

        public short DefineStream(float tempR, float presPsia, float moleVapFrac, float enthBtu_Hr, object compFlowLbmol_Hr)
        {
            // Invoke binds arguments by position, so this order must match the Type array in the
            // lookup below: four floats, then the object.
            object[] args = new object[] { tempR,
                    presPsia,
                    moleVapFrac,
                    enthBtu_Hr,
                    compFlowLbmol_Hr};
            if ((__vstaCacheDefineStream1 == null))
            {
                // The Type array describes the signature searched for. GetMethod returns null when
                // no public instance method fits it.
                __vstaCacheDefineStream1 = remoteType.GetMethod("DefineStream", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(float),
                            typeof(float),
                            typeof(float),
                            typeof(float),
                            typeof(object)}, null);
            }
            // The short result is unboxed, with the same exact-type rule as GetNoOfComponents.
            short result = ((short)(((System.Reflection.MethodInfo)(__vstaCacheDefineStream1)).Invoke(this, args)));
            return result;
        }

        public float GetStreamProperty(short propID)
        {
            // The short id is boxed and handed to the single short parameter named in the lookup
            // below.
            object[] args = new object[] { propID};
            if ((__vstaCacheGetStreamProperty2 == null))
            {
                __vstaCacheGetStreamProperty2 = remoteType.GetMethod("GetStreamProperty", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(short)}, null);
            }
            // The result must be a boxed float. A boxed double, for example, throws
            // InvalidCastException.
            float result = ((float)(((System.Reflection.MethodInfo)(__vstaCacheGetStreamProperty2)).Invoke(this, args)));
            return result;
        }

        public short GetStreamPropertiesInUserUnits(short streamID, object streamProp, object propUserUnits)
        {
            // The two object arguments go into a new array and are matched as plain object, not by
            // reference. The invoked method therefore cannot assign a new object to the caller's
            // variables.
            object[] args = new object[] { streamID,
                    streamProp,
                    propUserUnits};
            if ((__vstaCacheGetStreamPropertiesInUserUnits3 == null))
            {
                __vstaCacheGetStreamPropertiesInUserUnits3 = remoteType.GetMethod("GetStreamPropertiesInUserUnits", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(short),
                            typeof(object),
                            typeof(object)}, null);
            }
            // The short result is unboxed, so a null or wider return throws.
            short result = ((short)(((System.Reflection.MethodInfo)(__vstaCacheGetStreamPropertiesInUserUnits3)).Invoke(this, args)));
            return result;
        }
    }
}
