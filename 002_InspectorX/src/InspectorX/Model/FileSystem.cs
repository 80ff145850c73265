using System;
using System.Collections.Generic;
using InspectorX.Controller;

namespace InspectorX.Model
{
	internal class FileSystem : ModelBase
	{
		public FileSystem(ControllerBase report)
			: base(report)
		{
		}

		internal string GetAlvavikMiniDumpPath()
		{
			throw new NotImplementedException();
		}

		internal List<string> GetAlvavikDataFiles()
		{
			throw new NotImplementedException();
		}
	}
}
