// Stand-in for the ABP package Volo.Abp.Localization, which no registry here serves.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Volo.Abp.Localization;

[AttributeUsage(AttributeTargets.Class)]
public class LocalizationResourceNameAttribute : Attribute
{
    public string Name { get; }

    public LocalizationResourceNameAttribute(string name)
    {
        Name = name;
    }
}

public class AbpLocalizationOptions
{
    public LocalizationResourceDictionary Resources { get; } = new LocalizationResourceDictionary();
}

public class LocalizationResourceDictionary : Dictionary<Type, LocalizationResource>
{
    public LocalizationResource Add<TResource>(string defaultCultureName)
    {
        var resource = new LocalizationResource(typeof(TResource), defaultCultureName);
        Add(typeof(TResource), resource);
        return resource;
    }
}

public class LocalizationResource
{
    public Type ResourceType { get; }
    public string ResourceName { get; }
    public string DefaultCultureName { get; }
    public List<Type> BaseResourceTypes { get; } = new List<Type>();
    public List<string> VirtualJsonPaths { get; } = new List<string>();

    public LocalizationResource(Type resourceType, string defaultCultureName)
    {
        ResourceType = resourceType;
        // A type without LocalizationResourceNameAttribute gets a null name here, unlike ABP,
        // which falls back to the type's full name.
        ResourceName = resourceType.GetCustomAttribute<LocalizationResourceNameAttribute>()?.Name;
        DefaultCultureName = defaultCultureName;
    }

    public LocalizationResource AddBaseTypes(params Type[] types)
    {
        BaseResourceTypes.AddRange(types);
        return this;
    }

    public LocalizationResource AddVirtualJson(string virtualPath)
    {
        VirtualJsonPaths.Add(virtualPath);
        return this;
    }
}
