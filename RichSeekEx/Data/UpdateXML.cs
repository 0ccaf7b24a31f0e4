/*
 * Keeps the local list of update files and an overall version, persisted as XML in the user-scoped
 * LocalFileList setting: Load reads and deserializes it, Save serializes it and writes it back.
 */
using RichData.Properties;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace RichSeekEx.Data
{
    public class UpdateXML
    {
        public List<UpdateFile> Files { get; set; }
        public string Version { get; set; }

        public UpdateXML()
        {
            Files = new List<UpdateFile>();
        }

        public static UpdateXML Load()
        {
            UpdateXML info;

            if(!string.IsNullOrEmpty(Settings.Default.LocalFileList))
            {
                // The stored text is passed through this helper before parsing, and Deserialize
                // throws if the result is not a valid UpdateXML document.
                string files = Engine.Parser.XMLSerializeParser.GetLowOrderASCIICharacters(Settings.Default.LocalFileList);

                info = Deserialize(files);
               
            }
            else
            {
                // Nothing stored yet: hand back an empty file list with Version set to an empty
                // string rather than null.
                info = new UpdateXML();
                info.Version = string.Empty;
            }

            return info;
        }


        public void Save()
        {
            Settings.Default.LocalFileList = Serializer();
            // Assigning the property only changes the in-memory setting; this call writes it to
            // the user's settings file.
            Settings.Default.Save();
        }
        
        public string Serializer()
        {
            using (System.IO.StringWriter sw = new System.IO.StringWriter())
            {
                XmlSerializer serializer = new XmlSerializer(this.GetType());
                serializer.Serialize(sw, this);

                return sw.ToString();
            }
        }

        public static UpdateXML Deserialize(string input)
        {
            using (System.IO.StringReader sr = new System.IO.StringReader(input))
            {
                XmlSerializer sz = new XmlSerializer(typeof(UpdateXML));
                return (UpdateXML)sz.Deserialize(sr);
            }
        }
    }

    public class UpdateFile
    {
        public string Filename { get; set; }
        public string Version { get; set; }
        public string Url { get; set; }

        public UpdateFile()
        {
        }

        /// <summary>
        /// Returns Filename, which is null for an entry whose Filename was never set.
        /// </summary>
        public override string ToString()
        {
            return Filename;
        }
    }
}
