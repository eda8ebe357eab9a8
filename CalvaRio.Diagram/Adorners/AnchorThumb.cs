/*
 * Thumb type that marks an anchor handle of an adorner.
 */
namespace CalvaRio.Diagram.Adorners
{
	using System.Windows.Controls.Primitives;

	public class AnchorThumb : Thumb, IAdorner
	{
	}
}
