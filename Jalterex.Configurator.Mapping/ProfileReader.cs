/*
 * Loads an XML profile into a DataSet-derived type and reports one of three outcomes, checking it
 * against Profile.xsd in the application base directory. Each read resets the shared validation
 * flag, creates a new profile and fills it through a schema-validating XmlReader whose handler
 * raises that flag on any error or warning. A raised flag yields FileNotValid even though data was
 * loaded. Only a schema-clean profile reaches its own IsValid check.
 */
using System;
using System.Data;
using System.IO;
using System.Xml;
using System.Xml.Schema;
using Jalterex.Logging;

namespace Jalterex.Configurator.Mapping
{
    public class ProfileReader<TProfile> : IDisposable where TProfile : DataSet, IProfile, new()
    {
        private TProfile _profile;
        private readonly XmlReaderSettings _xmlReaderSettings;
        private readonly ILog _log;
        /// <summary>
        /// Shared by every read on this instance, so it must be reset before each read.
        /// </summary>
        private bool _validationEvent;

        public ProfileReader()
        {
            _xmlReaderSettings = new XmlReaderSettings();
            // The schema file is loaded once here, so it must exist when the reader is
            // constructed.
            _xmlReaderSettings.Schemas.Add(null, ProfileSchema);
            _xmlReaderSettings.ValidationType = ValidationType.Schema;
            // Warnings also reach the handler, so a warning alone is enough to make a read return
            // FileNotValid.
            _xmlReaderSettings.ValidationFlags |= XmlSchemaValidationFlags.ReportValidationWarnings;
            // With a handler attached, validation problems are passed to it and reading continues
            // instead of throwing; XML that is not well formed still throws from ReadXml.
            _xmlReaderSettings.ValidationEventHandler += _xmlReaderSettings_ValidationEventHandler;
            _log = LogManager.GetLogger(GetType());
        }

        public ProfileReaderResult ReadFile(string filePath)
        {
            // Fails before any state changes, so Profile keeps the result of the previous read.
            if (!File.Exists(filePath))
            {
                throw new ArgumentException("File does not exist.");
            }

            _validationEvent = false;
            _profile = new TProfile();
            using (var stream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                using (var reader = XmlReader.Create(stream, _xmlReaderSettings))
                    _profile.ReadXml(reader);
            }

            if (_validationEvent)
            {
                return ProfileReaderResult.FileNotValid;
            }

            return _profile.IsValid() ? ProfileReaderResult.Success : ProfileReaderResult.ProfileNotValid;
        }

        public ProfileReaderResult ReadFromMemory(byte[] bytes)
        {
            _validationEvent = false;
            _profile = new TProfile();
            using (var stream = new MemoryStream(bytes))
            {
                using (var reader = XmlReader.Create(stream, _xmlReaderSettings))
                    _profile.ReadXml(reader);
            }

            if (_validationEvent)
            {
                return ProfileReaderResult.FileNotValid;
            }

            return _profile.IsValid() ? ProfileReaderResult.Success : ProfileReaderResult.ProfileNotValid;
        }

        /// <summary>
        /// Null until the first read; after a FileNotValid or ProfileNotValid result it still holds
        /// the loaded data.
        /// </summary>
        public TProfile Profile
        {
            get
            {
                return _profile;
            }
        }

        private static string ProfileSchema
        {
            get
            {
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Profile.xsd");
            }
        }

        private void _xmlReaderSettings_ValidationEventHandler(object sender, ValidationEventArgs e)
        {
            _log.Warn("ReadFile failure", e.Exception);
            _validationEvent = true;
        }

        #region IDisposable
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Sunaikinamas vidinis klases egzempliorius.
        /// </summary>
        /// <param name="disposing">Ar objektas naikinasi</param>
        protected virtual void Dispose(bool disposing)
        {
            // The profile is owned by this reader and is released with it; it is null if nothing
            // was read.
            if (disposing)
            {
                if (_profile != null)
                    _profile.Dispose();
            }
        }
        #endregion
    }
}
