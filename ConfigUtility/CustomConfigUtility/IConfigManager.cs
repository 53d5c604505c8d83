/*
 * Contract for loading and saving a settings file and for reading or writing typed parameters by
 * element name, optionally grouped in sections.
 */
using System;

namespace ConfigUtility.CustomConfigUtility
{
    public interface IConfigManager
    {
        bool LoadFromFile(string FilePath = null);
        void SaveToFile(string FilePath = null);

        object GetParameter(string ParameterName, Type ParameterType, object DefaultValue = null);
        void SetParameter(string SectionName, string ParameterName, object ParameterValue);
    }
}
