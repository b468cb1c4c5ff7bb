namespace NorreRen
{
	partial class MainForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.propertyGrid = new System.Windows.Forms.PropertyGrid();
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.portComboBox = new System.Windows.Forms.ToolStripComboBox();
			this.connectButton = new System.Windows.Forms.ToolStripButton();
			this.readButton = new System.Windows.Forms.ToolStripButton();
			this.writeButton = new System.Windows.Forms.ToolStripButton();
			this.adminButton = new System.Windows.Forms.ToolStripButton();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
			this.targetList = new System.Windows.Forms.ListView();
			this.directionColumn = new System.Windows.Forms.ColumnHeader();
			this.speedColumn = new System.Windows.Forms.ColumnHeader();
			this.levelColumn = new System.Windows.Forms.ColumnHeader();
			this.serialPort = new System.IO.Ports.SerialPort(this.components);
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.toolStrip.SuspendLayout();
			this.statusStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// propertyGrid
			// 
			this.propertyGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.propertyGrid.Location = new System.Drawing.Point(0, 25);
			this.propertyGrid.Name = "propertyGrid";
			this.propertyGrid.Size = new System.Drawing.Size(484, 514);
			this.propertyGrid.TabIndex = 0;
			// 
			// toolStrip
			// 
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.portComboBox,
			this.connectButton,
			this.readButton,
			this.writeButton,
			this.adminButton});
			this.toolStrip.Location = new System.Drawing.Point(0, 0);
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.Size = new System.Drawing.Size(684, 25);
			this.toolStrip.TabIndex = 1;
			// 
			// portComboBox
			// 
			this.portComboBox.Name = "portComboBox";
			this.portComboBox.Size = new System.Drawing.Size(121, 25);
			// 
			// connectButton
			// 
			this.connectButton.CheckOnClick = true;
			this.connectButton.Image = global::NorreRen.Properties.Resources.cable;
			this.connectButton.Name = "connectButton";
			this.connectButton.Size = new System.Drawing.Size(72, 22);
			this.connectButton.Text = global::NorreRen.Properties.Resources.Connect_String;
			this.connectButton.Click += new System.EventHandler(this.connectButton_Click);
			// 
			// readButton
			// 
			this.readButton.Enabled = false;
			this.readButton.Image = global::NorreRen.Properties.Resources.stock_down;
			this.readButton.Name = "readButton";
			this.readButton.Size = new System.Drawing.Size(53, 22);
			this.readButton.Text = "Read";
			this.readButton.Click += new System.EventHandler(this.readButton_Click);
			// 
			// writeButton
			// 
			this.writeButton.Enabled = false;
			this.writeButton.Image = global::NorreRen.Properties.Resources.stock_up;
			this.writeButton.Name = "writeButton";
			this.writeButton.Size = new System.Drawing.Size(110, 22);
			this.writeButton.Text = global::NorreRen.Properties.Resources.ToDevice;
			this.writeButton.Click += new System.EventHandler(this.writeButton_Click);
			// 
			// adminButton
			// 
			this.adminButton.CheckOnClick = true;
			this.adminButton.Image = global::NorreRen.Properties.Resources.system_run;
			this.adminButton.Name = "adminButton";
			this.adminButton.Size = new System.Drawing.Size(92, 22);
			this.adminButton.Text = global::NorreRen.Properties.Resources.AdminMode;
			this.adminButton.CheckedChanged += new System.EventHandler(this.adminButton_CheckedChanged);
			// 
			// statusStrip
			// 
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.statusLabel});
			this.statusStrip.Location = new System.Drawing.Point(0, 539);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(684, 22);
			this.statusStrip.TabIndex = 2;
			// 
			// statusLabel
			// 
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new System.Drawing.Size(86, 17);
			this.statusLabel.Text = global::NorreRen.Properties.Resources.NotConnected;
			// 
			// targetList
			// 
			this.targetList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.directionColumn,
			this.speedColumn,
			this.levelColumn});
			this.targetList.Dock = System.Windows.Forms.DockStyle.Right;
			this.targetList.Location = new System.Drawing.Point(484, 25);
			this.targetList.Name = "targetList";
			this.targetList.Size = new System.Drawing.Size(200, 514);
			this.targetList.TabIndex = 3;
			this.targetList.View = System.Windows.Forms.View.Details;
			// 
			// directionColumn
			// 
			this.directionColumn.Text = "Direction";
			this.directionColumn.Width = 66;
			// 
			// speedColumn
			// 
			this.speedColumn.Text = "Speed";
			this.speedColumn.Width = 66;
			// 
			// levelColumn
			// 
			this.levelColumn.Text = "Level";
			this.levelColumn.Width = 64;
			// 
			// timer
			// 
			this.timer.Tick += new System.EventHandler(this.timer_Tick);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(684, 561);
			this.Controls.Add(this.propertyGrid);
			this.Controls.Add(this.targetList);
			this.Controls.Add(this.statusStrip);
			this.Controls.Add(this.toolStrip);
			this.Name = "MainForm";
			this.Text = "NorreRen";
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		internal System.Windows.Forms.PropertyGrid propertyGrid;
		internal System.Windows.Forms.ToolStrip toolStrip;
		internal System.Windows.Forms.ToolStripComboBox portComboBox;
		internal System.Windows.Forms.ToolStripButton connectButton;
		internal System.Windows.Forms.ToolStripButton readButton;
		internal System.Windows.Forms.ToolStripButton writeButton;
		internal System.Windows.Forms.ToolStripButton adminButton;
		internal System.Windows.Forms.StatusStrip statusStrip;
		internal System.Windows.Forms.ToolStripStatusLabel statusLabel;
		internal System.Windows.Forms.ListView targetList;
		private System.Windows.Forms.ColumnHeader directionColumn;
		private System.Windows.Forms.ColumnHeader speedColumn;
		private System.Windows.Forms.ColumnHeader levelColumn;
		internal System.IO.Ports.SerialPort serialPort;
		private System.Windows.Forms.Timer timer;
	}
}
