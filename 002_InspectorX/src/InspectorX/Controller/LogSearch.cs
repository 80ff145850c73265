using System;

namespace InspectorX.Controller
{
	internal class LogSearch : ControllerBase
	{
		public LogSearch(string searchText, bool isRegex)
		{
		}

		public void GenerateReport()
		{
			throw new NotImplementedException();
		}
	}
}
