/*
 * One end of a connection: its point, the shape edge, the fraction along that edge, and whether it
 * is the start.
 */
using System.Windows;

namespace CalvaRio.Diagram.Core
{
    public class Connector
    {
        #region Properties (5) 

        public Point Location { get; set; }

        public Edge Edge { get; set; }

        public double Percent { get; set; }

        public bool IsStart { get; set; }

        public Connection Connection { get; set; }
        #endregion Properties 
    }
}
