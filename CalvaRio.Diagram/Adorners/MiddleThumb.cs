/*
 * A drag thumb adorner that holds one line figure, which callers assign and read through Figure.
 */
namespace CalvaRio.Diagram.Adorners
{
    public class MiddleThumb : System.Windows.Controls.Primitives.Thumb, IAdorner
    {
        private Core.LineFigure _Figure;
        /// <summary>
        /// Связанный с этим Thumb объект
        /// </summary>
        public Core.LineFigure Figure
        {
            get { return _Figure; }
            set { _Figure = value; }
        }

    }
}
