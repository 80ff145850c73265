using System;
using System.Windows.Forms;

namespace InspectorX.View
{
	public class FormPluginManager : Form
	{
	}
}
