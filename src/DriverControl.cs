using System;
using System.Collections;
using System.Globalization;
using System.Resources;
using System.Windows.Forms;

namespace ComSystem.BaseClasses.EditDriver
{
	/// <summary>
	/// Base of a driver editor page: exchanges the values of its controls with the host's
	/// parameter store.
	/// </summary>
	public class DriverControl : UserControl
	{
		/// <summary>
		/// Parameter store, key "[node],name" - string value.
		/// </summary>
		protected Hashtable m_api = new Hashtable();

		/// <summary>
		/// key - text shown for that parameter.
		/// </summary>
		protected Hashtable m_TitleTbl = new Hashtable();

		/// <summary>
		/// Group of parameters this page edits; names the resource of the group's defaults.
		/// </summary>
		protected string Group;

		/// <summary>
		/// The parameter store handed in by the host.
		/// </summary>
		public Hashtable Api
		{
			get { return m_api; }
			set { m_api = value; }
		}

		/// <summary>
		/// Titles of the parameters, read by the host.
		/// </summary>
		public Hashtable TitleTbl
		{
			get { return m_TitleTbl; }
		}

		/// <summary>
		/// Load (bSave false) or save (bSave true) the page's values.
		/// </summary>
		public virtual uint DoDataExchange(bool bSave)
		{
			return 0;
		}

		protected void DDX_Text(bool bSave, Control ctrl, string key)
		{
			if(bSave)
				m_api[key] = ctrl.Text;
			else
				ctrl.Text = m_api[key].ToString();
		}

		protected void DDX_Radio(bool bSave, string ctrlName, string key, string value)
		{
			RadioButton rb = (RadioButton)Controls[ctrlName];
			if(bSave)
			{
				if(rb.Checked)
					m_api[key] = value;
			}
			else
				rb.Checked = (m_api[key].ToString() == value);
		}

		/// <summary>
		/// Shows the group's defaults in the controls and, when bSave is true, saves them into
		/// the store.
		/// </summary>
		protected void SetDefaultValue(bool bSave)
		{
			Hashtable store = m_api;
			ResourceManager resMgr = new ResourceManager(string.Format("{0}.{1}", GetType().Namespace, Group), GetType().Assembly);
			m_api = new Hashtable();
			foreach(DictionaryEntry entry in resMgr.GetResourceSet(CultureInfo.InvariantCulture, true, true))
				m_api[entry.Key] = entry.Value;
			DoDataExchange(false);
			m_api = store;
			if(bSave)
				DoDataExchange(true);
		}
	}
}
