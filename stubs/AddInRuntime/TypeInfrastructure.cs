// Stand-in for the add-in runtime's proxy infrastructure: the type maps, the proxy cache and the
// contract lock, which .NET here lacks.
using System;
using System.AddIn.Contract;
using System.AddIn.Contract.Automation;
using System.Collections.Generic;

namespace Microsoft.VisualStudio.Tools.Applications
{
    /// <summary>A local object that stands for an object on the other side.</summary>
    public interface IProxy
    {
        IContract Contract { get; }
    }

    /// <summary>Holds a lifetime token on a contract until it is disposed.</summary>
    public class ContractLock<T> : IDisposable where T : IContract
    {
        private readonly T contract;

        private readonly int token;

        public ContractLock(T contract)
        {
            this.contract = contract;
            this.token = contract.AcquireLifetimeToken();
        }

        public void Dispose()
        {
            this.contract.RevokeLifetimeToken(this.token);
        }
    }

    /// <summary>
    /// Canonical names ("Assembly, Namespace.Type") to types and back, and the proxy made for each
    /// contract that has crossed.
    /// </summary>
    public class TypeInfrastructureManager
    {
        private readonly List<KeyValuePair<IContract, IProxy>> proxies = new List<KeyValuePair<IContract, IProxy>>();

        public Dictionary<string, Type> CanonicalNameToTypeMap { get; } = new Dictionary<string, Type>();

        public Dictionary<Type, string> TypeToCanonicalNameMap { get; } = new Dictionary<Type, string>();

        /// <summary>
        /// Makes proxy the one that comes back whenever contract crosses again. The type and the
        /// last argument are the caller's; this stand-in caches by contract alone.
        /// </summary>
        public void CacheProxy(IProxy proxy, IContract contract, Type proxyType, bool isPrimary)
        {
            this.proxies.Add(new KeyValuePair<IContract, IProxy>(contract, proxy));
        }

        /// <summary>The cached proxy of contract, else a new one of the class its canonical name maps to.</summary>
        internal IProxy GetProxy(IContract contract)
        {
            foreach (KeyValuePair<IContract, IProxy> cached in this.proxies)
            {
                if (cached.Key.RemoteEquals(contract))
                {
                    return cached.Value;
                }
            }
            string canonicalName = ((IRemoteObjectContract)contract).GetCanonicalName();
            IProxy proxy = (IProxy)Activator.CreateInstance(this.CanonicalNameToTypeMap[canonicalName], contract, this);
            this.CacheProxy(proxy, contract, proxy.GetType(), false);
            return proxy;
        }

        /// <summary>The canonical name of type or of its nearest base type in the map; null if none.</summary>
        internal string GetCanonicalName(Type type)
        {
            for (; type != null; type = type.BaseType)
            {
                if (this.TypeToCanonicalNameMap.TryGetValue(type, out string canonicalName))
                {
                    return canonicalName;
                }
            }
            return null;
        }
    }
}
