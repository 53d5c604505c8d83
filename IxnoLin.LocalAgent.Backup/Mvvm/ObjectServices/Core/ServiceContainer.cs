/*
 * Shared through static state by the whole process; every access takes a lock on the dictionary.
 */
using System;
using System.Collections.Generic;

namespace IxnoLin.LocalAgent.Backup.Mvvm.ObjectServices.Core
{
    /// <summary>
    /// The services the view models use, one instance per service type.
    /// </summary>
    public static class ServiceContainer
    {
        private static readonly Dictionary<Type, object> Services = new Dictionary<Type, object>();

        public static void AddService<T>(T service) where T : class
        {
            // Registering a type again replaces its instance.
            lock (Services)
                Services[typeof(T)] = service;
        }

        public static T GetService<T>() where T : class
        {
            object service;
            lock (Services)
                return Services.TryGetValue(typeof(T), out service) ? (T)service : null;
        }
    }
}
