namespace ValbeLix.VpeEnterprise
{
	using System;
	
	/// <summary>
	/// This class is used to represent a Chart Data Object.
	/// </summary>
	public class TVPEChartData
	{
		protected IntPtr hChartData;

		// Constructor
		public TVPEChartData(IntPtr hObj)
		{	
			hChartData = hObj;
		}

		/// <summary>
		/// The document engine's object handle (note: not the Windows Handle).
		/// </summary>
		public IntPtr ObjectHandle
		{
			get
			{
				return hChartData;
			}
		}
	}
}
