using System;

namespace BLL
{
    /// <summary>
    /// Marks a public property that ServiceContainer.Resolve fills with the service registered for
    /// the property's type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class ServiceDependencyAttribute : Attribute
    { }
}
