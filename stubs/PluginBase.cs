// Stand-in for the host program's plugin SDK (XHE.Plugin): the base class that the host loads a
// plug-in through. The host's own test set-up behind InitTest is not rebuilt.
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Resources;
using System.Threading.Tasks;

namespace XHE.Plugin
{
    /// <summary>
    /// A plug-in as the host sees it: its commands, its name and a string-in, string-out call.
    /// </summary>
    public abstract class PluginBase
    {
        /// <summary>
        /// The plug-in's own resources, through which the host reads its texts.
        /// </summary>
        public ResourceManager ResourceManager { get; }

        protected PluginBase(ResourceManager resourceManager)
        {
            ResourceManager = resourceManager;
        }

        public abstract ICollection<PluginCommandInfo> Commands { get; }

        public abstract string GetFullName(string language);

        public abstract int PluginContentFlags { get; }

        public abstract Task<string> RunCommand(string command, NameValueCollection args);

        /// <summary>
        /// Completes at once: the host's test set-up is not part of this stand-in.
        /// </summary>
        protected Task InitTest()
        {
            return Task.CompletedTask;
        }
    }

    /// <summary>
    /// One command that a plug-in offers, by the name that RunCommand answers to.
    /// </summary>
    public class PluginCommandInfo
    {
        public string Name { get; }

        public PluginCommandInfo(string name)
        {
            Name = name;
        }
    }
}
