// Stand-in for Microsoft.Azure.Search, which NuGet does not serve here: only the attribute classes that the
// SDK's indexables carry, in their namespaces, each keeping the value it is given.
using System;

namespace Microsoft.Azure.Search
{
    [AttributeUsage(AttributeTargets.Property)]
    public class IsSearchableAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class IsFilterableAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class IsSortableAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class IsFacetableAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class IsRetrievableAttribute : Attribute
    {
        public IsRetrievableAttribute(bool isRetrievable) => IsRetrievable = isRetrievable;

        public bool IsRetrievable { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class IndexAnalyzerAttribute : Attribute
    {
        public IndexAnalyzerAttribute(string name) => Name = name;

        public string Name { get; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class SearchAnalyzerAttribute : Attribute
    {
        public SearchAnalyzerAttribute(string name) => Name = name;

        public string Name { get; }
    }
}

namespace Microsoft.Azure.Search.Models
{
    [AttributeUsage(AttributeTargets.Class)]
    public class SerializePropertyNamesAsCamelCaseAttribute : Attribute { }
}
