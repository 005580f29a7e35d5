/*
 * Splits "hive\\subkey,valueName" strings and maps hive names to open registry roots. For
 * "HKLM\\Software\\App,Version" the class is "HKLM", the key is "Software\\App" and the value is
 * "Version".
 */
using System;
using Microsoft.Win32;

namespace setup.Support
{
    public static class RegistryFunctions
    {
	    /// <summary>
	    /// Matching is exact and case-sensitive, and only the current-user and local-machine hives
	    /// are accepted; anything else throws.
	    /// </summary>
	    public static RegistryKey getRegistryKeyOnValue(string val)
	    {
			if(val == "HKEY_CURRENT_USER" || val == "HKCU")
				 return Registry.CurrentUser;
			if(val == "HKEY_LOCAL_MACHINE" || val == "HKLM")
				 return Registry.LocalMachine;

				 
		    throw new Exception("Unknown value for registry key type '" + val + "'");
	    }
	    
	    public static string getRegistryClass(string reg_string)
	    {
		    string[] str;
		    string ret;
		    
		    try{
			// Splits on the backslash only, so text after a comma stays in the class when the
			// string has no backslash, for example "HKLM,Ver".
			str = reg_string.Split('\\');
			ret = str[0];
		    }catch{
			throw;
		    }
		    
		    return ret;
	    }
	    
	    public static string getRegistryKey(string reg_string)
	    {
		    string[] parts, keyParts;
		    
		    parts = reg_string.Split(',');
		    if(parts.Length < 1)
		    {
			    throw new Exception("improperly formatted registry string. Missing ','?");
		    }
		    
		    keyParts = parts[0].Split('\\');
		    if(parts.Length < 1)
			    throw new Exception("improperly formatted registry string. No '\\' found to split on");
		    
		    // Drops the first segment, the hive, and rejoins the rest; "HKLM" alone gives an empty
		    // key.
		    return String.Join("\\", keyParts, 1, keyParts.Length - 1);
	    }

	    public static string getRegistryValue(string reg_string)
	    {
		    string[] parts;
		    
		    parts = reg_string.Split(',');
		    if(parts.Length < 1)
		    {
			    throw new Exception("improperly formatted registry string");
		    }
		    
		    string valueName = parts[1];
		    if(valueName == null) return "";
		    return valueName;
	    }
	    
	    public static RegistryData parseRegistryString(string reg)
	    {
		    RegistryData data = new RegistryData();
		    // The value name is read only when a comma is present; otherwise it is the empty
		    // string.
		    if(!reg.Contains(","))
		    {
			    data.Value    = "";
		    }else{
			    data.Value    = getRegistryValue(reg);
		    }
		    
		    data.Class    = getRegistryClass(reg);
		    data.Key      = getRegistryKey(reg);
		    
		    return data;

	    }
    }
}
