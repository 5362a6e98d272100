namespace Guide
{
	/// <summary>
	/// A tool of the guide recorder, named on its toolbar.
	/// </summary>
	public class GuideRecordTool
	{
		public string ToolName;
	}
}
