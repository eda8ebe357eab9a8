/*
 * Base for snapping rules: every rule starts enabled, and + combines two rules into a
 * CompositeSnappingRule that asks a first and then b.
 */
using System.Collections.Generic;
using CalvaRio.Diagram.Services;

namespace CalvaRio.Diagram.Core.Snapping
{
    public abstract class SnappingRule : ISnappingRule
    {
        public SnappingRule()
        {
            IsEnabled = true;
        }

        public virtual bool IsEnabled { get; set; }

        public abstract SnapResult Snap(SnappingService service, DiagramPage page, IEnumerable<DiagramAxis> axes);

        public static SnappingRule operator +(SnappingRule a, SnappingRule b)
        {
            return new CompositeSnappingRule(a, b);
        }
    }
}
