// Stand-in for the add-in runtime's remote objects: RemoteObject on the calling side and
// RemoteObjectAdapter on the called side, which .NET here lacks. Calls run by reflection in one
// process, so by-ref results land in the caller's own argument array.
using System;
using System.AddIn.Contract;
using System.AddIn.Contract.Automation;
using System.AddIn.Contract.Pipeline;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Microsoft.VisualStudio.Tools.Applications
{
    /// <summary>The calling side of one object on the other side.</summary>
    public class RemoteObject : IProxy
    {
        private readonly IContract contract;

        private readonly Type remoteType;

        public RemoteObject(IContract contract, TypeInfrastructureManager typeInfrastructureManager)
        {
            this.contract = contract;
            IRemoteObjectContract remoteObject = (IRemoteObjectContract)contract;
            string canonicalName = remoteObject.GetCanonicalName();
            this.remoteType = new RemoteType(remoteObject.GetRemoteType(), canonicalName.Substring(canonicalName.IndexOf(", ") + 2), typeInfrastructureManager);
        }

        IContract IProxy.Contract => this.contract;

        /// <summary>The remote type, named by the type part of the canonical name.</summary>
        public new Type GetType() => this.remoteType;
    }

    /// <summary>
    /// The host object's type under its canonical name. Its members are the host's own, found only
    /// by exact name and signature, and each call is sent through the target proxy's contract.
    /// </summary>
    internal sealed class RemoteType : TypeDelegator
    {
        private readonly string fullName;

        private readonly TypeInfrastructureManager typeInfrastructureManager;

        public RemoteType(Type hostType, string fullName, TypeInfrastructureManager typeInfrastructureManager) : base(hostType)
        {
            this.fullName = fullName;
            this.typeInfrastructureManager = typeInfrastructureManager;
        }

        public override string FullName => this.fullName;

        /// <summary>An interface of the host object's type, as a remote type of its own name.</summary>
        public override Type GetInterface(string name, bool ignoreCase)
        {
            Type found = base.GetInterface(name, ignoreCase);
            return found == null ? null : new RemoteType(found, found.FullName, this.typeInfrastructureManager);
        }

        /// <summary>
        /// Type.GetMethod on a plain type lets the default binder pick a method whose parameters
        /// merely accept the given types. This stub, when types are given, returns null unless the
        /// parameter types equal those asked for, in order, and it hands back a RemoteMethod
        /// instead of the host's MethodInfo.
        /// </summary>
        protected override MethodInfo GetMethodImpl(string name, BindingFlags bindingAttr, Binder binder, CallingConventions callConvention, Type[] types, ParameterModifier[] modifiers)
        {
            MethodInfo method = base.GetMethodImpl(name, bindingAttr, binder, callConvention, types, modifiers);
            if (method == null || (types != null && !method.GetParameters().Select(p => p.ParameterType).SequenceEqual(types)))
            {
                return null;
            }
            return new RemoteMethod(method, this.typeInfrastructureManager);
        }

        protected override PropertyInfo GetPropertyImpl(string name, BindingFlags bindingAttr, Binder binder, Type returnType, Type[] types, ParameterModifier[] modifiers)
        {
            PropertyInfo property = base.GetPropertyImpl(name, bindingAttr, binder, returnType, types, modifiers);
            if (property == null || (returnType != null && property.PropertyType != returnType))
            {
                return null;
            }
            return new RemoteProperty(property, new RemoteMethod(property.GetGetMethod(), this.typeInfrastructureManager));
        }
    }

    internal sealed class RemoteMethod : MethodInfo
    {
        private readonly MethodInfo method;

        private readonly Type[] parameterTypes;

        private readonly TypeInfrastructureManager typeInfrastructureManager;

        public RemoteMethod(MethodInfo method, TypeInfrastructureManager typeInfrastructureManager)
        {
            this.method = method;
            this.parameterTypes = method.GetParameters().Select(p => p.ParameterType).ToArray();
            this.typeInfrastructureManager = typeInfrastructureManager;
        }

        /// <summary>Sends the call through ((IProxy)obj).Contract; a contract that comes back becomes its proxy.</summary>
        public override object Invoke(object obj, BindingFlags invokeAttr, Binder binder, object[] parameters, CultureInfo culture)
        {
            // Reflection's MethodInfo.Invoke runs the method on obj; this one does not, and it
            // ignores invokeAttr, binder and culture. obj must be an IProxy, and the call goes
            // through its contract by name and the stored parameter types.
            IRemoteObjectContract contract = (IRemoteObjectContract)((IProxy)obj).Contract;
            object result = contract.InvokeMethod(this.method.Name, this.parameterTypes, parameters ?? new object[0]);
            return result is IContract returned ? this.typeInfrastructureManager.GetProxy(returned) : result;
        }

        public override Type ReturnType => this.method.ReturnType;
        public override string Name => this.method.Name;
        public override Type DeclaringType => this.method.DeclaringType;
        public override Type ReflectedType => this.method.ReflectedType;
        public override MethodAttributes Attributes => this.method.Attributes;
        public override RuntimeMethodHandle MethodHandle => this.method.MethodHandle;
        public override ICustomAttributeProvider ReturnTypeCustomAttributes => this.method.ReturnTypeCustomAttributes;
        public override MethodInfo GetBaseDefinition() => this.method.GetBaseDefinition();
        public override MethodImplAttributes GetMethodImplementationFlags() => this.method.GetMethodImplementationFlags();
        public override ParameterInfo[] GetParameters() => this.method.GetParameters();
        public override object[] GetCustomAttributes(bool inherit) => this.method.GetCustomAttributes(inherit);
        public override object[] GetCustomAttributes(Type attributeType, bool inherit) => this.method.GetCustomAttributes(attributeType, inherit);
        public override bool IsDefined(Type attributeType, bool inherit) => this.method.IsDefined(attributeType, inherit);
    }

    /// <summary>A read-only host property, read through its getter.</summary>
    internal sealed class RemoteProperty : PropertyInfo
    {
        private readonly PropertyInfo property;

        private readonly RemoteMethod getter;

        public RemoteProperty(PropertyInfo property, RemoteMethod getter)
        {
            this.property = property;
            this.getter = getter;
        }

        public override object GetValue(object obj, BindingFlags invokeAttr, Binder binder, object[] index, CultureInfo culture)
        {
            return this.getter.Invoke(obj, invokeAttr, binder, index, culture);
        }

        public override void SetValue(object obj, object value, BindingFlags invokeAttr, Binder binder, object[] index, CultureInfo culture)
        {
            throw new NotSupportedException("Host properties are read-only.");
        }

        public override string Name => this.property.Name;
        public override Type DeclaringType => this.property.DeclaringType;
        public override Type ReflectedType => this.property.ReflectedType;
        public override Type PropertyType => this.property.PropertyType;
        public override PropertyAttributes Attributes => this.property.Attributes;
        public override bool CanRead => true;
        public override bool CanWrite => false;
        public override MethodInfo[] GetAccessors(bool nonPublic) => new MethodInfo[] { this.getter };
        public override MethodInfo GetGetMethod(bool nonPublic) => this.getter;
        public override MethodInfo GetSetMethod(bool nonPublic) => null;
        public override ParameterInfo[] GetIndexParameters() => this.property.GetIndexParameters();
        public override object[] GetCustomAttributes(bool inherit) => this.property.GetCustomAttributes(inherit);
        public override object[] GetCustomAttributes(Type attributeType, bool inherit) => this.property.GetCustomAttributes(attributeType, inherit);
        public override bool IsDefined(Type attributeType, bool inherit) => this.property.IsDefined(attributeType, inherit);
    }

    /// <summary>
    /// The called side: a local object as an IRemoteObjectContract, seen through one of its types
    /// and named by the map.
    /// </summary>
    public class RemoteObjectAdapter : ContractBase, IRemoteObjectContract
    {
        private readonly Type type;

        private readonly object target;

        private readonly TypeInfrastructureManager typeInfrastructureManager;

        public RemoteObjectAdapter(Type type, object target, TypeInfrastructureManager typeInfrastructureManager)
        {
            this.type = type;
            this.target = target;
            this.typeInfrastructureManager = typeInfrastructureManager;
        }

        public Type GetRemoteType() => this.type;

        public string GetCanonicalName() => this.typeInfrastructureManager.GetCanonicalName(this.type);

        /// <summary>
        /// Arguments that arrive as contracts become their proxies; a result whose type the map
        /// names goes back as a new adapter.
        /// </summary>
        public object InvokeMethod(string name, Type[] parameterTypes, object[] arguments)
        {
            for (int i = 0; i < arguments.Length; i++)
            {
                if (arguments[i] is IContract contract)
                {
                    arguments[i] = this.typeInfrastructureManager.GetProxy(contract);
                }
            }
            MethodInfo method = this.type.GetMethod(name, BindingFlags.Instance | BindingFlags.Public, null, parameterTypes, null);
            if (method == null)
            {
                throw new MissingMethodException(this.type.FullName, name);
            }
            object result = method.Invoke(this.target, arguments);
            if (result != null && this.typeInfrastructureManager.GetCanonicalName(result.GetType()) != null)
            {
                return new RemoteObjectAdapter(result.GetType(), result, this.typeInfrastructureManager);
            }
            return result;
        }

        /// <summary>Equal when both stand for the same object seen through the same type.</summary>
        public override bool RemoteEquals(IContract contract)
        {
            return contract is RemoteObjectAdapter other && other.type == this.type && ReferenceEquals(other.target, this.target);
        }

        public override int GetRemoteHashCode() => RuntimeHelpers.GetHashCode(this.target);
    }
}
