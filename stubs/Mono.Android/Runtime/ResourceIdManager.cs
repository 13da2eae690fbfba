// Stand-in of Mono.Android's ResourceDesignerAttribute and ResourceIdManager: the app's assembly
// names its Resource class; UpdateIdValues hands the app's ids to its libraries' Resource classes.
using System;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName) { FullName = fullName; }
        public string FullName { get; }
        public bool IsApplication { get; set; }
    }

    public static class ResourceIdManager
    {
        static bool idsUpdated;
        static Type appResource;

        /// <summary>The app's Resource class: the one its assembly names with IsApplication.</summary>
        internal static Type AppResource
        {
            get
            {
                if (appResource != null)
                    return appResource;
                foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    var attribute = assembly.GetCustomAttribute<ResourceDesignerAttribute>();
                    if (attribute != null && attribute.IsApplication)
                        return appResource = assembly.GetType(attribute.FullName);
                }
                return null;
            }
        }

        public static void UpdateIdValues()
        {
            if (idsUpdated)
                return;
            idsUpdated = true;
            AppResource?.GetMethod("UpdateIdValues", BindingFlags.Public | BindingFlags.Static)?.Invoke(null, null);
        }
    }
}
