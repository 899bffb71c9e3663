using System.IO;
using Jalterex.Configurator.Mapping;
using Xunit;

namespace FM12XXConfigurator.Tests
{
    using Configuration = Jalterex.Configurator.Mapping.Configuration;

    public class ConfigurationFileTests
    {
        [Fact]
        public void WrittenConfigurationReadsBackWithHeaderValuesAndSections()
        {
            // One parameter of each type, with commas and a semicolon in the values, all of which
            // must come back unchanged from the file.
            var parameters = new[]
            {
                new ConfigurationParameter(150, "+37060000000,,,,,,,,,", ConfigurationParameterType.Global),
                new ConfigurationParameter(1242, "internet", ConfigurationParameterType.Profile),
                new ConfigurationParameter(7, "x;y", ConfigurationParameterType.Unknown)
            };
            string path = Path.GetTempFileName();
            using (var writer = new ConfigurationWriter(File.Create(path)))
                writer.Write(new Configuration(parameters) { Imei = "123456789012345", FirmwareVersion = "01.02.12" });

            Configuration read;
            // Another reader holding the file open does not keep it from being read.
            using (File.OpenRead(path))
                read = ConfigurationReader.Read(path);
            // The file is deleted before the asserts, so a failing assert leaves no temp file
            // behind.
            File.Delete(path);

            Assert.Equal(parameters, read.ConfigurationParameters);
            Assert.Equal("123456789012345", read.Imei);
            Assert.Equal("01.02.12", read.FirmwareVersion);
        }
    }
}
