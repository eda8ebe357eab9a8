/*
 * Carries a shape and its page along with the inherited Cancel flag; only this assembly can set
 * them.
 */
using CalvaRio.Diagram.Core;
using System.ComponentModel;

namespace CalvaRio.Diagram.Services
{
    public class CancelShapeEventArgs : CancelEventArgs
    {
        public DiagramShape Shape { get; internal set; }
        public DiagramPage Page { get; internal set; }
    }
}
