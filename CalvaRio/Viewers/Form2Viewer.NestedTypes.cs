/*
 * Declares private nested holders for this viewer: one pairs a plan category row with an expanded
 * flag, the other pairs a product row with a category row.
 */
using System.Windows.Forms;
using CalvaRio.Data;
using CalvaRio.PlanService;

namespace CalvaRio.Viewers
{
    public partial class Form2Viewer : CalvaRio.Viewers.Viewer
    {
        private class CategoryExpandedState
        {
            public CalvaRio.Data.PlanDataSet.CategoryRow Category { get; set; }

            public bool Expanded { get; set; }
        }

        /// <summary>
        /// As a struct, it is copied on assignment, so changing a copy's fields leaves the original
        /// unchanged.
        /// </summary>
        private struct CategoryConflict
        {
            public CalvaRio.PlanService.ProductDataSet.ProductRow Product;

            public CalvaRio.Data.PlanDataSet.CategoryRow CategoryByID;
        }
    }
}
