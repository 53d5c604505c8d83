/*
 * Contract for returning configuration sections as name-value collections, keyed by section name.
 */
using System.Collections.Generic;
using System.Collections.Specialized;

namespace ConfigUtility.ConfigurationHelper
{
    public interface IConfigHelper
    {
        Dictionary<string, NameValueCollection> GetConfigurationSections();
    }
}
