using System;
using System.Collections.Generic;
using System.Text;

namespace InspectorX.Model.OutlookStores
{
	internal class OutlookDataFileRepair
	{
		public delegate void ScanCompleted();
		public event ScanCompleted ScanCompletedEvent;

		internal bool NeedMoreFixes
		{
			get { throw new NotImplementedException(); }
		}

		internal List<string> GetProfileNames()
		{
			throw new NotImplementedException();
		}

		internal List<StoreInfo> GetStores(string profileName)
		{
			throw new NotImplementedException();
		}

		internal bool LaunchScanPstApplication(string fileName, StringBuilder log)
		{
			throw new NotImplementedException();
		}

		internal void RunScanPstChecks()
		{
			throw new NotImplementedException();
		}

		internal void RunScanOst(string fileName)
		{
			throw new NotImplementedException();
		}
	}
}
