using System.Collections.Generic;
using CalvaRio.Diagram.Services;

namespace CalvaRio.Diagram.Core.Snapping
{
    /// <summary>
    /// A source of alignment guides; SnappingRule is its base.
    /// </summary>
    public interface ISnappingRule
    {
        bool IsEnabled { get; set; }

        SnapResult Snap(SnappingService service, DiagramPage page, IEnumerable<DiagramAxis> axes);
    }
}
