using System;

namespace InspectorX.Model
{
	internal class AlvavikDataFiles
	{
		internal bool DeleteAlvavikDataFiles(bool createBackup)
		{
			throw new NotImplementedException();
		}
	}
}
