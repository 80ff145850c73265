/*
 * Asks the system for the proxy it would use for the typed address, then sends one request through
 * that proxy. It shows the proxy, then the HTTP status or the error, in the result box. The test
 * runs on the window's thread, so the window waits for the answer until the timeout.
 */
using System;
using System.Drawing;
using System.Net;
using System.Text;
using System.Windows.Forms;

namespace InspectorX.View
{
	/// <summary>
	/// Shows the proxy the system gives for a web address and whether a request through it
	/// succeeds: the HTTP status, or the error.
	/// </summary>
	public class FormProxySettings : Form
	{
		Label labelAddress = new Label();
		TextBox textBoxAddress = new TextBox();
		Button buttonTest = new Button();
		TextBox textBoxResult = new TextBox();

		public FormProxySettings()
		{
			this.Text = "Test Proxy";
			this.ClientSize = new Size(560, 220);
			this.labelAddress.SetBounds(12, 15, 90, 20);
			this.labelAddress.Text = "&Web address";
			this.textBoxAddress.SetBounds(104, 12, 338, 20);
			this.textBoxAddress.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.textBoxAddress.Text = "http://www.alvavik.example/";
			this.buttonTest.SetBounds(448, 10, 100, 23);
			this.buttonTest.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.buttonTest.Text = "&Test";
			this.buttonTest.Click += new EventHandler(buttonTest_Click);
			this.textBoxResult.SetBounds(12, 44, 536, 164);
			this.textBoxResult.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.textBoxResult.Multiline = true;
			this.textBoxResult.ReadOnly = true;
			this.textBoxResult.ScrollBars = ScrollBars.Vertical;
			this.Controls.AddRange(new Control[] { labelAddress, textBoxAddress, buttonTest, textBoxResult });
			// Enter in the address box runs the test.
			this.AcceptButton = buttonTest;
		}

		private void buttonTest_Click(object sender, EventArgs e)
		{
			try
			{
				Cursor = Cursors.WaitCursor;
				// A malformed address throws here and is shown by the outer handler.
				Uri address = new Uri(textBoxAddress.Text.Trim());
				IWebProxy proxy = WebRequest.GetSystemWebProxy();
				// Lets a proxy that asks for a login receive the signed-in user's credentials.
				proxy.Credentials = CredentialCache.DefaultCredentials;
				StringBuilder result = new StringBuilder();
				if (proxy.IsBypassed(address))
				{
					result.AppendLine("Proxy: none (direct connection)");
				}
				else
				{
					result.AppendLine("Proxy: " + proxy.GetProxy(address));
				}
				WebRequest request = WebRequest.Create(address);
				// The request goes through the same proxy object that was just reported, so the
				// result matches the proxy shown.
				request.Proxy = proxy;
				// In milliseconds: after 15 seconds the request fails with a Timeout status.
				request.Timeout = 15000;
				try
				{
					using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
					{
						result.AppendLine(String.Format("Request succeeded: {0} {1}", (int)response.StatusCode, response.StatusDescription));
					}
				}
				catch (WebException webException)
				{
					// Error statuses such as 404 come with a response, while failures with no
					// response, such as a timeout or a name that can't be resolved, leave it null
					// and only the Status is shown.
					HttpWebResponse response = webException.Response as HttpWebResponse;
					if (response != null)
					{
						result.AppendLine(String.Format("Request failed: {0} {1}", (int)response.StatusCode, response.StatusDescription));
					}
					else
					{
						result.AppendLine(String.Format("Request failed: {0}", webException.Status));
					}
					result.AppendLine(webException.Message);
				}
				textBoxResult.Text = result.ToString();
			}
			catch (Exception exception)
			{
				MessageBox.Show(exception.ToString());
			}
			finally
			{
				// Runs after an error too, so the wait cursor does not stay.
				Cursor = Cursors.Default;
			}
		}
	}
}
