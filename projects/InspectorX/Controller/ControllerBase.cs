/*
 * Builds a plain-text report in a shared StringBuilder and notifies subscribers through four
 * events: error messages, the full report text, completion and progress percentage. Subclasses
 * append lines with the Add methods and push the current text with UpdateReportDisplay. They end
 * with FinishedReport, which sends the text once more before raising FinishReport.
 * DoWorkInBackground runs a parameterless delegate on a BackgroundWorker thread, so handlers
 * raised from that work run on the worker thread rather than the UI thread. CheckAlvavikLogFiles
 * depends on a subclass overriding RecurseLogFiles, because the base version throws.
 */
namespace InspectorX.Controller
{
	#region

	using System;

	using System.ComponentModel;
	using System.Text;
	using System.Windows.Forms;

	using System.IO;

	#endregion

	internal class ControllerBase
	{
        public const string k_version = "2.03a";

		#region Collections

		#endregion

		#region Attributes

		/// <summary>
		/// Every Add method appends here, and UpdateReportDisplay sends the whole accumulated text
		/// each time rather than only the new lines.
		/// </summary>
		protected StringBuilder m_report = new StringBuilder();

		#endregion

		#region Consts

		#endregion

		#region Delegates & Events
		public delegate void ShowErrorMessageHandler(string message);
		private event ShowErrorMessageHandler m_showErrorMessage;
		public event ControllerBase.ShowErrorMessageHandler ShowErrorMessageEvent
		{
			add
			{
				// Removing before adding means a handler subscribed twice is stored and called
				// once, and removing a handler that isn't subscribed does nothing; all four events
				// follow this pattern.
				this.m_showErrorMessage -= value;
				this.m_showErrorMessage += value;
			}
			remove
			{
				this.m_showErrorMessage -= value;
			}
		}

		public delegate void UpdateReportDisplayHandler(string message);
		private event UpdateReportDisplayHandler m_updateReportDisplay;
		public event ControllerBase.UpdateReportDisplayHandler UpdateReportDisplayEvent
		{
			add
			{
				this.m_updateReportDisplay -= value;
				this.m_updateReportDisplay += value;
			}
			remove
			{
				this.m_updateReportDisplay -= value;
			}
		}

		public delegate void FinishedReportDisplayHandler();
		private event FinishedReportDisplayHandler m_finishReport;
		public event ControllerBase.FinishedReportDisplayHandler FinishReport
		{
			add
			{
				this.m_finishReport -= value;
				this.m_finishReport += value;
			}
			remove
			{
				this.m_finishReport -= value;
			}
		}

		public delegate void UpdateProgressIndicator(int percentComplete);
		private event UpdateProgressIndicator m_updateProgressIndicator;
		public event ControllerBase.UpdateProgressIndicator UpdateProgressIndicatorEvent
		{
			add
			{
				this.m_updateProgressIndicator -= value;
				this.m_updateProgressIndicator += value;
			}
			remove
			{
				this.m_updateProgressIndicator -= value;
			}
		}

		#endregion

		#region Properties

		#endregion

		#region Constructors

		#endregion

		#region Methods

		/// <summary>
		/// Returns at once; func is passed as the worker argument and invoked with no arguments, so
		/// it must take no parameters. Only failures while starting the worker reach this catch,
		/// while failures inside func are caught in BackgroundWorker.
		/// </summary>
		protected static void DoWorkInBackground(Delegate func)
		{
			try
			{
				BackgroundWorker workerThread = new BackgroundWorker();
				workerThread.DoWork += new DoWorkEventHandler(BackgroundWorker);

				// func is the function to call doing the work
				workerThread.RunWorkerAsync(func);
			}
			catch
			{
				MessageBox.Show("Couldn't generate Report!!!");
			}
		}

		/// <summary> Called in its own thread;
		/// invokes the delegate passed as the worker argument.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private static void BackgroundWorker(object sender, DoWorkEventArgs e)
		{
			// The work reports its own failures and finishes; anything that still escapes it is
			// shown to the user.
			try
			{
				// DynamicInvoke wraps an exception thrown by func in a TargetInvocationException,
				// so the message box shows that wrapper with the real exception as its inner one.
				Delegate func = (Delegate) e.Argument;
				func.DynamicInvoke();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

		protected void ShowErrorMessage(string message)
		{
			if (this.m_showErrorMessage != null)
			{
				this.m_showErrorMessage(message);
			}
		}

		public override string ToString()
		{
			try
			{
				if (this.m_report == null)
				{
					return string.Empty;
				}

				return this.m_report.ToString();
			}
			catch (Exception ex)
			{
				// we don't want any exceptions to bubble up
				return ex.ToString();
			}
		}

		protected void FinishedReport()
		{
			// Sending the final text first means FinishReport subscribers see the display already
			// complete.
			this.UpdateReportDisplay();

			if (this.m_finishReport != null)
				this.m_finishReport();
		}

		protected void UpdateReportDisplay()
		{
			if (this.m_updateReportDisplay != null)
				this.m_updateReportDisplay(m_report.ToString());
		}

		protected void UpdateProgress(int percentComplete)
		{
			if (this.m_updateProgressIndicator != null)
				this.m_updateProgressIndicator(percentComplete);
		}

		internal void AddLineToReport(string message)
		{
			this.m_report.AppendLine(message); 
		}
		internal void AddBlankLineToReport()
		{
			// AppendLine of a newline writes two line breaks, so after a preceding AppendLine the
			// report gains two empty lines, not one.
			this.m_report.AppendLine(Environment.NewLine);
		}

		internal void AddErrorToReport(Exception ex)
		{
			this.AddLineToReport(ex.ToString());
			this.UpdateReportDisplay();
		}

		internal void AddErrorToReport(string message)
		{
			this.AddLineToReport(string.Format("***ERROR: {0}***", message));
			this.UpdateReportDisplay();
		}

		protected void ShowReportHeader()
		{
			try
			{
				DateTime nowTime = DateTime.Now;
				// Placeholder {3} comes before {2}, so the line reads "by InspectorX version 2.03a
				// for machine HOST" although the host name is passed first. A failure here, such
				// as from the host name lookup, becomes an error line instead of a header.
				m_report.AppendLine(string.Format
					("Report Generated {0} {1} by InspectorX version {3} for machine {2}",
						nowTime.ToShortDateString(),
						nowTime.ToShortTimeString(),
						System.Net.Dns.GetHostName(),
						k_version));
			}

			catch (Exception e)
			{
				this.AddErrorToReport(e);
			}
		}

		protected void CheckAlvavikLogFiles(string alvavikDataFilesDirectory)
		{
            try
            {
                AddLineToReport("Alvavik Log Files");
                if (Directory.Exists(alvavikDataFilesDirectory))
                {
                    StringBuilder builder = new StringBuilder();
                    // The subclass writes into its own builder starting at depth 1, and that text
                    // reaches the report only when the recursion finishes; if it throws, the catch
                    // below records a heading and the exception, and the partial listing is
                    // dropped.
                    RecurseLogFiles(alvavikDataFilesDirectory, builder, 1);
                    m_report.Append(builder);
                }
                else
                    this.AddErrorToReport("Alvavik Data directory doesn't exist.  Apparently, OOB Sync has not run.");
            }

            catch (Exception e)
            {
                this.AddErrorToReport("Check Alvavik Log Files");
                this.AddErrorToReport(e);
            }
		}

		/// <summary>
		/// Subclasses override this to list the log files; without an override, the exception lands
		/// in the catch of CheckAlvavikLogFiles as two error lines.
		/// </summary>
		protected virtual void RecurseLogFiles(String path, StringBuilder report, int depth)
		{
			throw new ApplicationException("Need to override RecurseLogFiles");
		}
		#endregion
	}
}
