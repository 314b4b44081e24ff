// Stand-in for Prism's parameter collections (Prism.Common), shared by navigation and dialog parameters.
using System.Collections;
using System.Collections.Generic;

namespace Prism.Common
{
    public interface IParameters : IEnumerable<KeyValuePair<string, object>>
    {
        object this[string key] { get; }

        void Add(string key, object value);

        bool ContainsKey(string key);

        T GetValue<T>(string key);
    }

    /// <summary>Ordered keys and values; a missing key reads as null, or as the type's default.</summary>
    public abstract class ParametersBase : IParameters
    {
        private readonly List<KeyValuePair<string, object>> entries = new List<KeyValuePair<string, object>>();

        public object this[string key] => entries.Find(e => e.Key == key).Value;

        public void Add(string key, object value) => entries.Add(new KeyValuePair<string, object>(key, value));

        public bool ContainsKey(string key) => entries.Exists(e => e.Key == key);

        public T GetValue<T>(string key) => ContainsKey(key) ? (T)this[key] : default;

        public IEnumerator<KeyValuePair<string, object>> GetEnumerator() => entries.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
