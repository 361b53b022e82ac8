namespace ValbeLix.VpeCommunity
{
	using System;

	/// <summary>
	/// This class represents a Polygon object.
	/// </summary>
	public class TVPEPolygon
	{
		protected IntPtr hDocument;
		protected IntPtr hPolygon;

		// Constructor
		public TVPEPolygon(IntPtr hDoc, IntPtr hObj)
		{
			hDocument = hDoc;
			hPolygon = hObj;
		}


		/// <summary>
		/// Adds a point at specified location.
		/// </summary>
		/// <param name="x">X position</param>
		/// <param name="y">Y position</param>
		public void AddPoint(double x, double y)
		{
			VPEDLL.VpeAddPolygonPoint(hDocument, hPolygon, x, y);
		}
	}
}
