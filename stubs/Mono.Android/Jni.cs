// Stand-in for Mono.Android's JNI layer (Android.Runtime.JNIEnv and friends). There is no Java VM: JNIEnv keeps a
// table of handles and dispatches classes, methods, fields and constructors by JNI name and signature to C# classes
// named like the Java ones (for example com.privaren.android.MathUtils in stubs/gesture-imageview-java), by reflection.
// C# objects (Context, PointF, MotionEvent, listener implementors) travel by their own handles.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
    public struct JValue
    {
        internal readonly object Value;
        public JValue(bool value) { Value = value; }
        public JValue(int value) { Value = value; }
        public JValue(long value) { Value = value; }
        public JValue(float value) { Value = value; }
        public JValue(double value) { Value = value; }
        public JValue(IntPtr value) { Value = value; }
        public JValue(IJavaObject value) { Value = value == null ? IntPtr.Zero : value.Handle; }
    }

    public static class JNINativeWrapper
    {
        /// <summary>
        /// Gives back the same delegate, unlike Mono.Android, which wraps it so that an exception
        /// is caught and passed on to Java.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg) { return dlg; }
    }

    public static class TypeManager
    {
        /// <summary>
        /// Does nothing in this stub: the lookups are never called.
        /// </summary>
        public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups) { }

        /// <summary>mappings are "java/Name:Managed.Type, Assembly" pairs.</summary>
        public static string LookupTypeMapping(string[] mappings, string javaType)
        {
            var m = mappings.FirstOrDefault(x => x.StartsWith(javaType + ":"));
            return m?.Substring(javaType.Length + 1);
        }
    }

    public static class JNIEnv
    {
        static readonly object gate = new object();
        /// <summary>Java-side objects by handle (null for a handle whose object lives on the C# side).</summary>
        static readonly Dictionary<IntPtr, object> refs = new Dictionary<IntPtr, object>();
        static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr>(ReferenceEqualityComparer.Instance);
        static readonly List<string> classes = new List<string>();
        static readonly List<(string cls, string name, string sig, bool field)> members = new List<(string, string, string, bool)>();

        static IntPtr Id<T>(List<T> list, T item)
        {
            lock (gate)
            {
                int i = list.IndexOf(item);
                if (i < 0) { list.Add(item); i = list.Count - 1; }
                return new IntPtr(i + 1);
            }
        }

        static string ClassName(IntPtr jclass) { return classes[(int)jclass - 1]; }

        /// <summary>The C# type that stands for a Java class: its Java name with dots, in any loaded assembly or in gesture-imageview-java.</summary>
        static Type TypeOf(string jniName)
        {
            var name = jniName.Replace('/', '.').Replace('$', '+');
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                var t = asm.GetType(name, false);
                if (t != null) return t;
            }
            if (!jniName.StartsWith("com/privaren/android/")) return null;
            try { return Assembly.Load("gesture-imageview-java").GetType(name, false); }
            catch (Exception) { return null; }
        }

        /// <summary>
        /// Any name gets an id, whether a C# type stands for it or not; where Mono.Android's
        /// FindClass throws for a missing class, this stub fails only later, when the class is
        /// used.
        /// </summary>
        public static IntPtr FindClass(string classname) { return Id(classes, classname); }

        public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero) cachedJniClassHandle = FindClass(className);
            return cachedJniClassHandle;
        }

        /// <summary>
        /// There is no check that the method exists, unlike JNI's GetMethodID; a missing method
        /// shows up as a Java.Lang.Exception only when it is called.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) { return Id(members, (ClassName(kls), name, signature, false)); }
        public static IntPtr GetStaticMethodID(IntPtr jclass, string name, string sig) { return GetMethodID(jclass, name, sig); }
        public static IntPtr GetFieldID(IntPtr jclass, string name, string sig) { return Id(members, (ClassName(jclass), name, sig, true)); }

        // ---- handles ----

        static object Resolve(IntPtr handle)
        {
            if (handle == IntPtr.Zero) return null;
            lock (gate)
                if (refs.TryGetValue(handle, out var o) && o != null) return o;
            return Java.Lang.Object.Peek(handle);
        }

        static IntPtr HandleOf(object o)
        {
            if (o == null) return IntPtr.Zero;
            lock (gate)
            {
                if (handles.TryGetValue(o, out var h)) return h;
                if (o is Java.Lang.Object jo && Java.Lang.Object.Peek(jo.Handle) == o) return jo.Handle;
                h = Java.Lang.Object.NewHandle();
                refs[h] = o;
                handles[o] = h;
                return h;
            }
        }

        /// <summary>The C# peer of a Java-side object: the binding object that shares its handle.</summary>
        public static Java.Lang.Object PeerOf(object javaObject)
        {
            lock (gate) return handles.TryGetValue(javaObject, out var h) ? Java.Lang.Object.Peek(h) : null;
        }

        /// <summary>A call from the Java side into a listener that lives on the C# side: onPosition reaches OnPosition.</summary>
        public static void CallBack(object listener, string javaMethod, params object[] args)
        {
            listener?.GetType().GetMethod(javaMethod, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)?.Invoke(listener, args);
        }

        /// <summary>
        /// Returns the same handle, and the two deletes below do nothing, where JNI makes a
        /// separate reference that has to be freed.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr jobject) { return jobject; }
        public static void DeleteGlobalRef(IntPtr jobject) { }
        public static void DeleteLocalRef(IntPtr jobject) { }
        public static IntPtr ToLocalJniHandle(IJavaObject value) { return value == null ? IntPtr.Zero : value.Handle; }
        public static IntPtr GetObjectClass(IntPtr jobject) { return FindClass(GetClassNameFromInstance(jobject)); }

        public static string GetClassNameFromInstance(IntPtr jobject)
        {
            var o = Resolve(jobject);
            var reg = o?.GetType().GetCustomAttribute<RegisterAttribute>();
            return reg?.Name ?? o?.GetType().FullName.Replace('.', '/');
        }

        /// <summary>
        /// Tests the C# type named like the class, not a Java class tree; a class with no C# type,
        /// or a handle with no object, gives false.
        /// </summary>
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz)
        {
            var t = TypeOf(ClassName(clazz));
            var o = Resolve(obj);
            return o != null && t != null && t.IsInstanceOfType(o);
        }

        // ---- calls ----

        static Type Kind(char c)
        {
            switch (c) { case 'F': return typeof(float); case 'I': return typeof(int); case 'J': return typeof(long); case 'Z': return typeof(bool); case 'D': return typeof(double); default: return typeof(object); }
        }

        /// <summary>The parameter kinds of a JNI signature such as (FFLandroid/graphics/PointF;)V.</summary>
        static List<Type> Parameters(string sig)
        {
            var list = new List<Type>();
            for (int i = 1; sig[i] != ')'; i++)
            {
                while (sig[i] == '[') i++;
                list.Add(Kind(sig[i]));
                if (sig[i] == 'L') i = sig.IndexOf(';', i);
            }
            return list;
        }

        static bool Fits(ParameterInfo[] ps, List<Type> kinds)
        {
            if (ps.Length != kinds.Count) return false;
            for (int i = 0; i < ps.Length; i++)
                if (kinds[i] == typeof(object) ? ps[i].ParameterType.IsValueType : ps[i].ParameterType != kinds[i]) return false;
            return true;
        }

        static object[] Args(ParameterInfo[] ps, JValue[] parms)
        {
            var args = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
            {
                var v = parms[i].Value;
                args[i] = v is IntPtr h && !ps[i].ParameterType.IsValueType ? Resolve(h) : v;
            }
            return args;
        }

        static object Invoke(object target, IntPtr jmethod, JValue[] parms, bool isStatic)
        {
            var (cls, name, sig, _) = members[(int)jmethod - 1];
            var type = isStatic ? TypeOf(cls) : target.GetType();
            var kinds = Parameters(sig);
            var m = type.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | (isStatic ? BindingFlags.Static : BindingFlags.Instance))
                .FirstOrDefault(x => x.Name == name && Fits(x.GetParameters(), kinds)) ?? throw new Java.Lang.Exception("no method " + cls + "." + name + sig);
            try { return m.Invoke(isStatic ? null : target, Args(m.GetParameters(), parms ?? new JValue[0])); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        static object Call(IntPtr jobject, IntPtr jmethod, JValue[] parms) { return Invoke(Resolve(jobject) ?? throw new Java.Lang.Exception("no object for handle " + jobject), jmethod, parms, false); }

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) { Call(jobject, jmethod, null); }
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { Call(jobject, jmethod, parms); }
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) { return (bool)Call(jobject, jmethod, null); }
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { return (bool)Call(jobject, jmethod, parms); }
        public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod) { return (float)Call(jobject, jmethod, null); }
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) { return (int)Call(jobject, jmethod, null); }
        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod) { return (long)Call(jobject, jmethod, null); }
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) { return HandleOf(Call(jobject, jmethod, null)); }

        /// <summary>
        /// The class handle is ignored and the call goes through MethodInfo.Invoke, which
        /// dispatches virtually, so an override in the object's type runs where JNI would call the
        /// named class's own method.
        /// </summary>
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { Call(jobject, jmethod, null); }
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { Call(jobject, jmethod, parms); }
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return (bool)Call(jobject, jmethod, null); }
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return (bool)Call(jobject, jmethod, parms); }
        public static float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return (float)Call(jobject, jmethod, null); }
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return (int)Call(jobject, jmethod, null); }
        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return (long)Call(jobject, jmethod, null); }
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return HandleOf(Call(jobject, jmethod, null)); }

        public static float CallStaticFloatMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { return (float)Invoke(null, jmethod, parms, true); }
        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { Invoke(null, jmethod, parms, true); }

        // ---- fields ----

        static FieldInfo Field(object target, IntPtr jfieldID)
        {
            var (cls, name, _, _) = members[(int)jfieldID - 1];
            return target.GetType().GetField(name) ?? throw new Java.Lang.Exception("no field " + cls + "." + name);
        }

        public static float GetFloatField(IntPtr jobject, IntPtr jfieldID) { var o = Resolve(jobject); return (float)Field(o, jfieldID).GetValue(o); }
        public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) { var o = Resolve(jobject); return HandleOf(Field(o, jfieldID).GetValue(o)); }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, float val) { var o = Resolve(jobject); Field(o, jfieldID).SetValue(o, val); }
        public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) { var o = Resolve(jobject); Field(o, jfieldID).SetValue(o, Resolve(val)); }

        // ---- construction ----

        static IntPtr Create(string jniClass, string sig, JValue[] parms)
        {
            var type = TypeOf(jniClass);
            object o = null;
            // A class with no C# type still gets a fresh handle with no object in refs behind it,
            // where JNI would already have failed at FindClass.
            if (type != null)
            {
                var kinds = Parameters(sig);
                var ctor = type.GetConstructors().FirstOrDefault(c => Fits(c.GetParameters(), kinds)) ?? throw new Java.Lang.Exception("no constructor " + jniClass + sig);
                o = ctor.Invoke(Args(ctor.GetParameters(), parms ?? new JValue[0]));
            }
            var h = Java.Lang.Object.NewHandle();
            lock (gate)
            {
                refs[h] = o;
                if (o != null) handles[o] = h;
            }
            return h;
        }

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { return Create(ClassName(jclass), members[(int)constructorId - 1].sig, constructorParameters); }
        public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, params JValue[] constructorParameters) { return Create(jniClassName, jniCtorSignature, constructorParameters); }

        /// <summary>A C# subclass of a bound class: the Java object is made for its nearest registered base class.</summary>
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters)
        {
            var t = type;
            while (t.GetCustomAttribute<RegisterAttribute>(false) == null) t = t.BaseType;
            return Create(t.GetCustomAttribute<RegisterAttribute>(false).Name, jniCtorSignature, constructorParameters);
        }

        /// <summary>
        /// Empty in this stub: StartCreateInstance has already run the C# constructor, whereas JNI
        /// runs the Java constructor at this step.
        /// </summary>
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { }
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { }
    }
}
