using System.Windows.Forms;

using CubicOrange.Windows.Forms.ActiveDirectory;


namespace setup.Support
{
	/// <summary>
	/// A form carrying a single action string, kept in a public field and exposed through virtual
	/// accessors.
	/// </summary>
	public class PreInstallCheckFail: FormsBase
	{
	    	public string action;

		public virtual void  setAction(string action)
		{
			this.action = action;
		}
		public virtual string getAction()
		{
			return action;
		}
	}
}
