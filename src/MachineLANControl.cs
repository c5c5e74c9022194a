/*
 * Edits one node's LAN settings: whether it runs as a single or a duplex system, and the
 * destination IP addresses that go with that choice. Values move between the controls and the
 * driver's parameter store through the DDX helpers of DriverControl. DoDataExchange exchanges the
 * radio choice under "DuplexSys" first, then reads that key to pick which IP fields to enable and
 * exchange. The radio handlers apply the same enabling rules while the user edits. The constructor
 * registers field titles and pins the default button to the bottom-right corner.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

using ComSystem.BaseClasses.EditDriver;

namespace ComSystem.Drivers.IXRIFEN_UETH
{
	/// <summary>
	/// GUI for IXRIFEN_UETH CommParam.
	/// </summary>
	public class MachineLANControl : DriverControl
	{
		public System.Windows.Forms.Button bnDefault;
		/// <summary>
		/// Exchanged under "ipaddress" only when DuplexSys is "0".
		/// </summary>
		private ComSystem.BaseClasses.EditDriver.IPControl ipControlSingle;

		private System.Windows.Forms.Label lbDestIpAddressS;
		private System.Windows.Forms.RadioButton rbSingle;
		private System.Windows.Forms.RadioButton rbDuplex;
		/// <summary>
		/// Exchanged under the same "ipaddress" key as ipControlSingle, but only when DuplexSys is
		/// "1", so the two fields share one stored value.
		/// </summary>
		private ComSystem.BaseClasses.EditDriver.IPControl ipControlMaster;

		private System.Windows.Forms.Label lbDestIpAddressMaster;

		/// <summary>
		/// Exchanged under its own "SlaveIP" key, and only in duplex mode.
		/// </summary>
		private ComSystem.BaseClasses.EditDriver.IPControl ipControlSlave;

		private System.Windows.Forms.Label lbDestIpAddressSlave;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Constructor.
		/// </summary>
		public MachineLANControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
			// set your group
			Group = "guimachinelan";

			// m_TitleTbl : key - Control ID, value - sentence
			string strSystem;
			// Builds a resource base name such as "ComSystem.Drivers.IXRIFEN_UETH.String" from
			// this type's namespace and reads it from the executing assembly.
			string strNamespace = string.Format("{0}.String", GetType().Namespace);
			ResourceManager resMgr = new ResourceManager( strNamespace, System.Reflection.Assembly.GetExecutingAssembly() );
			strSystem = resMgr.GetString("system");

			// The "ipaddress" title is not set here, because DoDataExchange chooses it from the
			// single or master label depending on the mode.
			m_TitleTbl[ string.Format("[node],{0}", "DuplexSys") ] = strSystem;
			m_TitleTbl[ string.Format("[node],{0}", "SlaveIP") ] = lbDestIpAddressSlave.Text;

			// default button position change
			Point pos = new Point(Size.Width - bnDefault.Size.Width, Size.Height - bnDefault.Size.Height);
			// Uses the size that InitializeComponent has already loaded. For a 400x300 control and
			// a 75x23 button, the button lands at (325, 277).
			bnDefault.Location = pos;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MachineLANControl));
			this.ipControlSingle = new ComSystem.BaseClasses.EditDriver.IPControl();
			this.lbDestIpAddressS = new System.Windows.Forms.Label();
			this.bnDefault = new System.Windows.Forms.Button();
			this.rbSingle = new System.Windows.Forms.RadioButton();
			this.rbDuplex = new System.Windows.Forms.RadioButton();
			this.ipControlMaster = new ComSystem.BaseClasses.EditDriver.IPControl();
			this.lbDestIpAddressMaster = new System.Windows.Forms.Label();
			this.ipControlSlave = new ComSystem.BaseClasses.EditDriver.IPControl();
			this.lbDestIpAddressSlave = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// ipControlSingle
			// 
			this.ipControlSingle.AccessibleDescription = resources.GetString("ipControlSingle.AccessibleDescription");
			this.ipControlSingle.AccessibleName = resources.GetString("ipControlSingle.AccessibleName");
			this.ipControlSingle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ipControlSingle.Anchor")));
			this.ipControlSingle.AutoScroll = ((bool)(resources.GetObject("ipControlSingle.AutoScroll")));
			this.ipControlSingle.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ipControlSingle.AutoScrollMargin")));
			this.ipControlSingle.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ipControlSingle.AutoScrollMinSize")));
			this.ipControlSingle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ipControlSingle.BackgroundImage")));
			this.ipControlSingle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ipControlSingle.Dock")));
			this.ipControlSingle.Enabled = ((bool)(resources.GetObject("ipControlSingle.Enabled")));
			this.ipControlSingle.Font = ((System.Drawing.Font)(resources.GetObject("ipControlSingle.Font")));
			this.ipControlSingle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ipControlSingle.ImeMode")));
			this.ipControlSingle.Location = ((System.Drawing.Point)(resources.GetObject("ipControlSingle.Location")));
			this.ipControlSingle.Name = "ipControlSingle";
			this.ipControlSingle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ipControlSingle.RightToLeft")));
			this.ipControlSingle.Size = ((System.Drawing.Size)(resources.GetObject("ipControlSingle.Size")));
			this.ipControlSingle.TabIndex = ((int)(resources.GetObject("ipControlSingle.TabIndex")));
			this.ipControlSingle.Visible = ((bool)(resources.GetObject("ipControlSingle.Visible")));
			// 
			// lbDestIpAddressS
			// 
			this.lbDestIpAddressS.AccessibleDescription = resources.GetString("lbDestIpAddressS.AccessibleDescription");
			this.lbDestIpAddressS.AccessibleName = resources.GetString("lbDestIpAddressS.AccessibleName");
			this.lbDestIpAddressS.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbDestIpAddressS.Anchor")));
			this.lbDestIpAddressS.AutoSize = ((bool)(resources.GetObject("lbDestIpAddressS.AutoSize")));
			this.lbDestIpAddressS.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbDestIpAddressS.Dock")));
			this.lbDestIpAddressS.Enabled = ((bool)(resources.GetObject("lbDestIpAddressS.Enabled")));
			this.lbDestIpAddressS.Font = ((System.Drawing.Font)(resources.GetObject("lbDestIpAddressS.Font")));
			this.lbDestIpAddressS.Image = ((System.Drawing.Image)(resources.GetObject("lbDestIpAddressS.Image")));
			this.lbDestIpAddressS.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDestIpAddressS.ImageAlign")));
			this.lbDestIpAddressS.ImageIndex = ((int)(resources.GetObject("lbDestIpAddressS.ImageIndex")));
			this.lbDestIpAddressS.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbDestIpAddressS.ImeMode")));
			this.lbDestIpAddressS.Location = ((System.Drawing.Point)(resources.GetObject("lbDestIpAddressS.Location")));
			this.lbDestIpAddressS.Name = "lbDestIpAddressS";
			this.lbDestIpAddressS.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbDestIpAddressS.RightToLeft")));
			this.lbDestIpAddressS.Size = ((System.Drawing.Size)(resources.GetObject("lbDestIpAddressS.Size")));
			this.lbDestIpAddressS.TabIndex = ((int)(resources.GetObject("lbDestIpAddressS.TabIndex")));
			this.lbDestIpAddressS.Text = resources.GetString("lbDestIpAddressS.Text");
			this.lbDestIpAddressS.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDestIpAddressS.TextAlign")));
			this.lbDestIpAddressS.Visible = ((bool)(resources.GetObject("lbDestIpAddressS.Visible")));
			// 
			// bnDefault
			// 
			this.bnDefault.AccessibleDescription = resources.GetString("bnDefault.AccessibleDescription");
			this.bnDefault.AccessibleName = resources.GetString("bnDefault.AccessibleName");
			this.bnDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("bnDefault.Anchor")));
			this.bnDefault.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnDefault.BackgroundImage")));
			this.bnDefault.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("bnDefault.Dock")));
			this.bnDefault.Enabled = ((bool)(resources.GetObject("bnDefault.Enabled")));
			this.bnDefault.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("bnDefault.FlatStyle")));
			this.bnDefault.Font = ((System.Drawing.Font)(resources.GetObject("bnDefault.Font")));
			this.bnDefault.Image = ((System.Drawing.Image)(resources.GetObject("bnDefault.Image")));
			this.bnDefault.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bnDefault.ImageAlign")));
			this.bnDefault.ImageIndex = ((int)(resources.GetObject("bnDefault.ImageIndex")));
			this.bnDefault.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("bnDefault.ImeMode")));
			this.bnDefault.Location = ((System.Drawing.Point)(resources.GetObject("bnDefault.Location")));
			this.bnDefault.Name = "bnDefault";
			this.bnDefault.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("bnDefault.RightToLeft")));
			this.bnDefault.Size = ((System.Drawing.Size)(resources.GetObject("bnDefault.Size")));
			this.bnDefault.TabIndex = ((int)(resources.GetObject("bnDefault.TabIndex")));
			this.bnDefault.Text = resources.GetString("bnDefault.Text");
			this.bnDefault.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("bnDefault.TextAlign")));
			this.bnDefault.Visible = ((bool)(resources.GetObject("bnDefault.Visible")));
			this.bnDefault.Click += new System.EventHandler(this.bnDefault_Click);
			// 
			// rbSingle
			// 
			this.rbSingle.AccessibleDescription = resources.GetString("rbSingle.AccessibleDescription");
			this.rbSingle.AccessibleName = resources.GetString("rbSingle.AccessibleName");
			this.rbSingle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbSingle.Anchor")));
			this.rbSingle.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbSingle.Appearance")));
			this.rbSingle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbSingle.BackgroundImage")));
			this.rbSingle.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbSingle.CheckAlign")));
			this.rbSingle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbSingle.Dock")));
			this.rbSingle.Enabled = ((bool)(resources.GetObject("rbSingle.Enabled")));
			this.rbSingle.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbSingle.FlatStyle")));
			this.rbSingle.Font = ((System.Drawing.Font)(resources.GetObject("rbSingle.Font")));
			this.rbSingle.Image = ((System.Drawing.Image)(resources.GetObject("rbSingle.Image")));
			this.rbSingle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbSingle.ImageAlign")));
			this.rbSingle.ImageIndex = ((int)(resources.GetObject("rbSingle.ImageIndex")));
			this.rbSingle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbSingle.ImeMode")));
			this.rbSingle.Location = ((System.Drawing.Point)(resources.GetObject("rbSingle.Location")));
			this.rbSingle.Name = "rbSingle";
			this.rbSingle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbSingle.RightToLeft")));
			this.rbSingle.Size = ((System.Drawing.Size)(resources.GetObject("rbSingle.Size")));
			this.rbSingle.TabIndex = ((int)(resources.GetObject("rbSingle.TabIndex")));
			this.rbSingle.Text = resources.GetString("rbSingle.Text");
			this.rbSingle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbSingle.TextAlign")));
			this.rbSingle.Visible = ((bool)(resources.GetObject("rbSingle.Visible")));
			this.rbSingle.CheckedChanged += new System.EventHandler(this.SingleSystem_CheckedChanged);
			// 
			// rbDuplex
			// 
			this.rbDuplex.AccessibleDescription = resources.GetString("rbDuplex.AccessibleDescription");
			this.rbDuplex.AccessibleName = resources.GetString("rbDuplex.AccessibleName");
			this.rbDuplex.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rbDuplex.Anchor")));
			this.rbDuplex.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rbDuplex.Appearance")));
			this.rbDuplex.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rbDuplex.BackgroundImage")));
			this.rbDuplex.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbDuplex.CheckAlign")));
			this.rbDuplex.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rbDuplex.Dock")));
			this.rbDuplex.Enabled = ((bool)(resources.GetObject("rbDuplex.Enabled")));
			this.rbDuplex.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rbDuplex.FlatStyle")));
			this.rbDuplex.Font = ((System.Drawing.Font)(resources.GetObject("rbDuplex.Font")));
			this.rbDuplex.Image = ((System.Drawing.Image)(resources.GetObject("rbDuplex.Image")));
			this.rbDuplex.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbDuplex.ImageAlign")));
			this.rbDuplex.ImageIndex = ((int)(resources.GetObject("rbDuplex.ImageIndex")));
			this.rbDuplex.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rbDuplex.ImeMode")));
			this.rbDuplex.Location = ((System.Drawing.Point)(resources.GetObject("rbDuplex.Location")));
			this.rbDuplex.Name = "rbDuplex";
			this.rbDuplex.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rbDuplex.RightToLeft")));
			this.rbDuplex.Size = ((System.Drawing.Size)(resources.GetObject("rbDuplex.Size")));
			this.rbDuplex.TabIndex = ((int)(resources.GetObject("rbDuplex.TabIndex")));
			this.rbDuplex.Text = resources.GetString("rbDuplex.Text");
			this.rbDuplex.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rbDuplex.TextAlign")));
			this.rbDuplex.Visible = ((bool)(resources.GetObject("rbDuplex.Visible")));
			this.rbDuplex.CheckedChanged += new System.EventHandler(this.DuplexSystem_CheckedChanged);
			// 
			// ipControlMaster
			// 
			this.ipControlMaster.AccessibleDescription = resources.GetString("ipControlMaster.AccessibleDescription");
			this.ipControlMaster.AccessibleName = resources.GetString("ipControlMaster.AccessibleName");
			this.ipControlMaster.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ipControlMaster.Anchor")));
			this.ipControlMaster.AutoScroll = ((bool)(resources.GetObject("ipControlMaster.AutoScroll")));
			this.ipControlMaster.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ipControlMaster.AutoScrollMargin")));
			this.ipControlMaster.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ipControlMaster.AutoScrollMinSize")));
			this.ipControlMaster.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ipControlMaster.BackgroundImage")));
			this.ipControlMaster.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ipControlMaster.Dock")));
			this.ipControlMaster.Enabled = ((bool)(resources.GetObject("ipControlMaster.Enabled")));
			this.ipControlMaster.Font = ((System.Drawing.Font)(resources.GetObject("ipControlMaster.Font")));
			this.ipControlMaster.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ipControlMaster.ImeMode")));
			this.ipControlMaster.Location = ((System.Drawing.Point)(resources.GetObject("ipControlMaster.Location")));
			this.ipControlMaster.Name = "ipControlMaster";
			this.ipControlMaster.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ipControlMaster.RightToLeft")));
			this.ipControlMaster.Size = ((System.Drawing.Size)(resources.GetObject("ipControlMaster.Size")));
			this.ipControlMaster.TabIndex = ((int)(resources.GetObject("ipControlMaster.TabIndex")));
			this.ipControlMaster.Visible = ((bool)(resources.GetObject("ipControlMaster.Visible")));
			// 
			// lbDestIpAddressMaster
			// 
			this.lbDestIpAddressMaster.AccessibleDescription = resources.GetString("lbDestIpAddressMaster.AccessibleDescription");
			this.lbDestIpAddressMaster.AccessibleName = resources.GetString("lbDestIpAddressMaster.AccessibleName");
			this.lbDestIpAddressMaster.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbDestIpAddressMaster.Anchor")));
			this.lbDestIpAddressMaster.AutoSize = ((bool)(resources.GetObject("lbDestIpAddressMaster.AutoSize")));
			this.lbDestIpAddressMaster.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbDestIpAddressMaster.Dock")));
			this.lbDestIpAddressMaster.Enabled = ((bool)(resources.GetObject("lbDestIpAddressMaster.Enabled")));
			this.lbDestIpAddressMaster.Font = ((System.Drawing.Font)(resources.GetObject("lbDestIpAddressMaster.Font")));
			this.lbDestIpAddressMaster.Image = ((System.Drawing.Image)(resources.GetObject("lbDestIpAddressMaster.Image")));
			this.lbDestIpAddressMaster.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDestIpAddressMaster.ImageAlign")));
			this.lbDestIpAddressMaster.ImageIndex = ((int)(resources.GetObject("lbDestIpAddressMaster.ImageIndex")));
			this.lbDestIpAddressMaster.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbDestIpAddressMaster.ImeMode")));
			this.lbDestIpAddressMaster.Location = ((System.Drawing.Point)(resources.GetObject("lbDestIpAddressMaster.Location")));
			this.lbDestIpAddressMaster.Name = "lbDestIpAddressMaster";
			this.lbDestIpAddressMaster.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbDestIpAddressMaster.RightToLeft")));
			this.lbDestIpAddressMaster.Size = ((System.Drawing.Size)(resources.GetObject("lbDestIpAddressMaster.Size")));
			this.lbDestIpAddressMaster.TabIndex = ((int)(resources.GetObject("lbDestIpAddressMaster.TabIndex")));
			this.lbDestIpAddressMaster.Text = resources.GetString("lbDestIpAddressMaster.Text");
			this.lbDestIpAddressMaster.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDestIpAddressMaster.TextAlign")));
			this.lbDestIpAddressMaster.Visible = ((bool)(resources.GetObject("lbDestIpAddressMaster.Visible")));
			// 
			// ipControlSlave
			// 
			this.ipControlSlave.AccessibleDescription = resources.GetString("ipControlSlave.AccessibleDescription");
			this.ipControlSlave.AccessibleName = resources.GetString("ipControlSlave.AccessibleName");
			this.ipControlSlave.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ipControlSlave.Anchor")));
			this.ipControlSlave.AutoScroll = ((bool)(resources.GetObject("ipControlSlave.AutoScroll")));
			this.ipControlSlave.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ipControlSlave.AutoScrollMargin")));
			this.ipControlSlave.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ipControlSlave.AutoScrollMinSize")));
			this.ipControlSlave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ipControlSlave.BackgroundImage")));
			this.ipControlSlave.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ipControlSlave.Dock")));
			this.ipControlSlave.Enabled = ((bool)(resources.GetObject("ipControlSlave.Enabled")));
			this.ipControlSlave.Font = ((System.Drawing.Font)(resources.GetObject("ipControlSlave.Font")));
			this.ipControlSlave.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ipControlSlave.ImeMode")));
			this.ipControlSlave.Location = ((System.Drawing.Point)(resources.GetObject("ipControlSlave.Location")));
			this.ipControlSlave.Name = "ipControlSlave";
			this.ipControlSlave.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ipControlSlave.RightToLeft")));
			this.ipControlSlave.Size = ((System.Drawing.Size)(resources.GetObject("ipControlSlave.Size")));
			this.ipControlSlave.TabIndex = ((int)(resources.GetObject("ipControlSlave.TabIndex")));
			this.ipControlSlave.Visible = ((bool)(resources.GetObject("ipControlSlave.Visible")));
			// 
			// lbDestIpAddressSlave
			// 
			this.lbDestIpAddressSlave.AccessibleDescription = resources.GetString("lbDestIpAddressSlave.AccessibleDescription");
			this.lbDestIpAddressSlave.AccessibleName = resources.GetString("lbDestIpAddressSlave.AccessibleName");
			this.lbDestIpAddressSlave.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lbDestIpAddressSlave.Anchor")));
			this.lbDestIpAddressSlave.AutoSize = ((bool)(resources.GetObject("lbDestIpAddressSlave.AutoSize")));
			this.lbDestIpAddressSlave.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lbDestIpAddressSlave.Dock")));
			this.lbDestIpAddressSlave.Enabled = ((bool)(resources.GetObject("lbDestIpAddressSlave.Enabled")));
			this.lbDestIpAddressSlave.Font = ((System.Drawing.Font)(resources.GetObject("lbDestIpAddressSlave.Font")));
			this.lbDestIpAddressSlave.Image = ((System.Drawing.Image)(resources.GetObject("lbDestIpAddressSlave.Image")));
			this.lbDestIpAddressSlave.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDestIpAddressSlave.ImageAlign")));
			this.lbDestIpAddressSlave.ImageIndex = ((int)(resources.GetObject("lbDestIpAddressSlave.ImageIndex")));
			this.lbDestIpAddressSlave.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lbDestIpAddressSlave.ImeMode")));
			this.lbDestIpAddressSlave.Location = ((System.Drawing.Point)(resources.GetObject("lbDestIpAddressSlave.Location")));
			this.lbDestIpAddressSlave.Name = "lbDestIpAddressSlave";
			this.lbDestIpAddressSlave.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lbDestIpAddressSlave.RightToLeft")));
			this.lbDestIpAddressSlave.Size = ((System.Drawing.Size)(resources.GetObject("lbDestIpAddressSlave.Size")));
			this.lbDestIpAddressSlave.TabIndex = ((int)(resources.GetObject("lbDestIpAddressSlave.TabIndex")));
			this.lbDestIpAddressSlave.Text = resources.GetString("lbDestIpAddressSlave.Text");
			this.lbDestIpAddressSlave.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lbDestIpAddressSlave.TextAlign")));
			this.lbDestIpAddressSlave.Visible = ((bool)(resources.GetObject("lbDestIpAddressSlave.Visible")));
			// 
			// MachineLANControl
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.ipControlSlave);
			this.Controls.Add(this.lbDestIpAddressSlave);
			this.Controls.Add(this.ipControlMaster);
			this.Controls.Add(this.lbDestIpAddressMaster);
			this.Controls.Add(this.rbDuplex);
			this.Controls.Add(this.rbSingle);
			this.Controls.Add(this.ipControlSingle);
			this.Controls.Add(this.lbDestIpAddressS);
			this.Controls.Add(this.bnDefault);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "MachineLANControl";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// DoDataExchange
		/// </summary>
		/// <param name="bSave"></param>
		/// <returns></returns>
		public override uint DoDataExchange(bool bSave)
		{
			// Must run first: on save it stores the chosen mode before the key is read below, and
			// on load it checks the matching radio.
			SetSystem(bSave);

			// If the key is neither "0" nor "1", no field is enabled, disabled or exchanged, and 0
			// is still returned.
			if(m_api[ string.Format("[node],{0}", "DuplexSys") ].ToString() == "0")		// single
			{
				// control enable/disable
				lbDestIpAddressS.Enabled = true;
				ipControlSingle.Enabled = true;

				lbDestIpAddressMaster.Enabled = false;
				ipControlMaster.Enabled = false;

				lbDestIpAddressSlave.Enabled = false;
				ipControlSlave.Enabled = false;

				// set title
				m_TitleTbl[ string.Format("[node],{0}", "ipaddress") ] = lbDestIpAddressS.Text;

				SetDestIpAddress(bSave);	
				
				// reset
				ipControlMaster.Text = "000.000.000.000";
				// Clears the duplex fields, which are not exchanged in single mode.
				ipControlSlave.Text = "000.000.000.000";
			}
			else if(m_api[ string.Format("[node],{0}", "DuplexSys") ].ToString() == "1")	// duplex
			{
				// control enable/disable
				lbDestIpAddressS.Enabled = false;
				ipControlSingle.Enabled = false;

				lbDestIpAddressMaster.Enabled = true;
				ipControlMaster.Enabled = true;

				lbDestIpAddressSlave.Enabled = true;
				ipControlSlave.Enabled = true;

				// master set title
				m_TitleTbl[ string.Format("[node],{0}", "ipaddress") ] = lbDestIpAddressMaster.Text;

				// On save, the master field is written to "ipaddress", the same key the single
				// field uses.
				SetDestMasterIpAddress(bSave);	
				SetDestSlaveIpAddress(bSave);

				// reset
				ipControlSingle.Text = "000.000.000.000";
				
			}

			// Returns 0 on every path.
			return 0;
		}

		/// <summary>
		/// set single dest ip address
		/// </summary>
		/// <param name="bSave"></param>
		private void SetDestIpAddress(bool bSave)
		{
			DDX_Text(bSave, ipControlSingle, string.Format("[node],{0}", "ipaddress") );
		}

		/// <summary>
		/// set duplex system
		/// </summary>
		/// <param name="bSave"></param>
		private void SetSystem(bool bSave)
		{
			// Two radio bindings on one key, one for each stored value, so the store's value
			// decides which radio is checked.
			DDX_Radio(bSave, "rbSingle", string.Format("[node],{0}", "DuplexSys"), "0");
			DDX_Radio(bSave, "rbDuplex", string.Format("[node],{0}", "DuplexSys"), "1");
		}

		private void SetDestMasterIpAddress(bool bSave)
		{
			DDX_Text(bSave, ipControlMaster, string.Format("[node],{0}", "ipaddress") );
		}

		private void SetDestSlaveIpAddress(bool bSave)
		{
			DDX_Text(bSave, ipControlSlave, string.Format("[node],{0}", "SlaveIP") );
		}

		/// <summary>
		/// bnDefault_Click
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void bnDefault_Click(object sender, System.EventArgs e)
		{
			// default value DDX_Save
			SetDefaultValue(true);
		}

		/// <summary>
		/// SingleSystem_CheckedChanged
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void SingleSystem_CheckedChanged(object sender, System.EventArgs e)
		{
			// control enable/disable
			lbDestIpAddressS.Enabled = true;
			// Same enabling rules as the single branch of DoDataExchange, applied while the user
			// edits.
			ipControlSingle.Enabled = true;

			lbDestIpAddressMaster.Enabled = false;
			ipControlMaster.Enabled = false;

			lbDestIpAddressSlave.Enabled = false;
			ipControlSlave.Enabled = false;				
			
			// reset
			ipControlMaster.Text = "000.000.000.000";
			ipControlSlave.Text = "000.000.000.000";
		}

		/// <summary>
		/// DuplexSystem_CheckedChanged
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DuplexSystem_CheckedChanged(object sender, System.EventArgs e)
		{
			// control enable/disable
			lbDestIpAddressS.Enabled = false;
			ipControlSingle.Enabled = false;

			lbDestIpAddressMaster.Enabled = true;
			ipControlMaster.Enabled = true;

			lbDestIpAddressSlave.Enabled = true;
			// Same enabling rules as the duplex branch of DoDataExchange.
			ipControlSlave.Enabled = true;
			
			// reset
			ipControlSingle.Text = "000.000.000.000";
		}
	}
}
