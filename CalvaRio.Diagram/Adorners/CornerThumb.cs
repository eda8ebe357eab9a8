namespace CalvaRio.Diagram.Adorners
{
    /// <summary>
    /// A handle at the corner where two lines meet.
    /// </summary>
    public class CornerThumb : System.Windows.Controls.Primitives.Thumb,IAdorner
    {
        private Core.LineFigure _Figure1;
        /// <summary>
        /// Первая связанная с этим Thumb линия
        /// </summary>
        public Core.LineFigure Figure1
        {
            get { return _Figure1; }
            set { _Figure1 = value; }
        }

        private Core.LineFigure _Figure2;
        /// <summary>
        /// Вторая связанная с этим Thumb линия
        /// </summary>
        public Core.LineFigure Figure2
        {
            get { return _Figure2; }
            set { _Figure2 = value; }
        }
    }
}
