// Stand-in for Unity's registration by convention, which NuGet does not serve here.
using System;
using System.Linq;
using Unity.Lifetime;

namespace Unity.RegistrationByConvention;

public static class AllClasses
{
    /// <summary>
    /// Unity by default skips system and Unity assemblies and types that fail to load; this stub
    /// keeps every assembly and lets GetTypes throw.
    /// </summary>
    public static Type[] FromLoadedAssemblies() => AppDomain.CurrentDomain.GetAssemblies()
        .SelectMany(a => a.GetTypes()).Where(t => t.IsClass && !t.IsAbstract).ToArray();

    public static IUnityContainer RegisterTypes(this IUnityContainer container, Type[] types,
        Func<Type, Type[]> getFromTypes, Func<Type, string> getName, Func<Type, ITypeLifetimeManager> getLifetime)
    {
        foreach (var type in types)
            foreach (var from in getFromTypes(type))
                container.RegisterType(from, type, getName(type), getLifetime(type));
        return container;
    }
}

public static class WithMappings
{
    public static Type[] FromMatchingInterface(Type type) =>
        type.GetInterfaces().Where(i => i.Name == "I" + type.Name).ToArray();
}

public static class WithName
{
    public static string Default(Type type) => null;
}

public static class WithLifetime
{
    public static ITypeLifetimeManager Transient(Type type) => new TransientLifetimeManager();
}
