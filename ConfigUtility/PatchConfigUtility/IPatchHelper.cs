/*
 * Contract for bringing every custom configuration file in line with the application version.
 */
namespace ConfigUtility.PatchConfigUtility
{
    public interface IPatchHelper
    {
        void PatchConfigs();
    }
}
