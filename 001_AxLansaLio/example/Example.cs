using System;
using System.Windows.Forms;
using AxLansaLio;

namespace AxLansaLioExample
{
	/// <summary>
	/// A form that holds the media control, reports its events, and plays the media URL given on
	/// the command line when it loads.
	/// </summary>
	public class ExampleForm : Form
	{
		private AxAxisMediaControl myViewer = new AxAxisMediaControl();
		private Label myStatus = new Label();
		private string myMediaUrl;

		public ExampleForm(string theMediaUrl)
		{
			myMediaUrl = theMediaUrl;
			Text = "AxLansaLio example";
			myViewer.Dock = DockStyle.Fill;
			myStatus.Dock = DockStyle.Bottom;
			myStatus.AutoSize = true;
			myViewer.OnError += (sender, e) => Report("OnError " + e.theErrorCode + ": " + e.theErrorInfo);
			myViewer.OnNewImage += (sender, e) => Report("OnNewImage");
			myViewer.OnStatusChange += (sender, e) => Report("OnStatusChange " + e.theOldStatus + " -> " + e.theNewStatus);
			myViewer.OnClick += (sender, e) => Report("OnClick " + e.X + "," + e.Y);
			myViewer.OnDoubleClick += (sender, e) => Report("OnDoubleClick " + e.fX + "," + e.fY);
			myViewer.OnMouseDown += (sender, e) => Report("OnMouseDown " + e.nButton);
			myViewer.OnMouseUp += (sender, e) => Report("OnMouseUp " + e.nButton);
			myViewer.OnMouseMove += (sender, e) => Report("OnMouseMove " + e.fX + "," + e.fY);
			myViewer.OnMouseWheel += (sender, e) => Report("OnMouseWheel " + e.Delta);
			myViewer.OnJoyDown += (sender, e) => Report("OnJoyDown " + e.nButton);
			myViewer.OnJoyUp += (sender, e) => Report("OnJoyUp " + e.nButton);
			Controls.Add(myStatus);
			Load += OnLoadForm;
		}

		private void OnLoadForm(object sender, EventArgs e)
		{
			// Adding the control to the shown form creates its window, and with it the ActiveX control
			// that its members go to. Mono's AxHost refuses to create one.
			try
			{
				Controls.Add(myViewer);
			}
			catch (NotSupportedException ex)
			{
				Controls.Remove(myViewer);
				Report("The media control cannot be created: " + ex.Message);
			}
			try
			{
				myViewer.MediaURL = myMediaUrl;
				myViewer.Play();
			}
			catch (AxHost.InvalidActiveXStateException ex)
			{
				Report("The media control is not attached: " + ex.ToString());
			}
		}

		private void Report(string theText)
		{
			Console.WriteLine(theText);
			myStatus.Text = theText;
		}

		[STAThread]
		static void Main(string[] args)
		{
			Application.Run(new ExampleForm(args.Length > 0 ? args[0] : "http://localhost/video"));
		}
	}
}
