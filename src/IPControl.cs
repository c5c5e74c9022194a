/*
 * Shows an IPv4 address as four digit-only text boxes separated by dot labels. The Text property
 * joins the boxes into a zero-padded dotted string and splits a dotted string back into them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ComSystem.BaseClasses.EditDriver
{
	/// <summary>
	/// IPv4 address field: four fields of up to three digits.
	/// </summary>
	public class IPControl : UserControl
	{
		private TextBox[] m_fields = new TextBox[4];

		public IPControl()
		{
			for(int i = 0; i < m_fields.Length; i++)
			{
				m_fields[i] = new TextBox();
				m_fields[i].MaxLength = 3;
				// Each field starts 40 pixels after the previous one, and the dot label added
				// below fills the 10-pixel gap in front of it.
				m_fields[i].Bounds = new Rectangle(i * 40, 0, 30, 20);
				m_fields[i].KeyPress += new KeyPressEventHandler(Field_KeyPress);
				Controls.Add(m_fields[i]);
				if(i > 0)
				{
					Label dot = new Label();
					dot.Text = ".";
					dot.Bounds = new Rectangle(i * 40 - 10, 0, 10, 20);
					Controls.Add(dot);
				}
			}
		}

		/// <summary>
		/// The address as "nnn.nnn.nnn.nnn"; an empty field reads as 000.
		/// </summary>
		public override string Text
		{
			get
			{
				string[] parts = new string[m_fields.Length];
				for(int i = 0; i < m_fields.Length; i++)
					parts[i] = m_fields[i].Text.PadLeft(3, '0');
				return string.Join(".", parts);
			}
			set
			{
				string[] parts = value.Split('.');
				for(int i = 0; i < m_fields.Length; i++)
					m_fields[i].Text = (i < parts.Length) ? parts[i] : "";
			}
		}

		private void Field_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Setting Handled drops the key. Control characters such as backspace still pass so
			// the text can be edited.
			e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar);
		}
	}
}
