using System;
using Microsoft.Win32;

namespace setup.Support
{
    public static class RegistryFunctions
    {
	    /// <summary>
	    /// Accepts only the long or short names of HKCU and HKLM; anything else throws.
	    /// </summary>
	    public static RegistryKey getRegistryKeyOnValue(string val)
	    {
			if(val == "HKEY_CURRENT_USER" || val == "HKCU")
				 return Registry.CurrentUser;
			if(val == "HKEY_LOCAL_MACHINE" || val == "HKLM")
				 return Registry.LocalMachine;

				 
		    throw new Exception("Unknown value for registry key type '" + val + "'");
	    }
	    
	    /// <summary>
	    /// Returns the text before the first backslash, so input without one comes back whole.
	    /// </summary>
	    public static string getRegistryClass(string reg_string)
	    {
		    string[] str;
		    string ret;
		    
		    try{
			str = reg_string.Split('\\');
			ret = str[0];
		    }catch{
			throw;
		    }
		    
		    return ret;
	    }
	    
	    public static string getRegistryKey(string str)
	    {
		    string reg_temp = str;		    
		    string[] str1, str2;
		    string ret;
		    
		    str1 = reg_temp.Split(',');
		    if(str1.Length < 1)
		    {
			    throw new Exception("improperly formatted registry string. Missing ','?");
		    }
		    
		    str2 = str1[0].Split('\\');
		    if(str1.Length < 1)
			    throw new Exception("improperly formatted registry string. No '\\' found to split on");
		    
		    // Drops the root segment, so "HKLM" alone gives an empty key.
		    ret = String.Join("\\", str2, 1, str2.Length - 1);
		    return ret;
	    }

	    public static string getRegistryValue(string ret)
	    {
		    string value_temp;
		    string[] split1;
		    
		    value_temp = ret;
		    split1 = value_temp.Split(',');
		    if(split1.Length < 1)
		    {
			    throw new Exception("improperly formatted registry string");
		    }
		    
		    string arg1 = split1[0];
		    // Only the text between the first and second commas is used as the value name.
		    string arg2 = split1[1];
		    if(arg2 == null) return "";
		    return arg2;
	    }
	    
	    /// <summary>
	    /// Expects "ROOT\path,value". For example, "HKLM\Software\A,Path" gives Class "HKLM", Key
	    /// "Software\A" and Value "Path". Without a comma, Value is empty.
	    /// </summary>
	    public static RegistryData parseRegistryString(string reg)
	    {
		    RegistryData data = new RegistryData();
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
