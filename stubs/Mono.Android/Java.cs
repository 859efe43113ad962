// Stand-in for the Java side of Mono.Android (Java.Lang, Java.IO, Java.Util, Java.Text, Java.Net):
// only the members that 001, 002 and 003 call, done with .NET's own classes.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Runtime;

namespace Java.Lang
{
    public class Object : IJavaObject
    {
        static long nextHandle;
        static readonly Dictionary<IntPtr, WeakReference<Object>> objects = new Dictionary<IntPtr, WeakReference<Object>>();
        IntPtr handle;

        public Object() { SetHandle(NewHandle(), JniHandleOwnership.DoNotTransfer); }

        internal static IntPtr NewHandle() { return new IntPtr(Interlocked.Increment(ref nextHandle)); }
        public Object(IntPtr handle, JniHandleOwnership transfer) { SetHandle(handle, transfer); }

        public IntPtr Handle { get { return handle; } }
        protected virtual IntPtr ThresholdClass { get { return IntPtr.Zero; } }
        protected virtual Type ThresholdType { get { return GetType(); } }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            if (value != IntPtr.Zero)
                lock (objects) objects[value] = new WeakReference<Object>(this);
        }

        /// <summary>The object registered under a handle, or null.</summary>
        public static Object Peek(IntPtr handle)
        {
            Object o = null;
            lock (objects)
                if (handle != IntPtr.Zero && objects.TryGetValue(handle, out var w)) w.TryGetTarget(out o);
            return o;
        }

        /// <summary>
        /// Both overloads ignore the ownership flag and only look up an object already registered;
        /// an unknown handle gives null in this stub, where Mono.Android makes a new C# peer for
        /// it.
        /// </summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return Peek(handle) as T;
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return Peek(handle) as T;
        }

        public void Dispose() { Dispose(true); }
        protected virtual void Dispose(bool disposing) { }

        sealed class Boxed : Object
        {
            public readonly object Value;
            public Boxed(object v) { Value = v; }
            public override string ToString() { return Value is bool b ? (b ? "true" : "false") : Value.ToString(); }
        }

        public static implicit operator Object(string value) { return value == null ? null : new Boxed(value); }
        public static implicit operator Object(bool value) { return new Boxed(value); }
        public static explicit operator string(Object value) { return value?.ToString(); }
        public static explicit operator bool(Object value) { return (bool)((Boxed)value).Value; }
    }

    public class Throwable : System.Exception, IJavaObject
    {
        public Throwable() { }
        public Throwable(string message) : base(message) { }
        /// <summary>
        /// Always zero here, unlike Mono.Android, where a Throwable wraps a Java object with its
        /// own handle.
        /// </summary>
        public IntPtr Handle { get { return IntPtr.Zero; } }
        public void Dispose() { }
        /// <summary>
        /// Writes one line of type name and message, without the stack frames that Java prints.
        /// </summary>
        public void PrintStackTrace() { Console.Error.WriteLine(GetType().FullName + ": " + Message); }
    }

    public class Exception : Throwable { public Exception() { } public Exception(string message) : base(message) { } }
    public class RuntimeException : Exception { public RuntimeException() { } public RuntimeException(string message) : base(message) { } }
    public class ReflectiveOperationException : Exception { public ReflectiveOperationException(string message) : base(message) { } }
    public class ClassNotFoundException : ReflectiveOperationException { public ClassNotFoundException(string message) : base(message) { } }
    public class IllegalAccessException : ReflectiveOperationException { public IllegalAccessException(string message) : base(message) { } }
    public class InstantiationException : ReflectiveOperationException { public InstantiationException(string message) : base(message) { } }
    public class NoSuchFieldException : ReflectiveOperationException { public NoSuchFieldException(string message) : base(message) { } }
    public class IllegalArgumentException : RuntimeException { public IllegalArgumentException(string message) : base(message) { } }
    public class NumberFormatException : IllegalArgumentException { public NumberFormatException(string message) : base(message) { } }
    public class SecurityException : RuntimeException { public SecurityException(string message) : base(message) { } }

    /// <summary>A Java class, found by reflection among the loaded assemblies by its Java name.</summary>
    public sealed class Class : Object
    {
        internal readonly Type Type;
        internal Class(Type type) { Type = type; }

        public static Class ForName(string className)
        {
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                var t = asm.GetType(className.Replace('$', '+'), false);
                if (t != null) return new Class(t);
            }
            throw new ClassNotFoundException(className);
        }

        public Object NewInstance()
        {
            try { return (Object)Activator.CreateInstance(Type); }
            catch (System.Exception e) { throw new InstantiationException(e.Message); }
        }

        public Java.Lang.Reflect.Field GetField(string name)
        {
            var f = Type.GetField(name);
            if (f == null) throw new NoSuchFieldException(name);
            return new Java.Lang.Reflect.Field(f);
        }
    }

    public sealed class Integer : Object
    {
        public static int ParseInt(string s)
        {
            // int.TryParse allows surrounding white space, so " 42" gives 42 here, where Java's
            // parseInt throws.
            if (!int.TryParse(s, out int v)) throw new NumberFormatException("For input string: \"" + s + "\"");
            return v;
        }
    }
}

namespace Java.Lang.Reflect
{
    public sealed class Field : Java.Lang.Object
    {
        readonly System.Reflection.FieldInfo field;
        internal Field(System.Reflection.FieldInfo f) { field = f; }
        /// <summary>
        /// Every field value comes back as its text in a string, not as a value of its own type;
        /// null stays null.
        /// </summary>
        public Java.Lang.Object Get(Java.Lang.Object obj) { return field.GetValue(field.IsStatic ? null : obj)?.ToString(); }
    }
}

namespace Java.IO
{
    public class IOException : Java.Lang.Exception { public IOException() { } public IOException(string message) : base(message) { } }
    public class UnsupportedEncodingException : IOException { public UnsupportedEncodingException(string message) : base(message) { } }

    public class File : Java.Lang.Object
    {
        public File(string pathname) { Path = pathname; }
        public string Path { get; }
        public string Name { get { return System.IO.Path.GetFileName(Path); } }
        public bool CreateNewFile()
        {
            if (System.IO.File.Exists(Path)) return false;
            System.IO.File.Create(Path).Dispose();
            return true;
        }
    }
}

namespace Java.Util
{
    public class Date : Java.Lang.Object { internal readonly DateTime Value = DateTime.Now; }

    public sealed class Locale : Java.Lang.Object
    {
        public static Locale Default { get; } = new Locale();
    }

    public class Random : Java.Lang.Object
    {
        readonly System.Random r = new System.Random();
        /// <summary>
        /// The upper bound of Next is exclusive, so int.MaxValue never comes out, unlike Java's
        /// nextInt(), which can return any int.
        /// </summary>
        public int NextInt() { return r.Next(int.MinValue, int.MaxValue); }
    }
}

namespace Java.Text
{
    public abstract class DateFormat : Java.Lang.Object
    {
        public abstract string Format(Java.Util.Date date);
    }

    /// <summary>Java date patterns (yyyy, MM, dd, HH, mm, ss) are the same letters in .NET.</summary>
    public class SimpleDateFormat : DateFormat
    {
        readonly string pattern;
        /// <summary>
        /// The locale is ignored; Format always uses the invariant culture.
        /// </summary>
        public SimpleDateFormat(string pattern, Java.Util.Locale locale) { this.pattern = pattern; }
        public override string Format(Java.Util.Date date) { return date.Value.ToString(pattern, System.Globalization.CultureInfo.InvariantCulture); }
    }
}

namespace Java.Net
{
    public class URLEncoder : Java.Lang.Object
    {
        public static string Encode(string s, string enc)
        {
            if (!enc.Equals("UTF-8", StringComparison.OrdinalIgnoreCase)) throw new Java.IO.UnsupportedEncodingException(enc);
            // WebUtility.UrlEncode keeps !, ( and ) as they are, where Java's URLEncoder gives
            // %21, %28 and %29.
            return System.Net.WebUtility.UrlEncode(s);
        }
    }
}

namespace Java.Interop
{
    /// <summary>Joins a C# event to a Java listener interface through one implementor object, as the generated bindings expect.</summary>
    public static class EventHelper
    {
        public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var impl = implementor?.Target as TImplementor;
            if (impl == null)
            {
                impl = creator();
                implementor = new WeakReference(impl, true);
                setListener(impl);
            }
            add(impl);
        }

        public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
            where TImplementor : Java.Lang.Object, TInterface
        {
            var impl = implementor?.Target as TImplementor;
            if (impl == null) return;
            remove(impl);
            if (empty(impl))
            {
                unsetListener(impl);
                implementor = null;
            }
        }
    }
}
