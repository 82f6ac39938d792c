/*
 * Loads an XML file into the caller's XmlDocument while validating it against one XSD schema.
 * Missing files are logged and fail early. Validation events and load exceptions are logged, and
 * each sets the instance flag _succeeded, which every call resets and then returns.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.IO;

namespace Dorvevia.QTP.Utils
{
    public class XSDValidator
    {
        public bool LoadAndValidate(string file, string schemaFile, string targetNamespace,
                                    ref XmlDocument doc)
        {
            // The document is emptied first, so an early return for a missing file leaves it
            // empty.
            doc.RemoveAll();
            _succeeded = true;
            if (!File.Exists(file))
            {
                Log.WriteToLog(LogLevel.Error, "missing XML file {0}", file);
                return false;
            }
            if (!File.Exists(schemaFile))
            {
                Log.WriteToLog(LogLevel.Error, "missing XSD file {0}", schemaFile);
                return false;
            }

            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ValidationType = ValidationType.Schema;
            settings.Schemas.Add(targetNamespace, schemaFile);
            // Because a handler is attached, the reader reports schema problems to
            // XmlInvalidEventHandler instead of throwing them.
            settings.ValidationEventHandler += new ValidationEventHandler(XmlInvalidEventHandler);

            try
            {
                using (XmlReader vreader = XmlReader.Create(file, settings))
                {
                    doc.Load(vreader);
                }
            }
            catch (System.Xml.Schema.XmlSchemaValidationException e)
            {
                Log.WriteToLog(LogLevel.Error, "Exception while loading {0} (line {1}, column {2}): {3}",
                                e.SourceUri, e.LineNumber, e.LinePosition, e.Message);
                _succeeded = false;

            }
            catch (Exception)
            {
                _succeeded = false;
                Log.WriteToLog(LogLevel.Error, "Exception while loading {0}", file);
            }
            return _succeeded;
        }

        private void XmlInvalidEventHandler(object source, ValidationEventArgs e)
        {
            Log.WriteToLog(LogLevel.Error, "{0} while loading {1} (line {2}, column {3}): {4}",
                            e.Severity, e.Exception.SourceUri, e.Exception.LineNumber, 
                            e.Exception.LinePosition, e.Message);
            // Each event sets the flag from its own severity: an Error sets it to false, and a
            // Warning sets it to true.
            _succeeded = !(e.Severity == XmlSeverityType.Error);
        }
   
        private bool _succeeded = true;
    }
}
