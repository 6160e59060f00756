/*
 * Supplies the public parameterless constructor for the generated settings class.
 */
namespace SMSAPI.Properties {
    internal sealed partial class Settings {
        
        public Settings()
        {
        }
    }
}
