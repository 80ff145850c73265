using System;

namespace InspectorX.View
{
	static class Utilities
	{
		internal static bool CheckToSeeIfOutlookIsRunning()
		{
			throw new NotImplementedException();
		}

		internal static bool CheckToSeeIfScanPstIsRunning()
		{
			throw new NotImplementedException();
		}
	}
}
