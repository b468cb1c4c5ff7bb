/*
 * Links the window to a radar module over a serial port and shows the module's data. Connecting
 * opens the chosen port at the baud rate picked in the device settings and asks at once for those
 * settings; Read and Write send a get or set request for either the device settings or the admin
 * config, as the admin button selects. A timer polls the port, joins what arrives into CRLF-ended
 * lines and routes settings, config and target replies into the grid or the target list. The form
 * keeps both parameter objects and the unfinished tail of received text between ticks.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using NorreRen.Properties;

namespace NorreRen
{
	public partial class MainForm : Form
	{
		private DeviceProperties deviceProperties = new DeviceProperties();
		// AdminParams is a struct: the grid edits this one box, and Write and the replies use it.
		private object adminParams = new AdminParams();
		// What has arrived from the module after its last complete line.
		private string received = "";

		public MainForm()
		{
			InitializeComponent();
			this.portComboBox.Items.AddRange(SerialPort.GetPortNames());
			this.propertyGrid.SelectedObject = this.deviceProperties;
		}

		private void connectButton_Click(object sender, EventArgs e)
		{
			if (this.connectButton.Checked)
			{
				try
				{
					this.serialPort.PortName = this.portComboBox.Text;
					// The baud rate is the BaudRate setting's display text parsed as a number, so
					// it works only while that text is numeric; a parse failure lands in the catch
					// below like a failed Open.
					this.serialPort.BaudRate = int.Parse(new CustomEnumConverter(typeof(BaudRateE)).ConvertToString(this.deviceProperties.BaudRate));
					this.serialPort.Open();
				}
				catch (Exception ex)
				{
					// CheckOnClick has already checked the button, so it is unchecked here;
					// returning skips the status update below, so the exception message stays
					// shown.
					this.connectButton.Checked = false;
					this.statusLabel.Text = ex.Message;
					return;
				}
				// Dropping leftovers from an earlier connection keeps them from being glued onto
				// the first reply.
				this.received = "";
				this.serialPort.Write("\r\n#get_settings\r\n");
			}
			else
			{
				this.serialPort.Close();
			}
			this.statusLabel.Text = this.serialPort.IsOpen ? Resources.Connected : Resources.NotConnected;
			// Read, Write and polling are enabled only while the port is open.
			this.readButton.Enabled = this.writeButton.Enabled = this.timer.Enabled = this.serialPort.IsOpen;
		}

		private void readButton_Click(object sender, EventArgs e)
		{
			this.serialPort.Write(this.adminButton.Checked ? "\r\n#get_config\r\n" : "\r\n#get_settings\r\n");
		}

		private void writeButton_Click(object sender, EventArgs e)
		{
			this.serialPort.Write(this.adminButton.Checked ? ((AdminParams)this.adminParams).ToRequest() : this.deviceProperties.ToRequest());
		}

		private void adminButton_CheckedChanged(object sender, EventArgs e)
		{
			this.propertyGrid.SelectedObject = this.adminButton.Checked ? this.adminParams : this.deviceProperties;
		}

		/// <summary>
		/// Mono raises no SerialPort.DataReceived, so what has arrived is read here and each
		/// complete line is handed on by its prefix.
		/// </summary>
		private void timer_Tick(object sender, EventArgs e)
		{
			if (!this.serialPort.IsOpen || this.serialPort.BytesToRead == 0)
				return;
			// The last piece after splitting is whatever follows the last CRLF. With nothing kept
			// and "#settings:a\r\n#con" arriving, the pieces are "#settings:a" and "#con": the
			// first is handled now and "#con" waits for the rest of its line.
			string[] lines = (this.received + this.serialPort.ReadExisting()).Split(new string[] { "\r\n" }, StringSplitOptions.None);
			this.received = lines[lines.Length - 1];
			for (int i = 0; i < lines.Length - 1; i++)
			{
				if (lines[i].StartsWith("#settings"))
				{
					this.deviceProperties.FromResponse(lines[i]);
					this.propertyGrid.Refresh();
				}
				else if (lines[i].StartsWith("#config"))
				{
					// Unboxing gives a copy, so the parsed copy is boxed again and stored; without
					// the assignment the reply would be lost.
					AdminParams config = (AdminParams)this.adminParams;
					config.FromResponse(lines[i]);
					this.adminParams = config;
					// The new box is not the one the grid holds, so the grid must be pointed at it
					// again.
					if (this.adminButton.Checked)
						this.propertyGrid.SelectedObject = this.adminParams;
				}
				else if (lines[i].StartsWith("#targets:"))
				{
					this.ShowTargets(lines[i].Substring("#targets:".Length));
				}
			}
		}

		/// <summary>
		/// Each ';'-separated item is "direction,speed,level"; int.Parse throws on a malformed
		/// item.
		/// </summary>
		private void ShowTargets(string reported)
		{
			List<Target> targets = new List<Target>();
			foreach (string item in reported.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
			{
				string[] a = item.Split(',');
				targets.Add(new Target { dir = int.Parse(a[0]), speed = int.Parse(a[1]), level = int.Parse(a[2]) });
			}
			// Target's own ordering puts the fastest first.
			targets.Sort();
			// Each report replaces the list, so an empty report clears it.
			this.targetList.Items.Clear();
			foreach (Target target in targets)
				this.targetList.Items.Add(new ListViewItem(new string[] { target.dir.ToString(), target.speed.ToString(), target.level.ToString() }));
		}
	}
}
