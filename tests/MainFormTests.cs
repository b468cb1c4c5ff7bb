/*
 * Drives a real main window through its buttons and grid against a Python script that serves a
 * radar module on a pseudo-terminal. xUnit builds a new instance for each test, so every test gets
 * a fresh, shown form, and Dispose closes it and kills any module process the test started.
 * Replies are handled by the form's timer on the UI thread, so tests wait through Until, which
 * pumps window messages. The assembly runs tests one at a time, so only one window and one module
 * process exist at once.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NorreRen.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NorreRen.Tests
{
	/// <summary>
	/// The program's jobs through its main window, against the radar module's stand-in on a
	/// pseudo-terminal; run under Xvfb with stubs/ptymodem.so preloaded.
	/// </summary>
	public class MainFormTests : IDisposable
	{
		private readonly MainForm form = new MainForm();
		private Process module;

		public MainFormTests()
		{
			this.form.Show();
		}

		public void Dispose()
		{
			this.form.Dispose();
			if (this.module != null)
				this.module.Kill();
		}

		/// <summary>
		/// Starts the stand-in with the given targets and connects to the path it prints.
		/// </summary>
		private void Connect(string targets = "")
		{
			// The script path is taken four directories above the test output directory.
			string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/radar_module.py");
			this.module = Process.Start(new ProcessStartInfo("python3", script + " " + targets) { UseShellExecute = false, RedirectStandardOutput = true });
			// ReadLine blocks until the script prints the path of the terminal it serves.
			this.form.portComboBox.Text = this.module.StandardOutput.ReadLine();
			this.form.connectButton.PerformClick();
			Assert.Equal(Resources.Connected, this.form.statusLabel.Text);
		}

		/// <summary>
		/// Lets the window run until the condition holds, five seconds at most.
		/// </summary>
		private static void Until(Func<bool> condition)
		{
			Stopwatch watch = Stopwatch.StartNew();
			// Application.DoEvents lets timer ticks run while waiting; the condition is checked
			// again after the loop, so a timeout fails the test.
			while (!condition() && watch.ElapsedMilliseconds < 5000)
			{
				Application.DoEvents();
				Thread.Sleep(20);
			}
			Assert.True(condition());
		}

		private void SetInGrid(string property, object value)
		{
			object selected = this.form.propertyGrid.SelectedObject;
			// Setting through the property descriptor changes the object the grid shows, which for
			// admin config is the form's own box that Write reads.
			TypeDescriptor.GetProperties(selected)[property].SetValue(selected, value);
		}

		[Fact]
		public void StartShowsDevicePropertiesInGrid()
		{
			Assert.IsType<DeviceProperties>(this.form.propertyGrid.SelectedObject);
			Assert.Equal(Resources.NotConnected, this.form.statusLabel.Text);
		}

		[Fact]
		public void ConnectShowsModuleFirmwareVersion()
		{
			this.Connect();
			Until(() => ((DeviceProperties)this.form.propertyGrid.SelectedObject).FirmwareVersion == "2.1.0");
		}

		[Fact]
		public void WrittenSettingReadsBack()
		{
			this.Connect();
			DeviceProperties properties = (DeviceProperties)this.form.propertyGrid.SelectedObject;
			// Waiting for the module's first reply to the connect-time request keeps that reply
			// from arriving after the later read.
			Until(() => properties.SpeedLimit == 50);
			this.SetInGrid("SpeedLimit", 70);
			this.form.writeButton.PerformClick();
			// Setting 10 locally means a final 70 can only come from the module's reply to Read.
			this.SetInGrid("SpeedLimit", 10);
			this.form.readButton.PerformClick();
			Until(() => properties.SpeedLimit == 70);
		}

		[Fact]
		public void AdminModeReadsAndWritesConfig()
		{
			this.Connect();
			this.form.adminButton.PerformClick();
			this.form.readButton.PerformClick();
			// With admin mode on, Read asks for the config instead of the settings.
			Until(() => ((AdminParams)this.form.propertyGrid.SelectedObject).NoiseTHLD == 1000);
			this.SetInGrid("TargetSpeed_dQ", 0.251f);
			this.form.writeButton.PerformClick();
			this.SetInGrid("TargetSpeed_dQ", 9f);
			this.form.readButton.PerformClick();
			// The compared float must come back exactly as written.
			Until(() => ((AdminParams)this.form.propertyGrid.SelectedObject).TargetSpeed_dQ == 0.251f);
			this.form.adminButton.PerformClick();
			Assert.IsType<DeviceProperties>(this.form.propertyGrid.SelectedObject);
		}

		[Fact]
		public void TargetListShowsFastestFirst()
		{
			// The targets argument gives two targets, the second faster.
			this.Connect("0,50,20 1,80,30");
			Until(() => this.form.targetList.Items.Count == 2);
			// Sub-item 1 is the speed column.
			Assert.Equal("80", this.form.targetList.Items[0].SubItems[1].Text);
		}

		[Fact]
		public void EmptyPortNameIsReportedAndLeavesPortClosed()
		{
			// An empty port name makes opening throw, so the status shows the exception message
			// instead of the not-connected text.
			this.form.portComboBox.Text = "";
			this.form.connectButton.PerformClick();
			Assert.False(this.form.serialPort.IsOpen);
			Assert.False(this.form.connectButton.Checked);
			Assert.NotEqual(Resources.NotConnected, this.form.statusLabel.Text);
		}
	}
}
