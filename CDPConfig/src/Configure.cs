/*
 * Loads the display strings for one language from the static XML configuration into a key-to-text
 * table, then answers label lookups from that table. Configuration must be assigned before
 * LoadLanguage runs, and LoadLanguage must run before getLabelFromKey. The singleton instance
 * holds no state of its own, because all data lives in static fields.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Xml;

namespace CDPConfig
{
    public class Configure
    {

        /// <summary>
        /// Singleton
        /// </summary>
        private static Configure instance = null;
        public static XmlDocument Configuration;
        /// <summary>
        /// Maps a label name to its text for the loaded language, and stays null until LoadLanguage
        /// runs.
        /// </summary>
        public static Hashtable ObjectStrings;

        /// <summary>
        /// Constructor
        /// </summary>
        private Configure() { }

        /// <summary>
        /// Instance
        /// </summary>
        public static Configure Instance
        {
            get
            {
                if (instance == null) {
                    instance = new Configure();
                }
                return instance;
            }
        }

        public static void LoadLanguage( string language )
        {
            try
            {
                if( ObjectStrings != null )
                    ObjectStrings.Clear();
                // A fresh table per load keeps labels from a previously loaded language from
                // lingering.
                ObjectStrings = new Hashtable();


                XmlNodeList nodelist = Configuration.GetElementsByTagName( "LANGUAGE" );
                if( nodelist == null ) throw new Exception( "Missing Language tag" );

                foreach( XmlNode lang in nodelist )
                {
                    string name = lang.Attributes.GetNamedItem( "name" ).Value;
                    // Every LANGUAGE element with this name adds its labels, and a repeated name
                    // key makes Hashtable.Add throw.
                    if( name == language )
                    {
                        // Every child element must carry name and value attributes, or loading stops
                        // with an exception; comments and other non-element nodes are skipped.
                        foreach( XmlNode label in lang.ChildNodes )
                        {
                            if( label.NodeType != XmlNodeType.Element ) continue;
                            XmlNode key = label.Attributes.GetNamedItem( "name" );
                            XmlNode value = label.Attributes.GetNamedItem( "value" );
                            if( key == null || value == null ) throw new Exception( "Missing important tag data (name or value)" );
                            ObjectStrings.Add( key.Value, value.Value );
                        }
                    }
                }
            }
            catch
            {
                // Rethrowing keeps the original stack trace for the caller.
                throw;
            }
        }

        public static string getLabelFromKey( string key )
        {
            string rtn = ( string ) ObjectStrings[ key ];
            // Any key containing "groupBox" yields "", even if translated. An untranslated key
            // such as "btnSave" comes back unchanged.
            if( key.Contains( "groupBox" ) ) return "";
            if( rtn == null ) return key;
            return rtn;
        }

    }
}
