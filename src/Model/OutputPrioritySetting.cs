/*
 * Carries one settable string, HostPriority, with no logic of its own.
 */
using System.Xml.Serialization;

namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Model
{
    public class OutputPrioritySetting
    {
        public string HostPriority { get; set; }
    }
}
