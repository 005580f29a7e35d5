/*
 * Starts the installer: it opens the log, stops a running service and reads the arguments, then
 * loads the language and setup XML files into the shared Configuration state before the start form
 * opens. The loaders run in a fixed order because later ones read what earlier ones stored: the
 * pre-tests resolve their texts through the language document, and the defaults and installer
 * calls read the setup document. Any exception while loading shows a generic error and ends setup,
 * while InstallerExitException ends it with no message.
 */
using System;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Xml;
using System.ComponentModel;
using System.DirectoryServices;
using System.ServiceProcess;

namespace setup
{
    static class Setup
    {
	/// <summary>
	/// Relative paths, so both files are looked up under conf in the current working directory; the
	/// -setupxml argument can replace this one.
	/// </summary>
	static string setupXMLFile = ".\\conf\\setup.xml";
	static string LanguageXMLFile = ".\\conf\\language.xml";
	
	/// <summary>
	/// Only "-setupxml &lt;path&gt;" is recognised; other arguments are ignored. The flag without a
	/// path after it ends setup quietly.
	/// </summary>
	static void parseArguments(string[] args)
        {
	   for(int i = 0; i < args.Length; i++)
	   {
	        if(args[i].Equals("-setupxml"))
		{
		    // A trailing -setupxml with nothing after it throws InstallerExitException, which Main
		    // catches and returns from without a message.
		    if(i + 1 == args.Length)
		    {
		        Application.Exit();	    
		        throw new InstallerExitException("");
		    }
		
		    setupXMLFile = args[i+1];
		    Configuration.Log.write("Using xml: " + setupXMLFile);
		    // Skips the path just used, so a path that reads "-setupxml" is not taken as another
		    // flag; when the flag repeats, the last path wins.
		    i++;	   
		}
	}
	}

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
			// log setup activity to disk for possible tech-support calls
			try
			{
		            // Created first because every later step, including StopService, writes to
		            // this log.
		            Configuration.Log = new Logger("setup.log");
			    // Failures are only logged inside StopService, so a missing or stuck service does
			    // not stop setup; the wait is capped at 30 seconds.
			    StopService("cdpserver", 30000);
				
			    parseArguments(args);
				Configuration.PreTests = new PreTests();
				Configuration.PreTestReg = new PreTestRegistry();
				Configuration.Install = new InstallerCall();

				Configuration.InstallerConfiguration = new NameValueCollection();

				// Languages must load before the pre-tests, which look up their display and
				// message texts in the language document.
				LoadLanguages();
				LoadSetupDirectives();
				LoadPreTests();
				LoadDefaultValues();
				LoadInstallData();
			}
		catch (InstallerExitException)
		  {
		      // Dont show a message
		      return;
		  }
		  catch(Exception exception)
		  {
		  	MessageBox.Show(
				"Setup failed to initialize correctly.",
				"Error"
			);
			
			// The log can still be null here if creating it was what threw.
			if(Configuration.Log != null)
			{
				Configuration.Log.write(exception.Message);
				Configuration.Log.write(exception.StackTrace);
			}
			return;
		  }
		
			// Both calls must come before the first form is created, so they run only after
			// loading has succeeded.
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			try
			{
			   DialogRegistry.Init();
			   
			   Application.Run(new StartForm());
                        }
                        catch (System.Exception badness)
                        {
			   Configuration.Log.write("Exception encountered inside of installer");
			   Configuration.Log.write(badness.Message);
			   Configuration.Log.write(badness.StackTrace);
                           MessageBox.Show("A fatal error occurred in the installer. Please contact support at support@belvofen.com." );
			}
                
        }

	/// <summary>
	/// Stores PRODUCT, VERSION, a derived PRODUCT_TITLE and each DEFAULTS entry in the shared
	/// name/value collection.
	/// </summary>
	static private void LoadDefaultValues()
	{
		// Get product name, version and name from XML file
		const string tag = " Installer";

		try
		{

			XmlNodeList ProductElement = Configuration.SetupDirectivesXML.GetElementsByTagName("PRODUCT");
			if(ProductElement.Count > 0)
			{
				Configuration.InstallerConfiguration.Set("PRODUCT", ProductElement[0].InnerText);
			}
			
			XmlNodeList VersionElement = Configuration.SetupDirectivesXML.GetElementsByTagName("VERSION");
			if(VersionElement.Count > 0)
			{
				Configuration.InstallerConfiguration.Set("VERSION", VersionElement[0].InnerText);
			}

			// With PRODUCT "Foo" and VERSION "2.1" the title is "Foo (2.1) Installer"; a missing
			// element gives null from Get, which concatenates as empty text, giving " ()
			// Installer".
			var name = Configuration.InstallerConfiguration.Get("PRODUCT") + " (" + Configuration.InstallerConfiguration.Get("VERSION") + ")" + tag;
			Configuration.InstallerConfiguration.Set("PRODUCT_TITLE", name); 

			// Get the defaults section and stuff it in our environment
			XmlNodeList DefaultsElement = Configuration.SetupDirectivesXML.GetElementsByTagName("DEFAULTS");
			// Only the first DEFAULTS element is read, and each child must have name and value
			// attributes.
			foreach(XmlNode c in DefaultsElement[0].ChildNodes)
			{
				XmlAttributeCollection attribs = c.Attributes;
				var key 	= attribs.GetNamedItem("name").Value;
				var value 	= attribs.GetNamedItem("value").Value;

				if(key == null) throw new Exception("Key for setup defaults must have a name");
				if(value == null) value = "";

				// NameValueCollection.Add appends rather than replaces, so a repeated name reads
				// back as comma-joined values, for example "a,b".
				Configuration.InstallerConfiguration.Add(key, value);				
			}
		}
		catch{ throw; }
	}
	
	
	static private void LoadLanguages()
	{
		try
		{
			Configuration.Log.write("Loading " + LanguageXMLFile);
                	Configuration.LanguageXML = new XmlDocument();
			Configuration.LanguageXML.Load(LanguageXMLFile);	
		}
		catch (Exception ex) 
 		{  	
			Configuration.Log.write(ex.Message);
			throw new Exception("Could not open " + LanguageXMLFile); 
		}
	}
	
	/// <summary>
	/// Builds one InstallerCallData for each INSTALLER element, whatever its arch, and queues it on
	/// Configuration.Install; only the entry matching this process's architecture has its file
	/// pattern checked.
	/// </summary>
	public static void LoadInstallData()
	{
		setup.Tests.Architecture a = new setup.Tests.Architecture();

       string ArchType = a.GetArchitecture();
	    
		XmlNodeList InstallerElement = Configuration.SetupDirectivesXML.GetElementsByTagName("INSTALLER");
		foreach(XmlNode c in InstallerElement)
		{
			var data = new InstallerCallData();
			foreach(XmlNode d in c.ChildNodes)
			{
				if(d.Name == "filename")            { data.Filename = d.InnerText; }
				if(d.Name == "variable")            { data.InstallerVariable = d.InnerText; }
				if(d.Name == "arch")                { data.Arch = d.InnerText; }
				// This check runs after every child once arch has matched, so filename must come
				// before arch in the XML for the glob to see it, and the glob is repeated for each
				// later child.
				if(ArchType == data.Arch)
				{
					Configuration.Log.write("Attempting to locate file: " + data.Filename);
					string[] files = FileGlob.GetFiles(data.Filename);
					// When no file matches, the user is told and setup ends through
					// InstallerExitException, so Main shows no second message.
					if(files.Length == 0)
					{
					    MessageBox.Show("The BelvoFen Installer could not find files associated with your machine architecture. Please check to make sure that you have selected the correct installer for your machine type.", "Error");
					    throw new InstallerExitException("");
					}	
				}
				
				// Each cmdline child adds its value and variable attributes as a pair; a missing
				// attribute throws and aborts loading.
				if(d.Name == "cmdline"){
				    string value    = d.Attributes.GetNamedItem("value").Value;
				    string variable = d.Attributes.GetNamedItem("variable").Value;
				    data.CommandLineArguments.Add(value, variable);
				}
			}	

			Configuration.Install.InstallerData.Add(data);
		}

	}
	
	/// <summary>
	/// Rebuilds the pre-test list from the children of the first PRETEST element. Missing name,
	/// display, critical, value, failmsg, passmsg or show attributes throw, which Main reports as
	/// an initialisation failure; variable, err_page and showexpected are optional.
	/// </summary>
	public static void LoadPreTests()
	{
		Configuration.PreTests.Clear();		
		XmlNodeList PreTestElement = Configuration.SetupDirectivesXML.GetElementsByTagName("PRETEST");
		foreach(XmlNode c in PreTestElement[0].ChildNodes)
		{
		    try
		    {
			XmlAttributeCollection attribs = c.Attributes;

			PreTestData PreTest = new PreTestData();
			
			// fail hard on name, display, critical and value fields
			
			try
			{
				PreTest.TestName = attribs.GetNamedItem("name").Value;
			}
			catch(Exception e)
			{
				Configuration.Log.write("'name' was not found in setup configuration");
				Configuration.Log.write(e.Message);
				throw;
			}
			
			// get index from language.xml
			try
			{
				string display = attribs.GetNamedItem("display").Value;
                XmlNode n = Configuration.getSiblingNodeOnAttribute(
					Configuration.getLanguageChild(
						Configuration.defaultLanguage
					), "index", display);

				// An index missing from the language file hides the test rather than failing; the
				// same holds for failmsg and passmsg.
				if(n == null)
				{
					PreTest.Show = false;
				}
				else
				{
					PreTest.DisplayName = n.Attributes.GetNamedItem("value").Value;
				}
			}
			catch(Exception e)
			{
				Configuration.Log.write("'display' was not found in setup configuration");
				Configuration.Log.write(e.Message);
				throw;
			}
			
			
			// variable
			try
			{
				PreTest.variable = attribs.GetNamedItem("variable").Value;
			}
			catch
			{
				// Only logged, so a test without a variable leaves it null.
				Configuration.Log.write("'variable' was not found in setup configuration"); 
			}
										
					
			try
			{
				string critical = attribs.GetNamedItem("critical").Value;
				if(critical == "true")
					PreTest.isCritical = true;
				else if(critical == "false")
					PreTest.isCritical = false;
				else
				{
					bool parsed;
					// Any other text goes through bool.TryParse, which ignores case, so "True"
					// gives true and unparsable text gives false.
					bool.TryParse(critical, out parsed);
					PreTest.isCritical = parsed;
				}
					
			}
			catch(Exception e)
			{
				Configuration.Log.write("'critical' was not found in setup configuration");
				Configuration.Log.write(e.Message);
				throw;
			}
			
			
			try
			{
				string test= attribs.GetNamedItem("value").Value;

				// An empty value leaves testValue at its "" default and testValueDisplay null.
				if(test.Length > 0)
				{
					PreTest.testValueDisplay = test;
					long myInt;
					long multiple;

					multiple = 1;

					// For "512M" the text becomes "512m", multiple becomes 1048576 and the stored
					// value 536870912; suffixes are tested k, m, then g, so a later match replaces
					// the earlier multiple.
					if(char.IsDigit(test.ToCharArray()[0]) && !test.Contains(":"))
					{
						// convert the incoming value to its numeric
						test = test.ToLower();
						if(test.Contains("k"))
						{
							multiple = 1024;
							test = test.Replace("k","");
						}
								
						if(test.Contains("m"))
						{
							multiple = 1048576;
							test = test.Replace("m","");
						}
								
						if(test.Contains("g"))
						{
							multiple = 1073741824;
							test = test.Replace("g","");
						}
					
					
						// Text that still fails to parse leaves myInt at 0, so the stored value
						// becomes "0".
						Int64.TryParse(test, out myInt);
						myInt = myInt * multiple;
						PreTest.testValue = myInt.ToString();
					}
					else
					{
						// Values starting with a non-digit, or containing ':', are kept verbatim.
						PreTest.testValue = test;
					}
				}
			}
		    	catch(Exception e)
		    	{
				Configuration.Log.write("'value' was not found in setup configuration");
			        Configuration.Log.write(e.Message);
				throw;
			}

			try
			{
				// A missing err_page is swallowed and leaves errorHtmlPage null.
				string err_page = attribs.GetNamedItem("err_page").Value;
				
				// check for existance only, we need the actual value later.
                XmlNode n = Configuration.getSiblingNodeOnAttribute(
					Configuration.getLanguageChild(
						Configuration.defaultLanguage
					), "index", err_page);
				
				PreTest.errorHtmlPage = err_page;
			}
			catch
			{
			}
			
			try
			{
				string failmsg = attribs.GetNamedItem("failmsg").Value;
                XmlNode n = Configuration.getSiblingNodeOnAttribute(
					Configuration.getLanguageChild(
						Configuration.defaultLanguage
					), "index", failmsg);

				if(n == null)
				{
					PreTest.Show = false;
				}
				else
				{
					PreTest.failMessage = n.Attributes.GetNamedItem("value").Value;
				}
			}
			catch(Exception e)
			{
				Configuration.Log.write("'failmsg' was not found in setup configuration");
				Configuration.Log.write(e.Message);
				throw;
			}
			
			try
			{
				string passmsg = attribs.GetNamedItem("passmsg").Value;
                XmlNode n = Configuration.getSiblingNodeOnAttribute(
					Configuration.getLanguageChild(
						Configuration.defaultLanguage
					),
					 "index", passmsg
				);

				if(n == null)
				{
					PreTest.Show = false;
				}
				else
				{
					PreTest.passMessage = n.Attributes.GetNamedItem("value").Value;
				}
			}
			catch(Exception e)
			{
				Configuration.Log.write("'passmsg' was not found in setup configuration");
				Configuration.Log.write(e.Message);
				throw;
			}
			try
			{
				// Defaults to true before the lookup, so an absent attribute, whose exception is
				// swallowed below, keeps it true; values other than yes or no also keep true.
				PreTest.ShowExpected = true;
				string show_expected = attribs.GetNamedItem("showexpected").Value;
				if(show_expected != null)
				{
				    if(show_expected == "yes")
					    PreTest.ShowExpected = true;
				    if(show_expected == "no")
					    PreTest.ShowExpected = false;
				}
			}
			catch{}
			try
			{
				// Read last, so "yes" or "no" here overrides any hiding caused by unknown language
				// indexes above; other values leave Show as it was.
				string show = attribs.GetNamedItem("show").Value;
				if(show == null)
				{
					PreTest.Show = true;
				}
				else
				{
				    if(show == "yes")
				    	PreTest.Show = true;
			            if(show == "no")
				    	PreTest.Show = false;
				}
			}
			catch(Exception e)
			{
				Configuration.Log.write("'show' was not found in setup configuration");
				Configuration.Log.write(e.Message);
				throw;
			}

			Configuration.PreTests.Add(PreTest);
		    }
		    catch(Exception e)
		    {
			// Each failure is logged a second time here with its stack trace before it is rethrown
			// to Main.
			Configuration.Log.write(e.Message);
			Configuration.Log.write(e.StackTrace);
		        throw;
		    }
            }
	}

	/// <summary>
	/// Wraps any load or parse error in a generic exception naming the file, after logging the
	/// original message.
	/// </summary>
	static private void LoadSetupDirectives()
	{
		try
		{
			Configuration.Log.write("Loading " + setupXMLFile);
                	Configuration.SetupDirectivesXML = new XmlDocument();
			Configuration.SetupDirectivesXML.Load(setupXMLFile);	
		}
		catch (Exception ex) 
 		{  
			Configuration.Log.write(ex.Message);
			throw new Exception("Could not open " + setupXMLFile); 
		}
	}

    /// <summary>
    /// Waits up to the timeout for the service to reach Stopped; a missing service, a denied stop
    /// or a timeout is caught and logged, so the caller always continues.
    /// </summary>
    public static void StopService(string serviceName, int timeoutmillisec)
    {
        try
        {
            TimeSpan timeout = TimeSpan.FromMilliseconds(timeoutmillisec);
            using (ServiceController sc = new ServiceController(serviceName))
            if (sc.Status.Equals(ServiceControllerStatus.Running))
            {
            	Configuration.Log.write("Stopping service " + serviceName);	
                sc.Stop();
                sc.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
	        Configuration.Log.write("Service " + serviceName + " stopped.");	
            }
        }
        catch (Exception e)
        {
	    Configuration.Log.write("Could not stop service " + serviceName);	
	    Configuration.Log.write(e.Message);
        }
    }

    }
}
