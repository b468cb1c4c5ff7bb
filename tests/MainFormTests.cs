using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NorreRen.Tests
{
	/// <summary>
	/// The program's jobs through its main window; run under Xvfb.
	/// </summary>
	public class MainFormTests
	{
		[Fact]
		public void StartShowsDevicePropertiesInGrid()
		{
			using (MainForm form = new MainForm())
			{
				form.Show();
				PropertyGrid grid = (PropertyGrid)form.Controls.Find("propertyGrid", true)[0];
				Assert.IsType<DeviceProperties>(grid.SelectedObject);
			}
		}
	}
}
