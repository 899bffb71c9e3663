/*
 * Checks that a profile survives the two file forms the configurator writes: the cfg configuration
 * built from parameters through FmParameterMapping, and the profile's XML. ReadDefault loads the
 * default profile through ProfileReader, and ChangedProfile edits values in many tables, so a
 * round trip that loses any of them shows up as a difference. The cfg test writes the parameters,
 * reads them back into a fresh default profile and compares the parameter lists. The XML theory
 * checks which files the reader accepts and which result it gives for each.
 */
using System.IO;
using System.Linq;
using FM12XXConfigurator.Common;
using FM12XXConfigurator.Common.ParameterMapping;
using Jalterex.Configurator.Mapping;
using Xunit;

namespace FM12XXConfigurator.Tests
{
    using Configuration = Jalterex.Configurator.Mapping.Configuration;

    public class ProfileTests
    {
        private static Profile ReadDefault()
        {
            var reader = new ProfileReader<Profile>();
            // The test fails unless the default file reads with Success; each call returns a new
            // profile, so one test's edits never reach another.
            Assert.Equal(ProfileReaderResult.Success, reader.ReadFile(Constants.DefaultProfilePath));
            return reader.Profile;
        }

        /// <summary>
        /// A profile changed in several tables, as the File commands read and write it.
        /// </summary>
        private static Profile ChangedProfile()
        {
            Profile profile = ReadDefault();
            profile.System.First().PowerMode = 2;
            profile.GPRS.First().Apn = "internet";
            profile.Frame.First(x => x.FrameId == 3).X1 = 54.123456;
            profile.IO[4].AvgCounter = 77;
            profile.SSMSWTime.First().WeekTime = "127,1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18,0";
            profile.IButtonList.FindByProfileIdIButtonListId(1, 0).IButtonId = "0102030405060708";
            // An empty iButton id checks that an empty value is kept, not dropped or replaced, by
            // the round trip.
            profile.IButtonList.FindByProfileIdIButtonListId(1, 1).IButtonId = "";
            profile.SmsEvent.FindByProfileIdEventnumId(1, 40).Text = "Alarm";
            profile.OperatorsList.FindByProfileIdOperatorId(1, 48).Code = "24602";
            profile.SleepTMO.First().SleepTMO = 9;
            return profile;
        }

        [Fact]
        public void ProfileSavedAsCfgLoadsBackIntoDefaultProfile()
        {
            Profile saved = ChangedProfile();
            // The same creator turns both profiles into parameters below, so the comparison uses
            // one mapping.
            var creator = new ConfigurationParameterCreator(FmParameterMapping.Instance);
            string path = Path.GetTempFileName();
            using (var writer = new ConfigurationWriter(File.Create(path)))
                writer.Write(new Configuration(creator.CreateConfigParameters(saved)) { Imei = "123456789012345" });

            Profile loaded = ReadDefault();
            // Filling a default profile rather than the saved one means each changed value checked
            // below must have come from the file.
            new ConfigurationParser(FmParameterMapping.Instance).FillProfile(loaded, ConfigurationReader.Read(path).ConfigurationParameters);
            File.Delete(path);

            Assert.Equal(creator.CreateConfigParameters(saved), creator.CreateConfigParameters(loaded));
            // Besides the full parameter comparison, these check the values most easily lost in
            // text form: the 20-number week time, an empty id and a six-decimal latitude.
            Assert.Equal(saved.SSMSWTime.First().WeekTime, loaded.SSMSWTime.First().WeekTime);
            Assert.Equal("", loaded.IButtonList.FindByProfileIdIButtonListId(1, 1).IButtonId);
            Assert.Equal(54.123456, loaded.Frame.First(x => x.FrameId == 3).X1);
        }

        [Fact]
        public void CfgWithFewerEventNumbersEmptiesTheRest()
        {
            Profile profile = ReadDefault();
            profile.Eventnum.FindByProfileIdEventnumId(1, 5).AuthPhoneNum = "37060000005";

            // Parameter 150 carries two numbers; as the checks show, the second lands on event
            // number 1, and event number 5, set just before, is emptied because the list is
            // shorter.
            new ConfigurationParser(FmParameterMapping.Instance).FillProfile(profile,
                new[] { new ConfigurationParameter(150, "37060000000,37060000001", ConfigurationParameterType.Global) });

            Assert.Equal("37060000001", profile.Eventnum.FindByProfileIdEventnumId(1, 1).AuthPhoneNum);
            Assert.Equal("", profile.Eventnum.FindByProfileIdEventnumId(1, 5).AuthPhoneNum);
        }

        [Theory]
        [InlineData(true, "", "", ProfileReaderResult.Success)]
        [InlineData(true, "<PowerMode>2</PowerMode>", "<PowerMode>2</PowerMode><Owner>x</Owner>", ProfileReaderResult.FileNotValid)]
        [InlineData(false, "", "", ProfileReaderResult.ProfileNotValid)]
        public void ProfileSavedAsXmlOpensOnlyWhenValid(bool withData, string from, string to, ProfileReaderResult expected)
        {
            string path = Path.GetTempFileName();
            (withData ? ChangedProfile() : new Profile()).WriteXml(path);
            // The second case adds an unknown Owner element after PowerMode, which the reader must
            // report as FileNotValid; the empty profile in the third case gives ProfileNotValid
            // instead.
            if (from.Length > 0)
                File.WriteAllText(path, File.ReadAllText(path).Replace(from, to));

            var reader = new ProfileReader<Profile>();
            Assert.Equal(expected, reader.ReadFile(path));
            File.Delete(path);
            if (expected == ProfileReaderResult.Success)
                Assert.Equal("internet", reader.Profile.GPRS.First().Apn);
        }
    }
}
