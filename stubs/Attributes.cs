// Stand-in for the host program's plugin SDK (XHEPluginsCommon.Attributes): the marks that the host
// looks for, and the Localized* attributes, which read their text from Properties.Resources of the
// assembly that holds the type they are given.
using System;
using System.ComponentModel;
using System.Resources;

namespace XHEPluginsCommon.Attributes
{
    /// <summary>
    /// Marks a plug-in class.
    /// </summary>
    public sealed class PluginAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks the class whose static methods are offered to scripts.
    /// </summary>
    public sealed class WorkClassAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a method that is offered to scripts.
    /// </summary>
    public sealed class CodeGenerationAttribute : Attribute
    {
        public CodeGenerationAttribute(string category, string subcategory, string description, bool firstOption, bool secondOption)
        {
        }
    }

    public sealed class LocalizedPluginDisplayNameAttribute : Attribute
    {
        public string PluginDisplayName { get; }

        public LocalizedPluginDisplayNameAttribute(string key, Type type)
        {
            PluginDisplayName = LocalizedText.Get(key, type);
        }
    }

    public sealed class LocalizedCategoryAttribute : CategoryAttribute
    {
        public LocalizedCategoryAttribute(string key, Type type) : base(LocalizedText.Get(key, type))
        {
        }
    }

    public sealed class LocalizedDisplayNameAttribute : DisplayNameAttribute
    {
        public LocalizedDisplayNameAttribute(string key, Type type) : base(LocalizedText.Get(key, type))
        {
        }
    }

    public sealed class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        public LocalizedDescriptionAttribute(string key, Type type) : base(LocalizedText.Get(key, type))
        {
        }
    }

    internal static class LocalizedText
    {
        /// <summary>
        /// The text under key in the resources named "[assembly].Properties.Resources" of the
        /// assembly that defines type, for the current UI culture.
        /// </summary>
        internal static string Get(string key, Type type)
        {
            return new ResourceManager(type.Assembly.GetName().Name + ".Properties.Resources", type.Assembly).GetString(key);
        }
    }
}
