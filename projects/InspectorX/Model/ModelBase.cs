using System;
using InspectorX.Controller;

namespace InspectorX.Model
{
	/// <summary>
	/// Base of the model classes: what they find goes to the report that created them. A model
	/// made with no report (null) writes nowhere.
	/// </summary>
	internal class ModelBase
	{
		protected readonly ControllerBase m_report;

		public ModelBase(ControllerBase report)
		{
			m_report = report;
		}

		internal void AddLineToReport(string message)
		{
			if (m_report != null)
				m_report.AddLineToReport(message);
		}

		internal void AddBlankLineToReport()
		{
			if (m_report != null)
				m_report.AddBlankLineToReport();
		}

		internal void AddErrorToReport(string message)
		{
			if (m_report != null)
				m_report.AddErrorToReport(message);
		}

		internal void AddErrorToReport(Exception ex)
		{
			if (m_report != null)
				m_report.AddErrorToReport(ex);
		}
	}
}
