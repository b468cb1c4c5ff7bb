using System;
using System.Windows.Forms;

namespace NorreRen
{
	public partial class MainForm : Form
	{
		private DeviceProperties deviceProperties = new DeviceProperties();

		public MainForm()
		{
			InitializeComponent();
			this.propertyGrid.SelectedObject = this.deviceProperties;
		}
	}
}
