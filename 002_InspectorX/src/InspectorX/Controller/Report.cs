using System;

namespace InspectorX.Controller
{
	internal class Report : ControllerBase
	{
		public void GenerateReport(bool withRedemptionChecks)
		{
			throw new NotImplementedException();
		}

		public void GeneratePerformanceReport()
		{
			throw new NotImplementedException();
		}

		public string GetOutlookDataPath()
		{
			throw new NotImplementedException();
		}
	}
}
