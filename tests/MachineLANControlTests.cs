/*
 * xUnit tests that drive MachineLANControl through its parameter store. Load fills Api with the
 * three keys the page reads and runs a load exchange. Each test then checks radio states, IP field
 * texts, enabled states or titles, or the values a save exchange writes back. Addresses are
 * compared in the zero-padded form that IPControl returns.
 */
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ComSystem.Drivers.IXRIFEN_UETH;
using Xunit;

public class MachineLANControlTests
{
	/// <summary>
	/// IPControl reads back this text when all four of its fields are empty.
	/// </summary>
	const string Zero = "000.000.000.000";

	/// <summary>
	/// Keys use the "[node],name" form. As the load tests assert, DuplexSys "0" selects single mode
	/// and "1" selects duplex mode.
	/// </summary>
	static MachineLANControl Load(string duplex, string ip, string slave)
	{
		MachineLANControl c = new MachineLANControl();
		c.Api = new Hashtable { { "[node],DuplexSys", duplex }, { "[node],ipaddress", ip }, { "[node],SlaveIP", slave } };
		c.DoDataExchange(false);
		return c;
	}

	static Control Get(Control c, string name) { return c.Controls[name]; }
	/// <summary>
	/// Controls are looked up by Name, so a missing or renamed control makes the test fail with an
	/// exception.
	/// </summary>
	static RadioButton Radio(Control c, string name) { return (RadioButton)c.Controls[name]; }

	[Fact]
	public void Create_TakesTextsAndTitlesFromResourcesAndMovesDefaultButton()
	{
		MachineLANControl c = new MachineLANControl();
		Assert.Equal("Single system", Radio(c, "rbSingle").Text);
		Assert.Equal("Duplex system", Radio(c, "rbDuplex").Text);
		Assert.Equal("System", c.TitleTbl["[node],DuplexSys"]);
		Assert.Equal("Destination IP address (Slave)", c.TitleTbl["[node],SlaveIP"]);
		// The default button must sit flush in the bottom-right corner of the page.
		Assert.Equal(new Point(c.Width - c.bnDefault.Width, c.Height - c.bnDefault.Height), c.bnDefault.Location);
	}

	[Fact]
	public void Load_Single_FillsSingleFieldAndDisablesDuplexFields()
	{
		MachineLANControl c = Load("0", "127.0.0.1", "127.0.0.2");
		Assert.True(Radio(c, "rbSingle").Checked);
		Assert.False(Radio(c, "rbDuplex").Checked);
		Assert.Equal("127.000.000.001", Get(c, "ipControlSingle").Text);
		Assert.True(Get(c, "ipControlSingle").Enabled);
		Assert.False(Get(c, "ipControlMaster").Enabled);
		Assert.False(Get(c, "ipControlSlave").Enabled);
		// The fields of the unused mode are expected to be empty.
		Assert.Equal(Zero, Get(c, "ipControlMaster").Text);
		Assert.Equal(Zero, Get(c, "ipControlSlave").Text);
		// The title of ipaddress depends on the mode, and duplex adds "(Master)".
		Assert.Equal("Destination IP address", c.TitleTbl["[node],ipaddress"]);
	}

	[Fact]
	public void Load_Duplex_FillsMasterAndSlaveAndDisablesSingleField()
	{
		MachineLANControl c = Load("1", "127.0.0.1", "127.0.0.2");
		Assert.True(Radio(c, "rbDuplex").Checked);
		Assert.False(Radio(c, "rbSingle").Checked);
		Assert.Equal("127.000.000.001", Get(c, "ipControlMaster").Text);
		Assert.Equal("127.000.000.002", Get(c, "ipControlSlave").Text);
		Assert.True(Get(c, "ipControlMaster").Enabled);
		Assert.True(Get(c, "ipControlSlave").Enabled);
		Assert.False(Get(c, "ipControlSingle").Enabled);
		Assert.Equal(Zero, Get(c, "ipControlSingle").Text);
		Assert.Equal("Destination IP address (Master)", c.TitleTbl["[node],ipaddress"]);
	}

	[Fact]
	public void Load_OtherDuplexSysValue_LeavesFieldsAndStatesUntouched()
	{
		MachineLANControl c = Load("1", "127.0.0.1", "127.0.0.2");
		// A DuplexSys value other than 0 or 1 must leave the fields and enabled states from the
		// previous load as they were, even though ipaddress changed.
		c.Api["[node],DuplexSys"] = "2";
		c.Api["[node],ipaddress"] = "127.0.0.9";
		c.DoDataExchange(false);
		Assert.Equal("127.000.000.001", Get(c, "ipControlMaster").Text);
		Assert.Equal("127.000.000.002", Get(c, "ipControlSlave").Text);
		Assert.True(Get(c, "ipControlMaster").Enabled);
		Assert.False(Get(c, "ipControlSingle").Enabled);
	}

	[Fact]
	public void Save_Duplex_WritesModeAndBothAddresses()
	{
		MachineLANControl c = Load("1", "127.0.0.1", "127.0.0.2");
		Get(c, "ipControlMaster").Text = "127.0.0.3";
		Get(c, "ipControlSlave").Text = "127.0.0.4";
		c.DoDataExchange(true);
		Assert.Equal("1", c.Api["[node],DuplexSys"]);
		// Saved addresses are the padded text of the fields, not the strings originally in the
		// store.
		Assert.Equal("127.000.000.003", c.Api["[node],ipaddress"]);
		Assert.Equal("127.000.000.004", c.Api["[node],SlaveIP"]);
	}

	[Fact]
	public void Save_Single_WritesSingleAddressAndLeavesSlaveIP()
	{
		MachineLANControl c = Load("1", "127.0.0.1", "127.0.0.2");
		Radio(c, "rbSingle").Checked = true;
		Get(c, "ipControlSingle").Text = "127.0.0.5";
		c.DoDataExchange(true);
		Assert.Equal("0", c.Api["[node],DuplexSys"]);
		Assert.Equal("127.000.000.005", c.Api["[node],ipaddress"]);
		// SlaveIP keeps its loaded, unpadded value because a single-mode save does not write it.
		Assert.Equal("127.0.0.2", c.Api["[node],SlaveIP"]);
	}

	[Fact]
	public void SwitchMode_EnablesTheModesFieldsAndResetsTheOthers()
	{
		MachineLANControl c = Load("1", "127.0.0.1", "127.0.0.2");
		// Checking a radio button by itself, with no exchange, switches the enabled states and
		// clears the fields of the other mode.
		Radio(c, "rbSingle").Checked = true;
		Assert.False(Radio(c, "rbDuplex").Checked);
		Assert.True(Get(c, "ipControlSingle").Enabled);
		Assert.False(Get(c, "ipControlMaster").Enabled);
		Assert.False(Get(c, "ipControlSlave").Enabled);
		Assert.Equal(Zero, Get(c, "ipControlMaster").Text);
		Assert.Equal(Zero, Get(c, "ipControlSlave").Text);

		Get(c, "ipControlSingle").Text = "127.0.0.5";
		Radio(c, "rbDuplex").Checked = true;
		Assert.False(Get(c, "ipControlSingle").Enabled);
		Assert.True(Get(c, "ipControlMaster").Enabled);
		Assert.True(Get(c, "ipControlSlave").Enabled);
		// The address typed into the single field is cleared when switching away from single mode.
		Assert.Equal(Zero, Get(c, "ipControlSingle").Text);
	}

	[Fact]
	public void DefaultButton_ShowsAndSavesTheGroupsDefaults()
	{
		MachineLANControl c = Load("1", "127.0.0.1", "127.0.0.2");
		using(Form form = new Form())
		{
			form.Controls.Add(c);
			// PerformClick only clicks a selectable button, which needs a visible parent, so the
			// page is hosted in a shown form.
			form.Show();
			c.bnDefault.PerformClick();
			Assert.True(Radio(c, "rbSingle").Checked);
			Assert.Equal(Zero, Get(c, "ipControlSingle").Text);
			Assert.Equal(Zero, Get(c, "ipControlMaster").Text);
		}
		// The store keeps the defaults saved by the button: mode 0 and an all-zero address.
		// SlaveIP stays as loaded.
		Assert.Equal("0", c.Api["[node],DuplexSys"]);
		Assert.Equal(Zero, c.Api["[node],ipaddress"]);
		Assert.Equal("127.0.0.2", c.Api["[node],SlaveIP"]);
	}

	[Fact]
	public void IPField_JoinsFourThreeDigitFieldsAndIgnoresNonDigitKeys()
	{
		Control ip = Get(new MachineLANControl(), "ipControlSingle");
		// The empty third part clears the third field, which then reads back as 000.
		ip.Text = "127.0..1";
		Assert.Equal("127.000.000.001", ip.Text);

		TextBox field = (TextBox)ip.Controls[0];
		Assert.Equal(3, field.MaxLength);
		// OnKeyPress is protected, so reflection raises KeyPress on the field directly.
		MethodInfo onKeyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
		KeyPressEventArgs letter = new KeyPressEventArgs('a'), digit = new KeyPressEventArgs('7'), back = new KeyPressEventArgs('\b');
		foreach(KeyPressEventArgs e in new[] { letter, digit, back })
			onKeyPress.Invoke(field, new object[] { e });
		// The letter is dropped, while the digit and backspace, a control character, pass through.
		Assert.True(letter.Handled);
		Assert.False(digit.Handled);
		Assert.False(back.Handled);
	}
}
