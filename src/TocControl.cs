/*
 * Makes the notification list reachable from static code through one shared instance field, so
 * callers need no reference to the panel; each message becomes a row coloured by its type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SWAT4_Assistant
{
	/// <summary>
	/// The main window's notifications panel. Every page reports through AddNotification, which
	/// writes to the panel last created; with no panel, as in the command-line deploy, a message
	/// goes to the console.
	/// </summary>
	public class TocControl : UserControl
	{
		public enum NotifyType { Success, Warning, Error }

		/// <summary>
		/// Each constructor overwrites this, and Dispose clears it only when it still points to the
		/// panel being disposed, so disposing an older panel leaves a newer one receiving messages.
		/// </summary>
		private static TocControl _current;

		private IContainer components = null;
		private ListView listNotifications;
		private ColumnHeader clmMessage;

		public TocControl()
		{
			this.InitializeComponent();
			_current = this;
		}

		protected override void Dispose(bool disposing)
		{
			if (_current == this)
			{
				_current = null;
			}
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.listNotifications = new ListView();
			this.clmMessage = new ColumnHeader();
			Label label1 = new Label();
			this.SuspendLayout();
			label1.Dock = DockStyle.Top;
			label1.Name = "label1";
			label1.Size = new Size(250, 20);
			label1.TabIndex = 0;
			label1.Text = "Notifications";
			label1.TextAlign = ContentAlignment.MiddleLeft;
			this.listNotifications.Columns.AddRange(new ColumnHeader[] { this.clmMessage });
			this.listNotifications.Dock = DockStyle.Fill;
			this.listNotifications.FullRowSelect = true;
			this.listNotifications.HeaderStyle = ColumnHeaderStyle.None;
			this.listNotifications.Location = new Point(0, 20);
			this.listNotifications.Name = "listNotifications";
			this.listNotifications.ShowItemToolTips = true;
			this.listNotifications.Size = new Size(250, 430);
			this.listNotifications.TabIndex = 1;
			this.listNotifications.UseCompatibleStateImageBehavior = false;
			this.listNotifications.View = View.Details;
			this.clmMessage.Text = "Message";
			this.clmMessage.Width = 600;
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.listNotifications);
			this.Controls.Add(label1);
			this.Name = "TocControl";
			this.Size = new Size(250, 450);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Adds the message at the end of the list, coloured by its type, and scrolls to it.
		/// </summary>
		public static void AddNotification(string message, NotifyType type)
		{
			if (_current == null)
			{
				Console.WriteLine(type + ": " + message);
				return;
			}

			ListViewItem item = new ListViewItem(type + ": " + message);
			// The row text carries the type prefix, such as "Warning: disk full", while the
			// tooltip holds only "disk full".
			item.ToolTipText = message;
			if (type == NotifyType.Success)
				item.ForeColor = Color.DarkGreen;
			else if (type == NotifyType.Warning)
				item.ForeColor = Color.DarkOrange;
			else
				item.ForeColor = Color.Red;

			_current.listNotifications.Items.Add(item);
			item.EnsureVisible();
		}
	}
}
