/*
 * Keeps one object per type in a single shared instance and creates objects with their
 * [ServiceDependency] properties filled from it. A later Register for the same type replaces the
 * earlier object, and only objects registered before Resolve are set.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace BLL
{
    /// <summary>
    /// Holds one service per type and creates presenters with their [ServiceDependency] properties
    /// set.
    /// </summary>
    public class ServiceContainer
    {
        private static readonly ServiceContainer instance = new ServiceContainer();
        public static ServiceContainer Instance => instance;

        private Dictionary<Type, object> services = new Dictionary<Type, object>();

        public void Register<T>(T service)
        {
            services[typeof(T)] = service;
        }

        public T Resolve<T>()
        {
            T created = Activator.CreateInstance<T>();
            foreach (PropertyInfo property in typeof(T).GetProperties())
            {
                object service;
                // The match is by exact type: an IModel property is filled only by
                // Register<IModel>, not by an object registered under its own class type;
                // properties with no match keep their defaults.
                if (property.IsDefined(typeof(ServiceDependencyAttribute), true) && services.TryGetValue(property.PropertyType, out service))
                {
                    property.SetValue(created, service, null);
                }
            }
            return created;
        }
    }
}
