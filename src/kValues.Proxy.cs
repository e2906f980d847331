/*
 * Exposes an equilibrium-value object to add-in code through reflection. The constructor resolves
 * the contract into a RemoteObject and settles on the type named DALREZA.kValues. Each public
 * method looks up its counterpart on that type by name and parameter types, caches the MethodInfo
 * in its own field and invokes it with the arguments boxed in order. Most methods take one object
 * argument and return a short, and every result is unboxed as short. Because no parameter is
 * looked up by reference, a method cannot replace the caller's variable, only use the object it
 * was given.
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
    /// The remoteType field is fixed by the constructor. The seven cache fields start null and fill
    /// one at a time as their methods are first called.
    /// </summary>
    public class kValues : Microsoft.VisualStudio.Tools.Applications.IProxy, IKValues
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
            __vstaCacheDefineLiquidStream1,
            __vstaCacheDefineVaporStreamComponentRates2,
            __vstaCacheGetKValues3,
            __vstaCacheGetIonRates4,
            __vstaCacheGetActivityCoefficients5,
            __vstaCacheGetFugacityCoefficients6;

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
                // Only the first non-null value is kept. The constructor clears the field before
                // assigning so that its value is the one accepted.
                if ((object)this.remoteType == null)
                {
                    this.remoteType = value;
                    // The name comparison is case-sensitive, so the chain must contain a type
                    // named exactly DALREZA.kValues. If it does not, BaseType reaches null and the
                    // loop throws.
                    while (this.remoteType.FullName != "DALREZA.kValues")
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
                // Reads the wrapped object through the virtual property and reports its contract.
                // The cast throws if that object does not implement IProxy.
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
        public kValues(IContract contract, TypeInfrastructureManager typeInfrastructureManager)
        {
            this.remoteObject = null;
            // A null contract or infrastructure manager stops construction before a RemoteObject
            // exists.
            if ((contract == null))
            {
                throw new System.ArgumentNullException("contract");
            }
            if ((typeInfrastructureManager == null))
            {
                throw new System.ArgumentNullException("typeInfrastructureManager");
            }
            // Queries the contract by the assembly-qualified name of IRemoteObjectContract. A
            // returned object of another type makes the cast throw.
            IRemoteObjectContract remoteContract = ((IRemoteObjectContract)(contract.QueryContract(typeof(IRemoteObjectContract).AssemblyQualifiedName)));
            this.remoteType = null;
            this.RemoteObject = new RemoteObject(remoteContract, typeInfrastructureManager);
            // The type comes from the stored RemoteObject, so the object must be assigned first.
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
            set
            {
                // A replaced object does not reset remoteType or the caches, which keep using the
                // first type's methods.
                this.remoteObject = value;
            }
        }


        public short GetNoOfComponents()
        {
            object[] args = new object[0];
            // If GetNoOfComponents is not found, the cache stays null, every call repeats the
            // lookup, and the Invoke below throws.
            if ((__vstaCacheGetNoOfComponents0 == null))
            {
                __vstaCacheGetNoOfComponents0 = remoteType.GetMethod("GetNoOfComponents", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[0], null);
            }
            // Unboxing needs an exact boxed short. A null or an int result throws.
            short result = ((short)(((System.Reflection.MethodInfo)(__vstaCacheGetNoOfComponents0)).Invoke(this, args)));
            return result;
        }

        public short DefineLiquidStream(float tempR, float presPsia, object compFlowLbmol_Hr)
        {
            // Order must match the lookup's Type array, float, float, object, because Invoke binds
            // arguments by position.
            object[] args = new object[] { tempR,
                    presPsia,
                    compFlowLbmol_Hr};
            if ((__vstaCacheDefineLiquidStream1 == null))
            {
                // GetMethod returns null if no public instance method has this parameter list,
                // leaving the cache empty.
                __vstaCacheDefineLiquidStream1 = remoteType.GetMethod("DefineLiquidStream", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(float),
                            typeof(float),
                            typeof(object)}, null);
            }
            // Reflection reports an exception from the invoked method as
            // TargetInvocationException. The short result is unboxed only after a normal return.
            short result = ((short)(((System.Reflection.MethodInfo)(__vstaCacheDefineLiquidStream1)).Invoke(this, args)));
            return result;
        }

        public short DefineVaporStreamComponentRates(object compFlowLbmol_Hr)
        {
            // A single object argument is boxed into a one-element array, matching the one object
            // parameter in the lookup.
            object[] args = new object[] { compFlowLbmol_Hr};
            if ((__vstaCacheDefineVaporStreamComponentRates2 == null))
            {
                __vstaCacheDefineVaporStreamComponentRates2 = remoteType.GetMethod("DefineVaporStreamComponentRates", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(object)}, null);
            }
            short result = ((short)(((System.Reflection.MethodInfo)(__vstaCacheDefineVaporStreamComponentRates2)).Invoke(this, args)));
            return result;
        }

        /// <summary>
        /// The parameter named kValues shadows the class name inside this method, so every use of
        /// kValues here refers to the argument.
        /// </summary>
        public short GetKValues(object kValues)
        {
            // The argument goes into a new array and is matched as plain object, not by reference,
            // so the invoked method cannot hand back a different object through it.
            object[] args = new object[] { kValues};
            if ((__vstaCacheGetKValues3 == null))
            {
                __vstaCacheGetKValues3 = remoteType.GetMethod("GetKValues", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(object)}, null);
            }
            // The short result is unboxed, so a null or differently typed return throws instead of
            // converting.
            short result = ((short)(((System.Reflection.MethodInfo)(__vstaCacheGetKValues3)).Invoke(this, args)));
            return result;
        }

        public short GetIonRates(object ionFlowLbmol_Hr)
        {
            object[] args = new object[] { ionFlowLbmol_Hr};
            if ((__vstaCacheGetIonRates4 == null))
            {
                __vstaCacheGetIonRates4 = remoteType.GetMethod("GetIonRates", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(object)}, null);
            }
            // Same single-object lookup and short unboxing as GetKValues, with its own cache
            // field.
            short result = ((short)(((System.Reflection.MethodInfo)(__vstaCacheGetIonRates4)).Invoke(this, args)));
            return result;
        }

        public short GetActivityCoefficients(object actCoef)
        {
            object[] args = new object[] { actCoef};
            if ((__vstaCacheGetActivityCoefficients5 == null))
            {
                __vstaCacheGetActivityCoefficients5 = remoteType.GetMethod("GetActivityCoefficients", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(object)}, null);
            }
            // Same single-object lookup and short unboxing as GetKValues, with its own cache
            // field.
            short result = ((short)(((System.Reflection.MethodInfo)(__vstaCacheGetActivityCoefficients5)).Invoke(this, args)));
            return result;
        }

        public short GetFugacityCoefficients(object fugCoef)
        {
            object[] args = new object[] { fugCoef};
            if ((__vstaCacheGetFugacityCoefficients6 == null))
            {
                __vstaCacheGetFugacityCoefficients6 = remoteType.GetMethod("GetFugacityCoefficients", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.InvokeMethod, null, new Type[] {
                            typeof(object)}, null);
            }
            // Same single-object lookup and short unboxing as GetKValues, using the last of the
            // seven cache fields.
            short result = ((short)(((System.Reflection.MethodInfo)(__vstaCacheGetFugacityCoefficients6)).Invoke(this, args)));
            return result;
        }
    }
}
