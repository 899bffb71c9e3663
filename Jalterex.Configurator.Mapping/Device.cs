/*
 * Holds the IMEI, module type and firmware version of a device as freely settable strings, with no
 * checks, so null or empty values are stored as given.
 */
namespace Jalterex.Configurator.Mapping
{
    public class Device
    {
        private string _imei;
        private string _moduleType;
        private string _firmwareVersion;

        public string Imei
        {
            get => _imei;
            set => _imei = value;
        }

        public string ModuleType
        {
            get => _moduleType;
            set => _moduleType = value;
        }

        public string FirmwareVersion
        {
            get => _firmwareVersion;
            set => _firmwareVersion = value;
        }
    }
}
