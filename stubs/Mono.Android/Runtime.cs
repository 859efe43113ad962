// Stand-in for Mono.Android's Android.Runtime: handles, attributes and the resource id hand-over.
using System;
using System.Reflection;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name) { Name = name; }
        public RegisterAttribute(string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
        public string Name { get; }
        public string Signature { get; }
        public string Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }

    /// <summary>Gives the libraries' Resource fields the app's values: it calls the app's Resource.UpdateIdValues().</summary>
    public static class ResourceIdManager
    {
        [ThreadStatic] static bool updating;
        static Type appResource;

        /// <summary>The app's Resource class: the one with a static UpdateIdValues().</summary>
        public static Type AppResource
        {
            get
            {
                if (appResource != null) return appResource;
                foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (asm.IsDynamic) continue;
                    Type[] types;
                    try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types; }
                    foreach (var t in types)
                        if (t != null && t.Name == "Resource" && t.GetMethod("UpdateIdValues", BindingFlags.Public | BindingFlags.Static) != null)
                            return appResource = t;
                }
                return null;
            }
            set { appResource = value; }
        }

        public static void UpdateIdValues()
        {
            if (updating) return;
            updating = true;
            try { AppResource?.GetMethod("UpdateIdValues", BindingFlags.Public | BindingFlags.Static).Invoke(null, null); }
            finally { updating = false; }
        }
    }
}
