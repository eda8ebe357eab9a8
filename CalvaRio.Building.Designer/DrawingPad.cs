using System.Windows.Controls;

namespace CalvaRio.Building.Designer
{
		/// <summary>
		/// The surface the building is drawn on, inside the DrawingControl's scroll viewer.
		/// </summary>
		public class DrawingPad : Canvas
		{
		}
}
