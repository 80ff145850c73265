namespace InspectorX.Model.OutlookStores
{
	/// <summary>
	/// One data file of an Outlook profile.
	/// </summary>
	public class StoreInfo
	{
		public string Filename { get; set; }
		public bool IsPST { get; set; }
		public bool IsOST { get; set; }
	}
}
