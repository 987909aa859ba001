/*
 * Holds a user's settings and database file locations and writes them to DbLocation.xml. Serialize
 * hands the whole object to XmlSerializer, so every public field below is written as an XML
 * element.
 */
using System;
using System.Xml.Serialization;
using System.IO;



namespace DorsaVan
{
    /// <summary>
    /// Summary description for DBLocation
    /// </summary>
    /// 
    [Serializable]
    public class DbLocation
    {


        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to build this type.
        /// </summary>
        public DbLocation()
        {
        }
        public  DbLocation(string userSettingLocation, string userDbLocation, string userDbBackupLocation, string userSettingsLocationData )
        {
            UserSettingsLocationString = userSettingLocation;
            UserSettingsLocationData = userSettingLocation;
            UsersDbLocationString = userDbLocation;
            UsersDbBackupLocation = userDbBackupLocation;
            UserSettingsLocationData = userSettingsLocationData;
        }

        #region Properties
        public int BrowsersSetting;
        public string UserSettingsLocationString = "";
        public string UserSettingsLocationData = "";
        public string UsersDbLocationString = "";
        public string UsersDbBackupLocation = "";
        #endregion

        
        public void Serialize( string applicationDataPath)
        {
            var x = new XmlSerializer(typeof(DbLocation));


            // The file name is simply appended, so applicationDataPath must end with a directory
            // separator. An existing file is replaced.
            TextWriter text = new StreamWriter(applicationDataPath + "DbLocation.xml");

            x.Serialize(text, this);


            // Closing flushes buffered text; without it the XML on disk can be cut short.
            text.Close();
        }

    }
}
