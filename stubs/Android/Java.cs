// Stand-in for Java.Lang / Java.IO / Java.Util and Android.Runtime as the app uses them.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Java.Lang
{
    public interface ICharSequence { }

    public class Object : Android.Runtime.IJavaObject, IDisposable
    {
        public static implicit operator Object(string value) => new String(value);
        /// <summary>
        /// Does nothing, whereas Xamarin's Java.Lang.Object.Dispose releases its Java peer.
        /// </summary>
        public void Dispose() { }
    }

    public sealed class String : Object, ICharSequence
    {
        private readonly string value;
        public String(string value) { this.value = value; }
        public override string ToString() => value;
    }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string path) { AbsolutePath = path; }
        public string AbsolutePath { get; }
        public string Path => AbsolutePath;
    }
}

namespace Java.Util
{
    public class Locale : Java.Lang.Object { }
}

namespace Android.Runtime
{
    public interface IJavaObject { }

    public static class Extensions
    {
        /// <summary>
        /// A plain C# cast, which throws InvalidCastException whenever the .NET types differ,
        /// whereas Xamarin's JavaCast checks and converts on the Java side.
        /// </summary>
        public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject => (TResult)instance;
    }

    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }

    /// <summary>A Java list of T: a Java object the filter results can carry.</summary>
    public class JavaList<T> : Java.Lang.Object, IList<T>
    {
        private readonly List<T> items;
        public JavaList() { items = new List<T>(); }
        public JavaList(IEnumerable<T> items) { this.items = new List<T>(items); }
        public T this[int index] { get => items[index]; set => items[index] = value; }
        public int Count => items.Count;
        public bool IsReadOnly => false;
        public void Add(T item) => items.Add(item);
        public void Clear() => items.Clear();
        public bool Contains(T item) => items.Contains(item);
        public void CopyTo(T[] array, int arrayIndex) => items.CopyTo(array, arrayIndex);
        public IEnumerator<T> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
        public int IndexOf(T item) => items.IndexOf(item);
        public void Insert(int index, T item) => items.Insert(index, item);
        public bool Remove(T item) => items.Remove(item);
        public void RemoveAt(int index) => items.RemoveAt(index);
    }
}
