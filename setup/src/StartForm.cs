/*
 * Builds the first wizard page, which Main runs after Configuration is loaded. On Load it takes
 * the window title from PRODUCT_TITLE, fills the language list and sets each control's text from
 * the default language. Choosing another language rewrites Configuration.defaultLanguage, which is
 * shared static state, and refreshes the text. Navigation, cancel and closing are handed on to
 * FormsBase.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;

using setup.Support;

namespace setup
{
        /// <summary>
        /// Welcome page: fills the language list from language.xml and sets the control text from
        /// the chosen language's strings.
        /// </summary>
        public class StartForm : FormsBase
	{
                private System.ComponentModel.IContainer components;
		private Label WelcomeText;
		private Panel LogoPanel;
		private Button NextButton;
		private Button CancelBtn;
		private Label WizardInfo;
		private Label ClickNextLabel; 
		private ComboBox LanguageConfig;
		private GroupBox groupBox1;

		public StartForm()
		{
			InitializeComponent();
		}

                public override string XmlName()
                {
                   return "StartForm";
                }

		#region events
		private void StartForm_Load(object sender, EventArgs e)
		{
			// window title
			this.Text = Configuration.InstallerConfiguration.Get("PRODUCT_TITLE");

			// load languages
			XmlNodeList LanguageList = Configuration.LanguageXML.GetElementsByTagName("LANGUAGE");
			// Each LANGUAGE element is listed by its "name" attribute. An element carrying a
			// "default" attribute becomes Configuration.defaultLanguage, and the last such element
			// wins.
			for(int i = 0; i < LanguageList.Count; i++ )
			{
				// A LANGUAGE element without a "name" attribute throws NullReferenceException on
				// Value, and the catch only rethrows it, so Load fails.
				try
				{
					XmlNode name = LanguageList[i].Attributes.GetNamedItem("name");
					XmlNode defaultAttribute = LanguageList[i].Attributes.GetNamedItem("default");
					
					if(defaultAttribute != null)
					{
						Configuration.defaultLanguage = name.Value;
					}
					this.LanguageConfig.Items.Add(name.Value);
				}
				catch
				{
					throw;
				}
			}
			// The list is sorted, so the default is selected by value rather than by position.
			this.LanguageConfig.SelectedItem = Configuration.defaultLanguage;

			// fetch global language strings for this page
			AssignValuesToControls(
				Configuration.getLanguageRootNode(Configuration.defaultLanguage)
			);
		}
		
		/// <summary>
		/// Each control's text comes from the sibling whose "index" attribute matches the control
		/// name, starting at the node's first grandchild, and is read from its "value" attribute. A
		/// missing entry surfaces as NullReferenceException and ends the program.
		/// </summary>
		private void AssignValuesToControls(XmlNode list)
		{
			if(list == null)
			{
				MessageBox.Show("List was null");
				// Application.Exit only asks the message loops to end, so the return is still
				// needed to keep list from being dereferenced.
				Application.Exit();
				return;
			}

			// Every lookup restarts at the same first grandchild, so the five entries may appear
			// in any order under it.
			try
			{
				// assign values based on indexes
		        XmlNode n = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "NextButton");
				NextButton.Text = n.Attributes.GetNamedItem("value").Value;
				n = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "CancelBtn");
				CancelBtn.Text = n.Attributes.GetNamedItem("value").Value;
				n = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "WizardInfo");
				WizardInfo.Text = n.Attributes.GetNamedItem("value").Value;
				n = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "ClickNextLabel");
				ClickNextLabel.Text = n.Attributes.GetNamedItem("value").Value;
				n = Configuration.getSiblingNodeOnAttribute(list.FirstChild.FirstChild, "index", "WelcomeText");
				WelcomeText.Text = n.Attributes.GetNamedItem("value").Value;
			}
			catch(NullReferenceException nre)
			{
			    // Only NullReferenceException is caught here; any other exception from the lookups
			    // goes on to the caller.
			    MessageBox.Show("Failed to get control text" + nre.StackTrace);	
			    Application.Exit();
			}


		}
		
		/// <summary>
		/// Matches the selected text against each element's "name" attribute, the one Load filled
		/// the list from. With duplicate names, the last match applied wins. The chosen language
		/// becomes the default that every later page and the pre-install checks read.
		/// </summary>
		private void LanguageConfig_SelectionChangeCommitted(object sender, EventArgs e)
		{
			XmlNodeList LanguageList = Configuration.LanguageXML.GetElementsByTagName("LANGUAGE");			
			for(int i = 0; i < LanguageList.Count; i++)
			{
				XmlNode name = LanguageList[i].Attributes.GetNamedItem("name");
								
				// For an attribute node, InnerText is its value, the same text Load added to the
				// list.
				if(name.InnerText == (string)this.LanguageConfig.SelectedItem)
				{
					Configuration.defaultLanguage = name.InnerText;
					AssignValuesToControls(LanguageList[i]);
				}
			}
		}
		
		public void PreviousButton_Click(object sender, EventArgs e)
		{
			// The catch rethrows the exception unchanged, so this wrapper adds no handling of its
			// own.
			try
			{
				base.PreviousButton_event(sender, e);
			}
			catch{ throw; }

                }
		

		public void NextButton_Click(object sender, EventArgs e)
		{
			try
			{
				base.NextButton_event(sender, e);
			}
			catch{ throw; }

                }
		public void CancelBtn_Click(object sender, EventArgs e)
		{
		    // Cancel, like the other buttons, is handled entirely by the FormsBase event method.
		    base.CancelBtn_event(sender, e);
		}
		
		private void StartForm_FormClosing(object sender, FormClosingEventArgs e)
                {
		    // Closing is forwarded so FormsBase handles it the same way on every page.
		    base.FormClosingEvent_event(sender, e);
		}
		#endregion events

		/// <summary>
		/// The components container is disposed only on an explicit dispose, not during
		/// finalization, and the base class then releases the form itself.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Each Text set here equals the control's name and stays visible only until Load replaces
		/// it from the language file. LanguageConfig is sorted and drop-down only, so its items do
		/// not keep file order and cannot be typed.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(setup.StartForm));
            this.WelcomeText = new System.Windows.Forms.Label();
            this.LogoPanel = new System.Windows.Forms.Panel();
            this.NextButton = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.WizardInfo = new System.Windows.Forms.Label();
            this.ClickNextLabel = new System.Windows.Forms.Label();
            this.LanguageConfig = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // WelcomeText
            // 
            this.WelcomeText.Location = new System.Drawing.Point(215, 26);
            this.WelcomeText.Name = "WelcomeText";
            this.WelcomeText.Size = new System.Drawing.Size(320, 45);
            this.WelcomeText.TabIndex = 1;
            this.WelcomeText.Text = "WelcomeText";
            // 
            // LogoPanel
            // 
            this.LogoPanel.BackgroundImage = global::setup.Properties.Resources._164x314;
            this.LogoPanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.LogoPanel.Location = new System.Drawing.Point(2, 0);
            this.LogoPanel.Name = "LogoPanel";
            this.LogoPanel.Size = new System.Drawing.Size(184, 310);
            this.LogoPanel.TabIndex = 2;
            // 
            // NextButton
            // 
            this.NextButton.Location = new System.Drawing.Point(365, 17);
            this.NextButton.Name = "NextButton";
            this.NextButton.Size = new System.Drawing.Size(75, 23);
            this.NextButton.TabIndex = 1;
            this.NextButton.Text = "NextButton";
            this.NextButton.UseVisualStyleBackColor = true;
            this.NextButton.Click += new System.EventHandler(this.NextButton_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.Location = new System.Drawing.Point(468, 17);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(75, 23);
            this.CancelBtn.TabIndex = 2;
            this.CancelBtn.Text = "CancelBtn";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // WizardInfo
            // 
            this.WizardInfo.Location = new System.Drawing.Point(215, 90);
            this.WizardInfo.Name = "WizardInfo";
            this.WizardInfo.Size = new System.Drawing.Size(327, 63);
            this.WizardInfo.TabIndex = 5;
            this.WizardInfo.Text = "WizardInfo";
            // 
            // ClickNextLabel
            // 
            this.ClickNextLabel.Location = new System.Drawing.Point(215, 169);
            this.ClickNextLabel.Name = "ClickNextLabel";
            this.ClickNextLabel.Size = new System.Drawing.Size(320, 56);
            this.ClickNextLabel.TabIndex = 6;
            this.ClickNextLabel.Text = "ClickNextLabel";
            // 
            // LanguageConfig
            // 
            this.LanguageConfig.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.LanguageConfig.FormattingEnabled = true;
            this.LanguageConfig.Location = new System.Drawing.Point(29, 19);
            this.LanguageConfig.Name = "LanguageConfig";
            this.LanguageConfig.Size = new System.Drawing.Size(121, 21);
            this.LanguageConfig.Sorted = true;
            this.LanguageConfig.TabIndex = 3;
            this.LanguageConfig.SelectionChangeCommitted += new System.EventHandler(this.LanguageConfig_SelectionChangeCommitted);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.NextButton);
            this.groupBox1.Controls.Add(this.CancelBtn);
            this.groupBox1.Controls.Add(this.LanguageConfig);
            this.groupBox1.Location = new System.Drawing.Point(-8, 303);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(585, 70);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            // 
            // StartForm
            // 
            this.AcceptButton = this.NextButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 362);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ClickNextLabel);
            this.Controls.Add(this.WizardInfo);
            this.Controls.Add(this.LogoPanel);
            this.Controls.Add(this.WelcomeText);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "StartForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "StartForm";
            this.Load += new System.EventHandler(this.StartForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StartForm_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion Windows Form Designer generated code
	}
}
