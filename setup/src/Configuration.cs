/*
 * Holds the installer's shared static state and the XML lookups the setup forms use for screen
 * order, upgrade rules and localized text. The documents, the logger and InstallerConfiguration
 * must be assigned before any method here runs, because each one is dereferenced directly. The
 * navigation helpers scan the first SCREEN element's children by name and return a next or
 * previous key, which callers pass to DialogRegistry.getNextDialog. Text lookups start at a
 * LANGUAGE node and walk its siblings by an index attribute.
 */
using System;
using System.Xml;
using System.Collections.Specialized;

namespace setup
{
    static class Configuration
    {
        public static Logger Log;
        public static XmlDocument LanguageXML;
        public static XmlDocument SetupDirectivesXML;
        public static string defaultLanguage = "English";
        public static PreTests PreTests;
        public static PreTestRegistry PreTestReg;
        public static NameValueCollection InstallerConfiguration;
        public static InstallerCall Install;

	public static bool UpgradeMode()
	{
		// Only the exact string TRUE turns upgrade mode on. A missing key gives null, and values
		// such as true, or TRUE,TRUE when two values are joined by the collection, give false.
		string mode = Configuration.InstallerConfiguration.Get("UPGRADE_MODE");
		if(mode == null) { return false; }
		else if(mode == "TRUE") { return true; }
		return false;
	}

        public static String showScreenOnPretestFail(string name)
        {
            XmlNodeList failScreens = Configuration.SetupDirectivesXML.GetElementsByTagName("SHOWONPRETESTFAIL");
            // Only the first SHOWONPRETESTFAIL element is searched, and each of its children must
            // carry a name attribute or the Value read throws. A match without a form attribute
            // returns an empty string, the same as no match.
            foreach (XmlNode screen in failScreens[0].ChildNodes)
            {
                string screenName = screen.Attributes.GetNamedItem("name").Value;
                if (screenName == name)
                {
                    XmlNode form = screen.Attributes.GetNamedItem("form");
                    if (form == null) { return ""; }
                    return form.Value.ToString();
                }
            }
            return "";
        }

	    public static Boolean showScreenOnUpgrade(string name)
	    {
		    // Outside upgrade mode every screen is shown. In upgrade mode a screen is hidden only
		    // when show_on_upgrade is exactly false or FALSE, so False, a missing attribute or an
		    // unknown name all show it.
		    if(!UpgradeMode()) { return true; }

            XmlNodeList screens = Configuration.SetupDirectivesXML.GetElementsByTagName("SCREEN");
            foreach (XmlNode screen in screens[0].ChildNodes)
            {
                string screenName = screen.Attributes.GetNamedItem("name").Value;
                if (screenName == name)
                {
                    XmlNode show_on_upgrade = screen.Attributes.GetNamedItem("show_on_upgrade");
		    if(show_on_upgrade == null){ return true; }
		    if(show_on_upgrade.Value == "false") { return false; }
		    if(show_on_upgrade.Value == "FALSE") { return false; }
		    return true;
		    }
	    }
	    return true;
	    }
	
	    public static String getPreviousSiblingNodeOnName(XmlNodeList nodes, string name)
	    {
	        // Returns the previous attribute of the first node whose name matches, or null when
	        // none matches; getNextDialog rejects that null with an exception.
	        for (int i = 0; i < nodes.Count; i++)
	        {
	                string nodeName = nodes[i].Attributes.GetNamedItem("name").Value;
	                if (nodeName == name)
	                {
	                        return nodes[i].Attributes.GetNamedItem("previous").Value;
	                }
	        }
	
	        return null;
	    }
	
	    public static String getNextSiblingNodeOnName(XmlNodeList nodes, string name)
	    {
	        for (int i = 0; i < nodes.Count; i++)
	        {
	                string nodeName = nodes[i].Attributes.GetNamedItem("name").Value;
	                if (nodeName == name)
	                {
	                        return nodes[i].Attributes.GetNamedItem("next").Value;
	                }
	        }
	
	        return null;
	    }
	
	    public static XmlNode getLanguageRootNode(string language)
        {
            int i;
            XmlNodeList lnodes = LanguageXML.GetElementsByTagName("LANGUAGE");
            // The comparison is exact and case-sensitive, the first matching LANGUAGE element
            // wins, and null means there is no such language.
            for (i = 0; i < lnodes.Count; i++)
            {
                XmlNode nodename = lnodes[i].Attributes.GetNamedItem("name");
                if (nodename.InnerText == language)
                {
                    return lnodes[i];
                }
            }
            return null;
        }

        public static XmlNode getLanguageChild(string language)
        {
            return Configuration.getLanguageRootNode(Configuration.defaultLanguage).FirstChild.FirstChild;
        }

        /// <summary>
        /// Walks forward from node through its following siblings only. For example, if node is the
        /// third child, the first two children are never checked.
        /// </summary>
        public static XmlNode getSiblingNodeOnAttribute(XmlNode node, string AttrKey, string Attr)
        {
            if (node == null)
            {
                return null;
            }
            try
            {
                // Every sibling visited must have the AttrKey attribute, because a missing one
                // makes GetNamedItem return null and the Value read throw; that exception is
                // logged and rethrown unchanged.
                do
                {
                    string  name = node.Attributes.GetNamedItem(AttrKey).Value;
                    if (name != null)
                    {
                        if (name == Attr)
                        {
                            return node;
                        }
                    }
					node = node.NextSibling;
                }
                while (node != null);
            }
            catch (Exception e)
            {
                Log.write(e.Message);
                throw;
            }
            return null;
        }
    }
}
