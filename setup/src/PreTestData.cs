/*
 * Holds one pre-install check as read from a PRETEST child in the setup XML: its name,
 * language-resolved display and message texts, the expected value and whether it is critical or
 * shown, plus its pass and tested state. The loader fills it, and PreTests keeps the list.
 */
using System.Windows.Forms;


using System.Resources;
using System.ServiceProcess;

using setup.Support;

namespace setup
{
	public class PreTestData
	{
		string _TestName;
		bool _Show;
		
		bool _Critical;
		string _DisplayName;
		bool _isPassed;
		bool _isTested;

		string _failMessage;
		string _passMessage;
		/// <summary>
		/// Names the InstallerConfiguration key a test writes its result under; it stays null when
		/// the attribute is absent.
		/// </summary>
		string _variable;
		
		/// <summary>
		/// For a value starting with a digit and without ':', this holds the byte count with any
		/// k/m/g suffix applied, for example "4G" becomes "4294967296"; otherwise it holds the text
		/// as written.
		/// </summary>
		string _testValue;
		string _testValueDisplay;
		/// <summary>
		/// Holds the language index given in err_page, not the resolved text.
		/// </summary>
		string _errorHtmlPage;
		bool _showExpected;

		public string TestName
		{
			get { return this._TestName; }
			set { this._TestName = value; }
		}
		
		public bool isCritical
		{
			get { return this._Critical; }
			set { this._Critical = value; }
		}
		
		public string DisplayName
		{
			get { return this._DisplayName; }
			set { this._DisplayName = value; }
		}
		public string testValue
		{
			get { return this._testValue; }
			set { this._testValue = value; }
		}
		public string testValueDisplay
		{
			get { return this._testValueDisplay; }
			set { this._testValueDisplay = value; }
		}
		
		public bool isPassed
		{
			get { return this._isPassed; }
			set { this._isPassed = value; }
		}
		public bool Show
		{
			get { return this._Show; }
			set { this._Show = value; }
		}
		public bool ShowExpected
		{
			get { return this._showExpected; }
			set { this._showExpected = value; }
		}		
		public bool isTested
		{
			get { return this._isTested; }
			set { this._isTested = value; }			
		}
		
		public string failMessage
		{
			get { return this._failMessage; }
			set { this._failMessage = value; }
		}
		
		public string passMessage
		{
			get { return this._passMessage; }
			set { this._passMessage = value; }
		}
		
		public string variable
		{
			get { return this._variable; }
			set { this._variable = value; }
		}
		
		public string errorHtmlPage
		{
			get { return this._errorHtmlPage; }
			set { this._errorHtmlPage = value; }
		}
		
		/// <summary>
		/// Only the fields set here get defaults: tests start shown, untested and not passed, while
		/// the message, variable, display value and error-page fields stay null and ShowExpected
		/// stays false until the loader sets it.
		/// </summary>
		public PreTestData()
		{
			this.TestName = "";
			this.isCritical = false;
			this.DisplayName = "";
			this.testValue = "";
			this.isPassed = false;
			this.isTested = false;
			this.Show = true;
		}
	}
}
