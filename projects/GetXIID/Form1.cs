/*
 * Reads its command-line arguments in groups of four: start marker, end marker, output target and
 * input file path. For each group it loads the input file, takes the text between the two markers,
 * and writes it either to a file or to a string value in the current user's registry. Groups run
 * in order. The first failure returns its own negative code, and outputs already written by
 * earlier groups stay in place. Returns 0 only when every group succeeds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Runtime;
using Microsoft.Win32;

namespace GetXIID
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Size = new System.Drawing.Size(300,300);
			this.Text = "Form1";
		}
		#endregion

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static int Main(string[] args)
		{
			System.Windows.Forms.Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);

			System.AppDomain.CurrentDomain.UnhandledException += new System.UnhandledExceptionEventHandler(CurrentAppDomain_UnhandledException);

			// must have argument
			if (args == null)
				return -10;
			// An empty list or a count that is not a multiple of four is rejected before any work,
			// so 8 arguments give two retrievals and 6 arguments give -20.
			if ((args.Length == 0) || (args.Length % 4 != 0))
				return -20;

			int numRetrievals = args.Length / 4;
			for (int iRetrieval = 0; iRetrieval < numRetrievals; iRetrieval++)
				{
				int iOffset = iRetrieval * 4;

				if ((args[iOffset] == null) || (String.Empty.Equals(args[iOffset])))
					return -30;
				String strStart = args[iOffset];

				if ((args[iOffset + 1] == null) || (String.Empty.Equals(args[iOffset + 1])))
					return -50;
				string strEnd = args[iOffset + 1];

				if ((args[iOffset + 2] == null) || (String.Empty.Equals(args[iOffset + 2])))
					return -70;
				string strOut = args[iOffset + 2];

				if ((args[iOffset + 3] == null) || (String.Empty.Equals(args[iOffset + 3])))
					return -80;
				string strIn = args[iOffset +3];

				if (!File.Exists(strIn))
					return -90;

				String strText = null;
				System.IO.StreamReader oSMIDReader = null;
				try
				{	
					// The whole input file is read into memory before any search.
					oSMIDReader = File.OpenText(strIn);
					strText = oSMIDReader.ReadToEnd();
				}	
				catch
				{
					return -200;
				}	
				finally
				{
					if (oSMIDReader != null)
						oSMIDReader.Close();
				}

				// Both markers are searched from the beginning of the text, each on its own, so
				// only their first occurrences count. For "a[xyz]b" with markers "[" and "]":
				// iStart=1, iEnd=5, iText=2, and the saved text is "xyz".
				int iStart = strText.IndexOf(strStart, 0);
				if (iStart < 0)
					return -210;
				int iEnd = strText.IndexOf(strEnd, 0);
				if (iEnd < 0)
					return -220;
				// An end marker found before the start marker ends is rejected, and so is one
				// right after it (empty content). A later valid occurrence is never tried.
				if (iStart + strStart.Length >= iEnd)
					return -230;
				int iText = iStart + strStart.Length;
				string strSaveText = strText.Substring(iText, iEnd - iText);

				if (strOut.StartsWith("file://"))
				{
					string strPath = strOut.Substring(7);
					System.IO.StreamWriter oWriter = null;
					try
					{	
						oWriter = File.CreateText(strPath);
						oWriter.Write(strSaveText);
					}	
					catch
					{
						return -260;
					}	
					finally
					{
						if (oWriter != null)
							oWriter.Close();
					}
				}
				else
				{
					String strRegPath;
					// Without a prefix, the whole output argument is the value name under
					// HKCU\SOFTWARE\Alvavik.
					if (strOut.StartsWith("reg://"))
						strRegPath = strOut.Substring(6);
					else
						strRegPath = strOut;

					Microsoft.Win32.RegistryKey subkey;
					try
					{
						// CreateSubKey opens the key, or creates it if it is missing, with write
						// access.
						subkey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("SOFTWARE\\Alvavik");
					}
					catch
					{
						return -240;
					}

					try
					{
						subkey.SetValue(strRegPath, strSaveText);
					}
					catch
					{
						return -250;
					}
					finally
					{
						// The key is closed whether or not SetValue succeeded.
						subkey.Close();
					}
				}

			}

			// success
			return 0;
		}
		private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e) 
		{
		}
		private static void CurrentAppDomain_UnhandledException(object sender, System.UnhandledExceptionEventArgs e) 
		{
		}

	}
}
