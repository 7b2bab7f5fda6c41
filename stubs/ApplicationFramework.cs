// Stand-in for AVEVA E3D's Aveva.ApplicationFramework: the add-in interface and the services the host hands on.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Aveva.ApplicationFramework
{
    public interface IAddin
    {
        string Name { get; }
        string Description { get; }
        void Start(ServiceManager serviceManager);
        void Stop();
    }

    public class ServiceManager
    {
        internal readonly Dictionary<Type, object> Services = new Dictionary<Type, object>();

        public object Get(Type type)
        {
            object service;
            Services.TryGetValue(type, out service);
            return service;
        }
    }

    public class ApplicationFramework
    {
        public static ApplicationFramework Main { get; internal set; }

        public ServiceManager Services { get; internal set; }

        internal Form MainWindow;
    }
}
