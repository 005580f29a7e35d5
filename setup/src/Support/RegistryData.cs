/*
 * Holds the three parts that parseRegistryString splits from a registry string: the hive name, the
 * subkey path and the value name.
 */
using Microsoft.Win32;


namespace setup.Support
{
    public class RegistryData
    {
	private string _class;
	private string _key;
	private string _value;
	
	public string Class
	{
		get { return this._class; }
		set { this._class = value; }
	}
	public string Key
	{
		get { return this._key; }
		set { this._key = value; }
	}
	public string Value
	{
		get { return this._value; }
		set { this._value = value; }
	}
    }
}
